namespace GENOMA.UserInterface
{
    partial class frmAtendimentoAutoCentro
    {
        private void InitializeComponentPart2()
        {
            this.colEnderecoUF.Name = "colEnderecoUF";
            this.colEnderecoUF.ReadOnly = true;
            this.colEnderecoUF.Width = 150;
            // 
            // tsCliente
            // 
            this.toolTip.SetAllowHtmlText(this.tsCliente, DevExpress.Utils.DefaultBoolean.Default);
            this.tsCliente.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.tsCliente.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbClienteNovo,
            this.tsbClienteAlterar,
            this.toolStripSeparator6,
            this.tsbClienteAjustarColunas,
            this.tsbClienteGerenciarColunas,
            this.toolStripSeparator7,
            this.tsbClienteAtualizar,
            this.tsbClienteRecarregar,
            this.toolStripSeparator8,
            this.tsbClienteVoltar});
            this.tsCliente.Location = new System.Drawing.Point(6, 25);
            this.tsCliente.Name = "tsCliente";
            this.tsCliente.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.tsCliente.Size = new System.Drawing.Size(767, 25);
            this.tsCliente.TabIndex = 2;
            this.tsCliente.Text = "toolStrip1";
            // 
            // tsbClienteNovo
            // 
            this.tsbClienteNovo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClienteNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.tsbClienteNovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbClienteNovo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClienteNovo.Name = "tsbClienteNovo";
            this.tsbClienteNovo.Size = new System.Drawing.Size(23, 22);
            this.tsbClienteNovo.Text = "toolStripButton1";
            this.tsbClienteNovo.ToolTipText = "Novo Cliente";
            this.tsbClienteNovo.Click += new System.EventHandler(this.tsbClienteNovo_Click);
            // 
            // tsbClienteAlterar
            // 
            this.tsbClienteAlterar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClienteAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.tsbClienteAlterar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbClienteAlterar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClienteAlterar.Name = "tsbClienteAlterar";
            this.tsbClienteAlterar.Size = new System.Drawing.Size(23, 22);
            this.tsbClienteAlterar.Text = "toolStripButton2";
            this.tsbClienteAlterar.ToolTipText = "Alterar";
            this.tsbClienteAlterar.Click += new System.EventHandler(this.tsbClienteAlterar_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbClienteAjustarColunas
            // 
            this.tsbClienteAjustarColunas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClienteAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.tsbClienteAjustarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbClienteAjustarColunas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClienteAjustarColunas.Name = "tsbClienteAjustarColunas";
            this.tsbClienteAjustarColunas.Size = new System.Drawing.Size(23, 22);
            this.tsbClienteAjustarColunas.Text = "toolStripButton3";
            this.tsbClienteAjustarColunas.ToolTipText = "Ajustar Colunas";
            this.tsbClienteAjustarColunas.Click += new System.EventHandler(this.tsbClienteAjustarColunas_Click);
            // 
            // tsbClienteGerenciarColunas
            // 
            this.tsbClienteGerenciarColunas.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClienteGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.tsbClienteGerenciarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbClienteGerenciarColunas.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClienteGerenciarColunas.Name = "tsbClienteGerenciarColunas";
            this.tsbClienteGerenciarColunas.Size = new System.Drawing.Size(23, 22);
            this.tsbClienteGerenciarColunas.Text = "toolStripButton4";
            this.tsbClienteGerenciarColunas.ToolTipText = "Gerenciar Colunas";
            this.tsbClienteGerenciarColunas.Click += new System.EventHandler(this.tsbClienteGerenciarColunas_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbClienteAtualizar
            // 
            this.tsbClienteAtualizar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClienteAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.tsbClienteAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbClienteAtualizar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClienteAtualizar.Name = "tsbClienteAtualizar";
            this.tsbClienteAtualizar.Size = new System.Drawing.Size(23, 22);
            this.tsbClienteAtualizar.Text = "toolStripButton5";
            this.tsbClienteAtualizar.ToolTipText = "Atualizar dados do Cliente";
            this.tsbClienteAtualizar.Click += new System.EventHandler(this.tsbClienteAtualizar_Click);
            // 
            // tsbClienteRecarregar
            // 
            this.tsbClienteRecarregar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClienteRecarregar.Image = global::GENOMA.UserInterface.Properties.Resources.Processes;
            this.tsbClienteRecarregar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbClienteRecarregar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClienteRecarregar.Name = "tsbClienteRecarregar";
            this.tsbClienteRecarregar.Size = new System.Drawing.Size(23, 22);
            this.tsbClienteRecarregar.Text = "toolStripButton6";
            this.tsbClienteRecarregar.ToolTipText = "Recarregar Lista de Clientes";
            this.tsbClienteRecarregar.Click += new System.EventHandler(this.tsbClienteRecarregar_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbClienteVoltar
            // 
            this.tsbClienteVoltar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbClienteVoltar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.tsbClienteVoltar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbClienteVoltar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClienteVoltar.Name = "tsbClienteVoltar";
            this.tsbClienteVoltar.Size = new System.Drawing.Size(23, 22);
            this.tsbClienteVoltar.Text = "toolStripButton7";
            this.tsbClienteVoltar.ToolTipText = "Fechar Lista";
            this.tsbClienteVoltar.Click += new System.EventHandler(this.tsbClienteVoltar_Click);
            // 
            // txtCliente
            // 
            this.txtCliente.AceitarEditar = true;
            this.txtCliente.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtCliente, DevExpress.Utils.DefaultBoolean.Default);
            this.txtCliente.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCliente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCliente.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCliente.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCliente.DisableCaret = false;
            this.txtCliente.DisableSelection = false;
            this.txtCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtCliente.EnterToTab = false;
            this.txtCliente.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCliente.Location = new System.Drawing.Point(6, 0);
            this.txtCliente.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.txtCliente.MaxLength = 200;
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(767, 25);
            this.txtCliente.TabIndex = 1;
            this.txtCliente.Click += new System.EventHandler(this.txtCliente_Click);
            this.txtCliente.TextChanged += new System.EventHandler(this.txtCliente_TextChanged);
            this.txtCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCliente_KeyDown);
            this.txtCliente.Leave += new System.EventHandler(this.txtCliente_Leave);
            // 
            // pnDadosCliente
            // 
            this.toolTip.SetAllowHtmlText(this.pnDadosCliente, DevExpress.Utils.DefaultBoolean.Default);
            this.pnDadosCliente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(115)))), ((int)(((byte)(168)))));
            this.pnDadosCliente.Controls.Add(this.pnInfoCliente);
            this.pnDadosCliente.Controls.Add(this.label13);
            this.pnDadosCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnDadosCliente.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnDadosCliente.Location = new System.Drawing.Point(0, 0);
            this.pnDadosCliente.Name = "pnDadosCliente";
            this.pnDadosCliente.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.pnDadosCliente.Size = new System.Drawing.Size(779, 16);
            this.pnDadosCliente.TabIndex = 1;
            // 
            // pnInfoCliente
            // 
            this.toolTip.SetAllowHtmlText(this.pnInfoCliente, DevExpress.Utils.DefaultBoolean.Default);
            this.pnInfoCliente.BackColor = System.Drawing.Color.Transparent;
            this.pnInfoCliente.Controls.Add(this.label1);
            this.pnInfoCliente.Controls.Add(this.lblCodigo);
            this.pnInfoCliente.Controls.Add(this.label17);
            this.pnInfoCliente.Controls.Add(this.lblIdentificacao);
            this.pnInfoCliente.Controls.Add(this.label22);
            this.pnInfoCliente.Controls.Add(this.lblCPFCNPJ);
            this.pnInfoCliente.Controls.Add(this.label20);
            this.pnInfoCliente.Controls.Add(this.lblDataAtualizacao);
            this.pnInfoCliente.Cursor = System.Windows.Forms.Cursors.Default;
            this.pnInfoCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInfoCliente.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnInfoCliente.Location = new System.Drawing.Point(60, 0);
            this.pnInfoCliente.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.pnInfoCliente.Name = "pnInfoCliente";
            this.pnInfoCliente.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.pnInfoCliente.Size = new System.Drawing.Size(715, 16);
            this.pnInfoCliente.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.toolTip.SetAllowHtmlText(this.label1, DevExpress.Utils.DefaultBoolean.Default);
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(420, 1);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Código:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.toolTip.SetAllowHtmlText(this.lblCodigo, DevExpress.Utils.DefaultBoolean.Default);
            this.lblCodigo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCodigo.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.White;
            this.lblCodigo.Location = new System.Drawing.Point(462, 1);
            this.lblCodigo.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(16, 13);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "...";
            this.lblCodigo.DoubleClick += new System.EventHandler(this.lblCodigo_DoubleClick);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.toolTip.SetAllowHtmlText(this.label17, DevExpress.Utils.DefaultBoolean.Default);
            this.label17.Dock = System.Windows.Forms.DockStyle.Right;
            this.label17.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.White;
            this.label17.Location = new System.Drawing.Point(478, 1);
            this.label17.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(71, 13);
            this.label17.TabIndex = 1;
            this.label17.Text = "Identificação:";
            // 
            // lblIdentificacao
            // 
            this.lblIdentificacao.AutoSize = true;
            this.toolTip.SetAllowHtmlText(this.lblIdentificacao, DevExpress.Utils.DefaultBoolean.Default);
            this.lblIdentificacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblIdentificacao.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificacao.ForeColor = System.Drawing.Color.White;
            this.lblIdentificacao.Location = new System.Drawing.Point(549, 1);
            this.lblIdentificacao.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblIdentificacao.Name = "lblIdentificacao";
            this.lblIdentificacao.Size = new System.Drawing.Size(16, 13);
            this.lblIdentificacao.TabIndex = 1;
            this.lblIdentificacao.Text = "...";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.toolTip.SetAllowHtmlText(this.label22, DevExpress.Utils.DefaultBoolean.Default);
            this.label22.Dock = System.Windows.Forms.DockStyle.Right;
            this.label22.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.White;
            this.label22.Location = new System.Drawing.Point(565, 1);
            this.label22.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(53, 13);
            this.label22.TabIndex = 1;
            this.label22.Text = "CPF/CNPJ:";
            // 
            // lblCPFCNPJ
            // 
            this.lblCPFCNPJ.AutoSize = true;
            this.toolTip.SetAllowHtmlText(this.lblCPFCNPJ, DevExpress.Utils.DefaultBoolean.Default);
            this.lblCPFCNPJ.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblCPFCNPJ.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCPFCNPJ.ForeColor = System.Drawing.Color.White;
            this.lblCPFCNPJ.Location = new System.Drawing.Point(618, 1);
            this.lblCPFCNPJ.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblCPFCNPJ.Name = "lblCPFCNPJ";
            this.lblCPFCNPJ.Size = new System.Drawing.Size(16, 13);
            this.lblCPFCNPJ.TabIndex = 1;
            this.lblCPFCNPJ.Text = "...";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.toolTip.SetAllowHtmlText(this.label20, DevExpress.Utils.DefaultBoolean.Default);
            this.label20.Dock = System.Windows.Forms.DockStyle.Right;
            this.label20.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.White;
            this.label20.Location = new System.Drawing.Point(634, 1);
            this.label20.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 13);
            this.label20.TabIndex = 1;
            this.label20.Text = "Atualização:";
            // 
            // lblDataAtualizacao
            // 
            this.lblDataAtualizacao.AutoSize = true;
            this.toolTip.SetAllowHtmlText(this.lblDataAtualizacao, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDataAtualizacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDataAtualizacao.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataAtualizacao.ForeColor = System.Drawing.Color.White;
            this.lblDataAtualizacao.Location = new System.Drawing.Point(699, 1);
            this.lblDataAtualizacao.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblDataAtualizacao.Name = "lblDataAtualizacao";
            this.lblDataAtualizacao.Size = new System.Drawing.Size(16, 13);
            this.lblDataAtualizacao.TabIndex = 1;
            this.lblDataAtualizacao.Text = "...";
            // 
            // label13
            // 
            this.toolTip.SetAllowHtmlText(this.label13, DevExpress.Utils.DefaultBoolean.Default);
            this.label13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(115)))), ((int)(((byte)(168)))));
            this.label13.Cursor = System.Windows.Forms.Cursors.Default;
            this.label13.Dock = System.Windows.Forms.DockStyle.Left;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(56, 16);
            this.label13.TabIndex = 1;
            this.label13.Text = "Cliente:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnInfoClienteVeiculo
            // 
            this.toolTip.SetAllowHtmlText(this.pnInfoClienteVeiculo, DevExpress.Utils.DefaultBoolean.Default);
            this.pnInfoClienteVeiculo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.pnInfoClienteVeiculo.Controls.Add(this.pnInfoClienteVeiculo2);
            this.pnInfoClienteVeiculo.Location = new System.Drawing.Point(128, 54);
            this.pnInfoClienteVeiculo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.pnInfoClienteVeiculo.Name = "pnInfoClienteVeiculo";
            this.pnInfoClienteVeiculo.Padding = new System.Windows.Forms.Padding(1);
            this.pnInfoClienteVeiculo.Size = new System.Drawing.Size(848, 78);
            this.pnInfoClienteVeiculo.TabIndex = 4;
            // 
            // pnInfoClienteVeiculo2
            // 
            this.toolTip.SetAllowHtmlText(this.pnInfoClienteVeiculo2, DevExpress.Utils.DefaultBoolean.Default);
            this.pnInfoClienteVeiculo2.BackColor = System.Drawing.Color.White;
            this.pnInfoClienteVeiculo2.Controls.Add(this.panel30);
            this.pnInfoClienteVeiculo2.Controls.Add(this.panel29);
            this.pnInfoClienteVeiculo2.Controls.Add(this.pnIdentificadores);
            this.pnInfoClienteVeiculo2.Controls.Add(this.panel22);
            this.pnInfoClienteVeiculo2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInfoClienteVeiculo2.Location = new System.Drawing.Point(1, 1);
            this.pnInfoClienteVeiculo2.Name = "pnInfoClienteVeiculo2";
            this.pnInfoClienteVeiculo2.Padding = new System.Windows.Forms.Padding(3);
            this.pnInfoClienteVeiculo2.Size = new System.Drawing.Size(846, 76);
            this.pnInfoClienteVeiculo2.TabIndex = 0;
            // 
            // panel30
            // 
            this.toolTip.SetAllowHtmlText(this.panel30, DevExpress.Utils.DefaultBoolean.Default);
            this.panel30.BackColor = System.Drawing.Color.Transparent;
            this.panel30.Controls.Add(this.lblEndereco);
            this.panel30.Controls.Add(this.lblTabelaPreco);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(3, 55);
            this.panel30.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(840, 20);
            this.panel30.TabIndex = 666;
            // 
            // lblEndereco
            // 
            this.toolTip.SetAllowHtmlText(this.lblEndereco, DevExpress.Utils.DefaultBoolean.Default);
            this.lblEndereco.BackColor = System.Drawing.Color.White;
            this.lblEndereco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEndereco.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndereco.ForeColor = System.Drawing.Color.Black;
            this.lblEndereco.Location = new System.Drawing.Point(0, 0);
            this.lblEndereco.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lblEndereco.Size = new System.Drawing.Size(640, 20);
            this.lblEndereco.TabIndex = 2;
            this.lblEndereco.Text = "ENDEREÇO";
            this.lblEndereco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTabelaPreco
            // 
            this.toolTip.SetAllowHtmlText(this.lblTabelaPreco, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTabelaPreco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTabelaPreco.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTabelaPreco.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTabelaPreco.ForeColor = System.Drawing.Color.Black;
            this.lblTabelaPreco.Location = new System.Drawing.Point(640, 0);
            this.lblTabelaPreco.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblTabelaPreco.Name = "lblTabelaPreco";
            this.lblTabelaPreco.Size = new System.Drawing.Size(200, 20);
            this.lblTabelaPreco.TabIndex = 10;
            this.lblTabelaPreco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTabelaPreco.Click += new System.EventHandler(this.TabelaPreco_Click);
            // 
            // panel29
            // 
            this.toolTip.SetAllowHtmlText(this.panel29, DevExpress.Utils.DefaultBoolean.Default);
            this.panel29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.panel29.Controls.Add(this.lblTituloEndereco);
            this.panel29.Controls.Add(this.label50);
            this.panel29.Controls.Add(this.lblTabPreco);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel29.Location = new System.Drawing.Point(3, 39);
            this.panel29.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(840, 16);
            this.panel29.TabIndex = 665;
            // 
            // lblTituloEndereco
            // 
            this.toolTip.SetAllowHtmlText(this.lblTituloEndereco, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTituloEndereco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.lblTituloEndereco.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTituloEndereco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTituloEndereco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTituloEndereco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.lblTituloEndereco.Location = new System.Drawing.Point(0, 0);
            this.lblTituloEndereco.Name = "lblTituloEndereco";
            this.lblTituloEndereco.Size = new System.Drawing.Size(638, 16);
            this.lblTituloEndereco.TabIndex = 679;
            this.lblTituloEndereco.Text = "Endereço:";
            this.lblTituloEndereco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label50
            // 
            this.toolTip.SetAllowHtmlText(this.label50, DevExpress.Utils.DefaultBoolean.Default);
            this.label50.BackColor = System.Drawing.Color.White;
            this.label50.Dock = System.Windows.Forms.DockStyle.Right;
            this.label50.Location = new System.Drawing.Point(638, 0);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(2, 16);
            this.label50.TabIndex = 680;
            // 
            // lblTabPreco
            // 
            this.toolTip.SetAllowHtmlText(this.lblTabPreco, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTabPreco.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.lblTabPreco.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblTabPreco.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTabPreco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lblTabPreco.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.lblTabPreco.Location = new System.Drawing.Point(640, 0);
            this.lblTabPreco.Name = "lblTabPreco";
            this.lblTabPreco.Size = new System.Drawing.Size(200, 16);
            this.lblTabPreco.TabIndex = 681;
            this.lblTabPreco.Text = "Tabela de preço:";
            this.lblTabPreco.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTabPreco.Click += new System.EventHandler(this.TabelaPreco_Click);
            // 
            // pnIdentificadores
            // 
            this.toolTip.SetAllowHtmlText(this.pnIdentificadores, DevExpress.Utils.DefaultBoolean.Default);
            this.pnIdentificadores.BackColor = System.Drawing.Color.Transparent;
            this.pnIdentificadores.Controls.Add(this.pnTxtModelo);
            this.pnIdentificadores.Controls.Add(this.pnTxtAno);
            this.pnIdentificadores.Controls.Add(this.pnTxtMarca);
            this.pnIdentificadores.Controls.Add(this.pnTxtCor);
            this.pnIdentificadores.Controls.Add(this.pnTxtChassi);
            this.pnIdentificadores.Controls.Add(this.pnTxtRenavam);
            this.pnIdentificadores.Controls.Add(this.pnTxtFrota);
            this.pnIdentificadores.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnIdentificadores.Location = new System.Drawing.Point(3, 19);
            this.pnIdentificadores.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.pnIdentificadores.Name = "pnIdentificadores";
            this.pnIdentificadores.Size = new System.Drawing.Size(840, 20);
            this.pnIdentificadores.TabIndex = 664;
            // 
            // pnTxtModelo
            // 
            this.toolTip.SetAllowHtmlText(this.pnTxtModelo, DevExpress.Utils.DefaultBoolean.Default);
            this.pnTxtModelo.BackColor = System.Drawing.Color.Transparent;
            this.pnTxtModelo.Controls.Add(this.txtModelo);
            this.pnTxtModelo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTxtModelo.Location = new System.Drawing.Point(90, 0);
            this.pnTxtModelo.Name = "pnTxtModelo";
            this.pnTxtModelo.Padding = new System.Windows.Forms.Padding(4, 3, 2, 0);
            this.pnTxtModelo.Size = new System.Drawing.Size(286, 20);
            this.pnTxtModelo.TabIndex = 5;
            // 
            // txtModelo
            // 
            this.txtModelo.AceitarEditar = true;
            this.txtModelo.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtModelo, DevExpress.Utils.DefaultBoolean.Default);
            this.txtModelo.BackColor = System.Drawing.Color.White;
            this.txtModelo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtModelo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtModelo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtModelo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtModelo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtModelo.DisableCaret = false;
            this.txtModelo.DisableSelection = false;
            this.txtModelo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtModelo.EnterToTab = true;
            this.txtModelo.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModelo.ForeColor = System.Drawing.Color.Black;
            this.txtModelo.Location = new System.Drawing.Point(4, 3);
            this.txtModelo.MaxLength = 100;
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(280, 15);
            this.txtModelo.TabIndex = 301;
            // 
            // pnTxtAno
            // 
            this.toolTip.SetAllowHtmlText(this.pnTxtAno, DevExpress.Utils.DefaultBoolean.Default);
            this.pnTxtAno.BackColor = System.Drawing.Color.Transparent;
            this.pnTxtAno.Controls.Add(this.txtAno);
            this.pnTxtAno.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnTxtAno.Location = new System.Drawing.Point(376, 0);
            this.pnTxtAno.Name = "pnTxtAno";
            this.pnTxtAno.Padding = new System.Windows.Forms.Padding(4, 3, 2, 0);
            this.pnTxtAno.Size = new System.Drawing.Size(74, 20);
            this.pnTxtAno.TabIndex = 6;
            // 
            // txtAno
            // 
            this.txtAno.AceitarEditar = true;
            this.txtAno.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtAno, DevExpress.Utils.DefaultBoolean.Default);
            this.txtAno.BackColor = System.Drawing.Color.White;
            this.txtAno.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAno.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAno.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAno.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAno.DisableCaret = false;
            this.txtAno.DisableSelection = false;
            this.txtAno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAno.EnterToTab = true;
            this.txtAno.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAno.ForeColor = System.Drawing.Color.Black;
            this.txtAno.Location = new System.Drawing.Point(4, 3);
            this.txtAno.MaxLength = 20;
            this.txtAno.Name = "txtAno";
            this.txtAno.Size = new System.Drawing.Size(68, 15);
            this.txtAno.TabIndex = 302;
            // 
            // pnTxtMarca
            // 
            this.toolTip.SetAllowHtmlText(this.pnTxtMarca, DevExpress.Utils.DefaultBoolean.Default);
            this.pnTxtMarca.BackColor = System.Drawing.Color.Transparent;
            this.pnTxtMarca.Controls.Add(this.txtMarca);
            this.pnTxtMarca.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTxtMarca.Location = new System.Drawing.Point(0, 0);
            this.pnTxtMarca.Name = "pnTxtMarca";
            this.pnTxtMarca.Padding = new System.Windows.Forms.Padding(4, 3, 2, 0);
            this.pnTxtMarca.Size = new System.Drawing.Size(90, 20);
            this.pnTxtMarca.TabIndex = 4;
            // 
            // txtMarca
            // 
            this.txtMarca.AceitarEditar = true;
            this.txtMarca.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtMarca, DevExpress.Utils.DefaultBoolean.Default);
            this.txtMarca.BackColor = System.Drawing.Color.White;
            this.txtMarca.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMarca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMarca.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtMarca.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMarca.DisableCaret = false;
            this.txtMarca.DisableSelection = false;
            this.txtMarca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMarca.EnterToTab = true;
            this.txtMarca.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMarca.ForeColor = System.Drawing.Color.Black;
            this.txtMarca.Location = new System.Drawing.Point(4, 3);
            this.txtMarca.MaxLength = 100;
            this.txtMarca.Name = "txtMarca";
            this.txtMarca.Size = new System.Drawing.Size(84, 15);
            this.txtMarca.TabIndex = 300;
            // 
            // pnTxtCor
            // 
            this.toolTip.SetAllowHtmlText(this.pnTxtCor, DevExpress.Utils.DefaultBoolean.Default);
            this.pnTxtCor.BackColor = System.Drawing.Color.Transparent;
            this.pnTxtCor.Controls.Add(this.txtCor);
            this.pnTxtCor.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnTxtCor.Location = new System.Drawing.Point(450, 0);
            this.pnTxtCor.Name = "pnTxtCor";
            this.pnTxtCor.Padding = new System.Windows.Forms.Padding(4, 3, 2, 0);
            this.pnTxtCor.Size = new System.Drawing.Size(82, 20);
            this.pnTxtCor.TabIndex = 7;
            // 
            // txtCor
            // 
            this.txtCor.AceitarEditar = true;
            this.txtCor.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtCor, DevExpress.Utils.DefaultBoolean.Default);
            this.txtCor.BackColor = System.Drawing.Color.White;
            this.txtCor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCor.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCor.DisableCaret = false;
            this.txtCor.DisableSelection = false;
            this.txtCor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCor.EnterToTab = true;
            this.txtCor.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCor.ForeColor = System.Drawing.Color.Black;
            this.txtCor.Location = new System.Drawing.Point(4, 3);
            this.txtCor.MaxLength = 20;
            this.txtCor.Name = "txtCor";
            this.txtCor.Size = new System.Drawing.Size(76, 15);
            this.txtCor.TabIndex = 303;
            // 
            // pnTxtChassi
            // 
            this.toolTip.SetAllowHtmlText(this.pnTxtChassi, DevExpress.Utils.DefaultBoolean.Default);
            this.pnTxtChassi.BackColor = System.Drawing.Color.Transparent;
            this.pnTxtChassi.Controls.Add(this.txtChassi);
            this.pnTxtChassi.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnTxtChassi.Location = new System.Drawing.Point(532, 0);
            this.pnTxtChassi.Name = "pnTxtChassi";
            this.pnTxtChassi.Padding = new System.Windows.Forms.Padding(4, 3, 2, 0);
            this.pnTxtChassi.Size = new System.Drawing.Size(130, 20);
            this.pnTxtChassi.TabIndex = 8;
            // 
            // txtChassi
            // 
            this.txtChassi.AceitarEditar = true;
            this.txtChassi.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtChassi, DevExpress.Utils.DefaultBoolean.Default);
            this.txtChassi.BackColor = System.Drawing.Color.White;
            this.txtChassi.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtChassi.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtChassi.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtChassi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtChassi.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtChassi.DisableCaret = false;
            this.txtChassi.DisableSelection = false;
            this.txtChassi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChassi.EnterToTab = true;
            this.txtChassi.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChassi.ForeColor = System.Drawing.Color.Black;
            this.txtChassi.Location = new System.Drawing.Point(4, 3);
            this.txtChassi.MaxLength = 20;
            this.txtChassi.Name = "txtChassi";
            this.txtChassi.Size = new System.Drawing.Size(124, 15);
            this.txtChassi.TabIndex = 304;
            // 
            // pnTxtRenavam
            // 
            this.toolTip.SetAllowHtmlText(this.pnTxtRenavam, DevExpress.Utils.DefaultBoolean.Default);
            this.pnTxtRenavam.BackColor = System.Drawing.Color.Transparent;
            this.pnTxtRenavam.Controls.Add(this.txtRenavam);
            this.pnTxtRenavam.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnTxtRenavam.Location = new System.Drawing.Point(662, 0);
            this.pnTxtRenavam.Name = "pnTxtRenavam";
            this.pnTxtRenavam.Padding = new System.Windows.Forms.Padding(4, 3, 2, 0);
            this.pnTxtRenavam.Size = new System.Drawing.Size(90, 20);
            this.pnTxtRenavam.TabIndex = 9;
            // 
            // txtRenavam
            // 
            this.txtRenavam.AceitarEditar = true;
            this.txtRenavam.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtRenavam, DevExpress.Utils.DefaultBoolean.Default);
            this.txtRenavam.BackColor = System.Drawing.Color.White;
            this.txtRenavam.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRenavam.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRenavam.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRenavam.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRenavam.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRenavam.DisableCaret = false;
            this.txtRenavam.DisableSelection = false;
            this.txtRenavam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRenavam.EnterToTab = true;
            this.txtRenavam.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRenavam.ForeColor = System.Drawing.Color.Black;
            this.txtRenavam.Location = new System.Drawing.Point(4, 3);
            this.txtRenavam.MaxLength = 11;
            this.txtRenavam.Name = "txtRenavam";
            this.txtRenavam.Size = new System.Drawing.Size(84, 15);
            this.txtRenavam.TabIndex = 305;
            // 
            // pnTxtFrota
            // 
            this.toolTip.SetAllowHtmlText(this.pnTxtFrota, DevExpress.Utils.DefaultBoolean.Default);
            this.pnTxtFrota.BackColor = System.Drawing.Color.Transparent;
            this.pnTxtFrota.Controls.Add(this.txtFrota);
            this.pnTxtFrota.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnTxtFrota.Location = new System.Drawing.Point(752, 0);
            this.pnTxtFrota.Name = "pnTxtFrota";
            this.pnTxtFrota.Padding = new System.Windows.Forms.Padding(4, 3, 2, 0);
            this.pnTxtFrota.Size = new System.Drawing.Size(88, 20);
            this.pnTxtFrota.TabIndex = 10;
            // 
            // txtFrota
            // 
            this.txtFrota.AceitarEditar = true;
            this.txtFrota.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtFrota, DevExpress.Utils.DefaultBoolean.Default);
            this.txtFrota.BackColor = System.Drawing.Color.White;
            this.txtFrota.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFrota.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtFrota.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFrota.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFrota.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFrota.DisableCaret = false;
            this.txtFrota.DisableSelection = false;
            this.txtFrota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFrota.EnterToTab = true;
            this.txtFrota.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFrota.ForeColor = System.Drawing.Color.Black;
            this.txtFrota.Location = new System.Drawing.Point(4, 3);
            this.txtFrota.MaxLength = 20;
            this.txtFrota.Name = "txtFrota";
            this.txtFrota.Size = new System.Drawing.Size(82, 15);
            this.txtFrota.TabIndex = 306;
            this.txtFrota.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFrota_KeyDown);
            this.txtFrota.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtFrota_PreviewKeyDown);
            // 
            // panel22
            // 
            this.toolTip.SetAllowHtmlText(this.panel22, DevExpress.Utils.DefaultBoolean.Default);
            this.panel22.BackColor = System.Drawing.Color.Transparent;
            this.panel22.Controls.Add(this.label52);
            this.panel22.Controls.Add(this.label73);
            this.panel22.Controls.Add(this.label56);
            this.panel22.Controls.Add(this.label72);
            this.panel22.Controls.Add(this.label58);
            this.panel22.Controls.Add(this.label71);
            this.panel22.Controls.Add(this.label64);
            this.panel22.Controls.Add(this.label70);
            this.panel22.Controls.Add(this.label60);
            this.panel22.Controls.Add(this.label66);
            this.panel22.Controls.Add(this.label46);
            this.panel22.Controls.Add(this.label36);
            this.panel22.Controls.Add(this.label32);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel22.Location = new System.Drawing.Point(3, 3);
            this.panel22.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(840, 16);
            this.panel22.TabIndex = 663;
            // 
            // label52
            // 
            this.toolTip.SetAllowHtmlText(this.label52, DevExpress.Utils.DefaultBoolean.Default);
            this.label52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.label52.Cursor = System.Windows.Forms.Cursors.Default;
            this.label52.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label52.Location = new System.Drawing.Point(90, 0);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(284, 16);
            this.label52.TabIndex = 678;
            this.label52.Text = "Modelo:";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label52.Click += new System.EventHandler(this.Veiculo_Click);
            // 
            // label73
            // 
            this.toolTip.SetAllowHtmlText(this.label73, DevExpress.Utils.DefaultBoolean.Default);
            this.label73.Dock = System.Windows.Forms.DockStyle.Right;
            this.label73.Location = new System.Drawing.Point(374, 0);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(2, 16);
            this.label73.TabIndex = 677;
            // 
            // label56
            // 
            this.toolTip.SetAllowHtmlText(this.label56, DevExpress.Utils.DefaultBoolean.Default);
            this.label56.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.label56.Cursor = System.Windows.Forms.Cursors.Default;
            this.label56.Dock = System.Windows.Forms.DockStyle.Right;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label56.Location = new System.Drawing.Point(376, 0);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(72, 16);
            this.label56.TabIndex = 676;
            this.label56.Text = "Ano:";
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label56.Click += new System.EventHandler(this.Veiculo_Click);
            // 
            // label72
            // 
            this.toolTip.SetAllowHtmlText(this.label72, DevExpress.Utils.DefaultBoolean.Default);
            this.label72.Dock = System.Windows.Forms.DockStyle.Right;
            this.label72.Location = new System.Drawing.Point(448, 0);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(2, 16);
            this.label72.TabIndex = 675;
            // 
            // label58
            // 
            this.toolTip.SetAllowHtmlText(this.label58, DevExpress.Utils.DefaultBoolean.Default);
            this.label58.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.label58.Cursor = System.Windows.Forms.Cursors.Default;
            this.label58.Dock = System.Windows.Forms.DockStyle.Right;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label58.Location = new System.Drawing.Point(450, 0);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(80, 16);
            this.label58.TabIndex = 674;
            this.label58.Text = "Cor:";
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label58.Click += new System.EventHandler(this.Veiculo_Click);
            // 
            // label71
            // 
            this.toolTip.SetAllowHtmlText(this.label71, DevExpress.Utils.DefaultBoolean.Default);
            this.label71.Dock = System.Windows.Forms.DockStyle.Right;
            this.label71.Location = new System.Drawing.Point(530, 0);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(2, 16);
            this.label71.TabIndex = 673;
            // 
            // label64
            // 
            this.toolTip.SetAllowHtmlText(this.label64, DevExpress.Utils.DefaultBoolean.Default);
            this.label64.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.label64.Cursor = System.Windows.Forms.Cursors.Default;
            this.label64.Dock = System.Windows.Forms.DockStyle.Right;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label64.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label64.Location = new System.Drawing.Point(532, 0);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(128, 16);
            this.label64.TabIndex = 672;
            this.label64.Text = "Chassi:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label64.Click += new System.EventHandler(this.Veiculo_Click);
            // 
            // label70
            // 
            this.toolTip.SetAllowHtmlText(this.label70, DevExpress.Utils.DefaultBoolean.Default);
            this.label70.Dock = System.Windows.Forms.DockStyle.Right;
            this.label70.Location = new System.Drawing.Point(660, 0);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(2, 16);
            this.label70.TabIndex = 671;
            // 
            // label60
            // 
            this.toolTip.SetAllowHtmlText(this.label60, DevExpress.Utils.DefaultBoolean.Default);
            this.label60.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.label60.Cursor = System.Windows.Forms.Cursors.Default;
            this.label60.Dock = System.Windows.Forms.DockStyle.Right;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label60.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label60.Location = new System.Drawing.Point(662, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(88, 16);
            this.label60.TabIndex = 670;
            this.label60.Text = "Renavam:";
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label60.Click += new System.EventHandler(this.Veiculo_Click);
            // 
            // label66
            // 
            this.toolTip.SetAllowHtmlText(this.label66, DevExpress.Utils.DefaultBoolean.Default);
            this.label66.Dock = System.Windows.Forms.DockStyle.Left;
            this.label66.Location = new System.Drawing.Point(88, 0);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(2, 16);
            this.label66.TabIndex = 667;
            // 
            // label46
            // 
            this.toolTip.SetAllowHtmlText(this.label46, DevExpress.Utils.DefaultBoolean.Default);
            this.label46.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.label46.Cursor = System.Windows.Forms.Cursors.Default;
            this.label46.Dock = System.Windows.Forms.DockStyle.Left;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label46.Location = new System.Drawing.Point(0, 0);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(88, 16);
            this.label46.TabIndex = 651;
            this.label46.Text = "Marca:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label46.Click += new System.EventHandler(this.Veiculo_Click);
            // 
            // label36
            // 
            this.toolTip.SetAllowHtmlText(this.label36, DevExpress.Utils.DefaultBoolean.Default);
            this.label36.Dock = System.Windows.Forms.DockStyle.Right;
            this.label36.Location = new System.Drawing.Point(750, 0);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(2, 16);
            this.label36.TabIndex = 680;
            // 
            // label32
            // 
            this.toolTip.SetAllowHtmlText(this.label32, DevExpress.Utils.DefaultBoolean.Default);
            this.label32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.label32.Cursor = System.Windows.Forms.Cursors.Default;
            this.label32.Dock = System.Windows.Forms.DockStyle.Right;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label32.Location = new System.Drawing.Point(752, 0);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(88, 16);
            this.label32.TabIndex = 679;
            this.label32.Text = "Frota:";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnPrisma
            // 
            this.toolTip.SetAllowHtmlText(this.pnPrisma, DevExpress.Utils.DefaultBoolean.Default);
            this.pnPrisma.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.pnPrisma.Controls.Add(this.pnPrisma2);
            this.pnPrisma.Location = new System.Drawing.Point(912, 8);
            this.pnPrisma.Margin = new System.Windows.Forms.Padding(1, 3, 3, 1);
            this.pnPrisma.Name = "pnPrisma";
            this.pnPrisma.Padding = new System.Windows.Forms.Padding(1);
            this.pnPrisma.Size = new System.Drawing.Size(64, 43);
            this.pnPrisma.TabIndex = 2;
            // 
            // pnPrisma2
            // 
            this.toolTip.SetAllowHtmlText(this.pnPrisma2, DevExpress.Utils.DefaultBoolean.Default);
            this.pnPrisma2.BackColor = System.Drawing.Color.White;
            this.pnPrisma2.Controls.Add(this.panel27);
            this.pnPrisma2.Controls.Add(this.label25);
            this.pnPrisma2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPrisma2.Location = new System.Drawing.Point(1, 1);
            this.pnPrisma2.Name = "pnPrisma2";
            this.pnPrisma2.Size = new System.Drawing.Size(62, 41);
            this.pnPrisma2.TabIndex = 2;
            // 
            // panel27
            // 
            this.toolTip.SetAllowHtmlText(this.panel27, DevExpress.Utils.DefaultBoolean.Default);
            this.panel27.Controls.Add(this.txtPrisma);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Location = new System.Drawing.Point(0, 16);
            this.panel27.Name = "panel27";
            this.panel27.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.panel27.Size = new System.Drawing.Size(62, 25);
            this.panel27.TabIndex = 2;
            // 
            // txtPrisma
            // 
            this.txtPrisma.AceitarEditar = true;
            this.txtPrisma.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtPrisma, DevExpress.Utils.DefaultBoolean.Default);
            this.txtPrisma.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPrisma.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPrisma.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPrisma.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrisma.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrisma.DisableCaret = false;
            this.txtPrisma.DisableSelection = false;
            this.txtPrisma.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPrisma.EnterToTab = true;
            this.txtPrisma.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrisma.Location = new System.Drawing.Point(6, 0);
            this.txtPrisma.MaxLength = 7;
            this.txtPrisma.Name = "txtPrisma";
            this.txtPrisma.Size = new System.Drawing.Size(50, 25);
            this.txtPrisma.TabIndex = 2;
            this.txtPrisma.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.toolTip.SetAllowHtmlText(this.label25, DevExpress.Utils.DefaultBoolean.Default);
            this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(115)))), ((int)(((byte)(168)))));
            this.label25.Cursor = System.Windows.Forms.Cursors.Default;
            this.label25.Dock = System.Windows.Forms.DockStyle.Top;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label25.ForeColor = System.Drawing.Color.White;
            this.label25.Location = new System.Drawing.Point(0, 0);
            this.label25.Name = "label25";
            this.label25.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Size = new System.Drawing.Size(62, 16);
            this.label25.TabIndex = 2;
            this.label25.Text = "Prisma:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnPlaca
            // 
            this.toolTip.SetAllowHtmlText(this.pnPlaca, DevExpress.Utils.DefaultBoolean.Default);
            this.pnPlaca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.pnPlaca.Controls.Add(this.pnPlaca2);
            this.pnPlaca.Location = new System.Drawing.Point(8, 8);
            this.pnPlaca.Margin = new System.Windows.Forms.Padding(3, 3, 1, 1);
            this.pnPlaca.Name = "pnPlaca";
            this.pnPlaca.Padding = new System.Windows.Forms.Padding(1);
            this.pnPlaca.Size = new System.Drawing.Size(117, 43);
            this.pnPlaca.TabIndex = 0;
            // 
            // pnPlaca2
            // 
            this.toolTip.SetAllowHtmlText(this.pnPlaca2, DevExpress.Utils.DefaultBoolean.Default);
            this.pnPlaca2.BackColor = System.Drawing.Color.White;
            this.pnPlaca2.Controls.Add(this.pnPlacaFinal);
            this.pnPlaca2.Controls.Add(this.pnDadosPlaca);
            this.pnPlaca2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPlaca2.Location = new System.Drawing.Point(1, 1);
            this.pnPlaca2.Name = "pnPlaca2";
            this.pnPlaca2.Size = new System.Drawing.Size(115, 41);
            this.pnPlaca2.TabIndex = 0;
            // 
            // pnPlacaFinal
            // 
            this.toolTip.SetAllowHtmlText(this.pnPlacaFinal, DevExpress.Utils.DefaultBoolean.Default);
            this.pnPlacaFinal.Controls.Add(this.txtPlaca);
            this.pnPlacaFinal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPlacaFinal.Location = new System.Drawing.Point(0, 16);
            this.pnPlacaFinal.Name = "pnPlacaFinal";
            this.pnPlacaFinal.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.pnPlacaFinal.Size = new System.Drawing.Size(115, 25);
            this.pnPlacaFinal.TabIndex = 0;
            // 
            // txtPlaca
            // 
            this.txtPlaca.AceitarEditar = true;
            this.txtPlaca.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtPlaca, DevExpress.Utils.DefaultBoolean.Default);
            this.txtPlaca.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPlaca.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPlaca.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPlaca.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlaca.DisableCaret = false;
            this.txtPlaca.DisableSelection = false;
            this.txtPlaca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPlaca.EnterToTab = false;
            this.txtPlaca.Font = new System.Drawing.Font("Consolas", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlaca.Location = new System.Drawing.Point(6, 0);
            this.txtPlaca.MaxLength = 7;
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(103, 25);
            this.txtPlaca.TabIndex = 0;
            this.txtPlaca.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPlaca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPlaca_KeyDown);
            this.txtPlaca.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtPlaca_PreviewKeyDown);
            // 
            // pnDadosPlaca
            // 
            this.toolTip.SetAllowHtmlText(this.pnDadosPlaca, DevExpress.Utils.DefaultBoolean.Default);
            this.pnDadosPlaca.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(72)))), ((int)(((byte)(115)))), ((int)(((byte)(168)))));
            this.pnDadosPlaca.Controls.Add(this.btVeiculoBuscarDados);
            this.pnDadosPlaca.Controls.Add(this.btVeiculoLimparDados);
            this.pnDadosPlaca.Controls.Add(this.label15);
            this.pnDadosPlaca.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
