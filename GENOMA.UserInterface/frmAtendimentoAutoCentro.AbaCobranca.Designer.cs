namespace GENOMA.UserInterface {
    public partial class frmAtendimentoAutoCentro : System.Windows.Forms.Form {
        private void InitializeComponentPart6()
        {
            DevExpress.Utils.SuperToolTip superToolTip74 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem74 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem74 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip75 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem75 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem75 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip76 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem76 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem76 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip123 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem123 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem123 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle101 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle102 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle103 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle104 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle105 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // btAplicarDescontoProd
            // 
            this.btAplicarDescontoProd.ImagemClique = null;
            this.btAplicarDescontoProd.ImagemFundo = null;
            this.btAplicarDescontoProd.ImagemInativo = null;
            this.btAplicarDescontoProd.ImagemMouse = null;
            this.btAplicarDescontoProd.Location = new System.Drawing.Point(161, 30);
            this.btAplicarDescontoProd.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAplicarDescontoProd.Name = "btAplicarDescontoProd";
            this.btAplicarDescontoProd.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem74.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            toolTipTitleItem74.Appearance.Options.UseImage = true;
            toolTipTitleItem74.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            toolTipTitleItem74.Text = "Aplicar...";
            toolTipItem74.LeftIndent = 6;
            toolTipItem74.Text = "Aplicar Descontos Informados";
            superToolTip74.Items.Add(toolTipTitleItem74);
            superToolTip74.Items.Add(toolTipItem74);
            this.toolTip.SetSuperTip(this.btAplicarDescontoProd, superToolTip74);
            this.btAplicarDescontoProd.TabIndex = 610;
            this.btAplicarDescontoProd.UseVisualStyleBackColor = false;
            this.btAplicarDescontoProd.Click += new System.EventHandler(this.btAplicarDescontoProd_Click);
            // 
            // rbValorProd
            // 
            this.toolTip.SetAllowHtmlText(this.rbValorProd, DevExpress.Utils.DefaultBoolean.Default);
            this.rbValorProd.AutoSize = true;
            this.rbValorProd.Enabled = false;
            this.rbValorProd.Location = new System.Drawing.Point(118, 32);
            this.rbValorProd.Name = "rbValorProd";
            this.rbValorProd.Size = new System.Drawing.Size(31, 17);
            this.rbValorProd.TabIndex = 3;
            this.rbValorProd.Text = "$";
            this.rbValorProd.UseVisualStyleBackColor = true;
            // 
            // rbPercentualProd
            // 
            this.toolTip.SetAllowHtmlText(this.rbPercentualProd, DevExpress.Utils.DefaultBoolean.Default);
            this.rbPercentualProd.AutoSize = true;
            this.rbPercentualProd.Checked = true;
            this.rbPercentualProd.Enabled = false;
            this.rbPercentualProd.Location = new System.Drawing.Point(79, 32);
            this.rbPercentualProd.Name = "rbPercentualProd";
            this.rbPercentualProd.Size = new System.Drawing.Size(33, 17);
            this.rbPercentualProd.TabIndex = 2;
            this.rbPercentualProd.TabStop = true;
            this.rbPercentualProd.Text = "%";
            this.rbPercentualProd.UseVisualStyleBackColor = true;
            // 
            // txtDescontoProduto
            // 
            this.txtDescontoProduto.AceitarEditar = true;
            this.txtDescontoProduto.AceitarNegativo = true;
            this.toolTip.SetAllowHtmlText(this.txtDescontoProduto, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDescontoProduto.BackColorAoDesativarEdicao = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescontoProduto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescontoProduto.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtDescontoProduto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescontoProduto.CasasDecimais = ((short)(2));
            this.txtDescontoProduto.Enabled = false;
            this.txtDescontoProduto.EnterToTab = true;
            this.txtDescontoProduto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescontoProduto.ForeColor = System.Drawing.Color.Black;
            this.txtDescontoProduto.Location = new System.Drawing.Point(8, 31);
            this.txtDescontoProduto.MaxLength = 10;
            this.txtDescontoProduto.Name = "txtDescontoProduto";
            this.txtDescontoProduto.Porcentagem = false;
            this.txtDescontoProduto.Size = new System.Drawing.Size(65, 21);
            this.txtDescontoProduto.TabIndex = 1;
            this.txtDescontoProduto.Text = "0,00";
            this.txtDescontoProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoProduto.UserAlterPercent = false;
            // 
            // chkDescontoProduto
            // 
            this.toolTip.SetAllowHtmlText(this.chkDescontoProduto, DevExpress.Utils.DefaultBoolean.Default);
            this.chkDescontoProduto.AutoSize = true;
            this.chkDescontoProduto.Location = new System.Drawing.Point(8, 8);
            this.chkDescontoProduto.Name = "chkDescontoProduto";
            this.chkDescontoProduto.Size = new System.Drawing.Size(171, 17);
            this.chkDescontoProduto.TabIndex = 0;
            this.chkDescontoProduto.Text = "Aplicar descontos em produtos";
            this.chkDescontoProduto.UseVisualStyleBackColor = true;
            this.chkDescontoProduto.CheckedChanged += new System.EventHandler(this.chkDescontoProduto_CheckedChanged);
            // 
            // pnDivisorDescontos
            // 
            this.toolTip.SetAllowHtmlText(this.pnDivisorDescontos, DevExpress.Utils.DefaultBoolean.Default);
            this.pnDivisorDescontos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnDivisorDescontos.Location = new System.Drawing.Point(744, 0);
            this.pnDivisorDescontos.Name = "pnDivisorDescontos";
            this.pnDivisorDescontos.Size = new System.Drawing.Size(5, 60);
            this.pnDivisorDescontos.TabIndex = 644;
            // 
            // pnDescontoServico
            // 
            this.toolTip.SetAllowHtmlText(this.pnDescontoServico, DevExpress.Utils.DefaultBoolean.Default);
            this.pnDescontoServico.Controls.Add(this.btAplicarDescontoServ);
            this.pnDescontoServico.Controls.Add(this.rbValorServ);
            this.pnDescontoServico.Controls.Add(this.rbPercentualServ);
            this.pnDescontoServico.Controls.Add(this.txtDescontoServico);
            this.pnDescontoServico.Controls.Add(this.chkDescontoServico);
            this.pnDescontoServico.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnDescontoServico.Location = new System.Drawing.Point(749, 0);
            this.pnDescontoServico.Name = "pnDescontoServico";
            this.pnDescontoServico.Padding = new System.Windows.Forms.Padding(3);
            this.pnDescontoServico.Size = new System.Drawing.Size(190, 60);
            this.pnDescontoServico.TabIndex = 611;
            // 
            // btAplicarDescontoServ
            // 
            this.toolTip.SetAllowHtmlText(this.btAplicarDescontoServ, DevExpress.Utils.DefaultBoolean.Default);
            this.btAplicarDescontoServ.BackColor = System.Drawing.Color.Transparent;
            this.btAplicarDescontoServ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAplicarDescontoServ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAplicarDescontoServ.FlatAppearance.BorderSize = 0;
            this.btAplicarDescontoServ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAplicarDescontoServ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAplicarDescontoServ.ForeColor = System.Drawing.Color.Navy;
            this.btAplicarDescontoServ.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicarDescontoServ.ImagemClique = null;
            this.btAplicarDescontoServ.ImagemFundo = null;
            this.btAplicarDescontoServ.ImagemInativo = null;
            this.btAplicarDescontoServ.ImagemMouse = null;
            this.btAplicarDescontoServ.Location = new System.Drawing.Point(161, 30);
            this.btAplicarDescontoServ.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAplicarDescontoServ.Name = "btAplicarDescontoServ";
            this.btAplicarDescontoServ.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem75.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            toolTipTitleItem75.Appearance.Options.UseImage = true;
            toolTipTitleItem75.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            toolTipTitleItem75.Text = "Aplicar...";
            toolTipItem75.LeftIndent = 6;
            toolTipItem75.Text = "Aplicar Descontos Informados";
            superToolTip75.Items.Add(toolTipTitleItem75);
            superToolTip75.Items.Add(toolTipItem75);
            this.toolTip.SetSuperTip(this.btAplicarDescontoServ, superToolTip75);
            this.btAplicarDescontoServ.TabIndex = 610;
            this.btAplicarDescontoServ.UseVisualStyleBackColor = false;
            this.btAplicarDescontoServ.Click += new System.EventHandler(this.btAplicarDescontoServ_Click);
            // 
            // rbValorServ
            // 
            this.toolTip.SetAllowHtmlText(this.rbValorServ, DevExpress.Utils.DefaultBoolean.Default);
            this.rbValorServ.AutoSize = true;
            this.rbValorServ.Enabled = false;
            this.rbValorServ.Location = new System.Drawing.Point(118, 32);
            this.rbValorServ.Name = "rbValorServ";
            this.rbValorServ.Size = new System.Drawing.Size(31, 17);
            this.rbValorServ.TabIndex = 3;
            this.rbValorServ.Text = "$";
            this.rbValorServ.UseVisualStyleBackColor = true;
            // 
            // rbPercentualServ
            // 
            this.toolTip.SetAllowHtmlText(this.rbPercentualServ, DevExpress.Utils.DefaultBoolean.Default);
            this.rbPercentualServ.AutoSize = true;
            this.rbPercentualServ.Checked = true;
            this.rbPercentualServ.Enabled = false;
            this.rbPercentualServ.Location = new System.Drawing.Point(79, 32);
            this.rbPercentualServ.Name = "rbPercentualServ";
            this.rbPercentualServ.Size = new System.Drawing.Size(33, 17);
            this.rbPercentualServ.TabIndex = 2;
            this.rbPercentualServ.TabStop = true;
            this.rbPercentualServ.Text = "%";
            this.rbPercentualServ.UseVisualStyleBackColor = true;
            // 
            // txtDescontoServico
            // 
            this.txtDescontoServico.AceitarEditar = true;
            this.txtDescontoServico.AceitarNegativo = true;
            this.toolTip.SetAllowHtmlText(this.txtDescontoServico, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDescontoServico.BackColorAoDesativarEdicao = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescontoServico.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescontoServico.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtDescontoServico.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescontoServico.CasasDecimais = ((short)(2));
            this.txtDescontoServico.Enabled = false;
            this.txtDescontoServico.EnterToTab = true;
            this.txtDescontoServico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescontoServico.ForeColor = System.Drawing.Color.Black;
            this.txtDescontoServico.Location = new System.Drawing.Point(8, 31);
            this.txtDescontoServico.MaxLength = 10;
            this.txtDescontoServico.Name = "txtDescontoServico";
            this.txtDescontoServico.Porcentagem = false;
            this.txtDescontoServico.Size = new System.Drawing.Size(65, 21);
            this.txtDescontoServico.TabIndex = 1;
            this.txtDescontoServico.Text = "0,00";
            this.txtDescontoServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoServico.UserAlterPercent = false;
            // 
            // chkDescontoServico
            // 
            this.toolTip.SetAllowHtmlText(this.chkDescontoServico, DevExpress.Utils.DefaultBoolean.Default);
            this.chkDescontoServico.AutoSize = true;
            this.chkDescontoServico.Location = new System.Drawing.Point(8, 8);
            this.chkDescontoServico.Name = "chkDescontoServico";
            this.chkDescontoServico.Size = new System.Drawing.Size(169, 17);
            this.chkDescontoServico.TabIndex = 0;
            this.chkDescontoServico.Text = "Aplicar descontos em serviços";
            this.chkDescontoServico.UseVisualStyleBackColor = true;
            this.chkDescontoServico.CheckedChanged += new System.EventHandler(this.chkDescontoServico_CheckedChanged);
            // 
            // tpCobranca
            // 
            this.tpCobranca.Controls.Add(this.panel16);
            this.tpCobranca.Controls.Add(this.gpPagamento);
            this.tpCobranca.Name = "tpCobranca";
            this.tpCobranca.Padding = new System.Windows.Forms.Padding(16);
            this.tpCobranca.PageVisible = false;
            this.tpCobranca.Size = new System.Drawing.Size(971, 412);
            this.tpCobranca.Text = "Forma de pagamento";
            // 
            // panel16
            // 
            this.toolTip.SetAllowHtmlText(this.panel16, DevExpress.Utils.DefaultBoolean.Default);
            this.panel16.BackColor = System.Drawing.Color.Transparent;
            this.panel16.Controls.Add(this.groupControl4);
            this.panel16.Controls.Add(this.splitterControl1);
            this.panel16.Controls.Add(this.groupControl5);
            this.panel16.Controls.Add(this.splitterControl2);
            this.panel16.Controls.Add(this.groupControl2);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(432, 16);
            this.panel16.Name = "panel16";
            this.panel16.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel16.Size = new System.Drawing.Size(523, 380);
            this.panel16.TabIndex = 605;
            // 
            // groupControl4
            // 
            this.toolTip.SetAllowHtmlText(this.groupControl4, DevExpress.Utils.DefaultBoolean.Default);
            this.groupControl4.Controls.Add(this.txtFormaPagtoDetalhes);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(5, 0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(518, 123);
            this.groupControl4.TabIndex = 646;
            this.groupControl4.Text = "Detalhes sobre a forma de pagamento:";
            // 
            // txtFormaPagtoDetalhes
            // 
            this.txtFormaPagtoDetalhes.AceitarEditar = true;
            this.txtFormaPagtoDetalhes.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtFormaPagtoDetalhes, DevExpress.Utils.DefaultBoolean.Default);
            this.txtFormaPagtoDetalhes.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFormaPagtoDetalhes.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtFormaPagtoDetalhes.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFormaPagtoDetalhes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFormaPagtoDetalhes.DisableCaret = false;
            this.txtFormaPagtoDetalhes.DisableSelection = false;
            this.txtFormaPagtoDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFormaPagtoDetalhes.EnterToTab = false;
            this.txtFormaPagtoDetalhes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFormaPagtoDetalhes.Location = new System.Drawing.Point(2, 22);
            this.txtFormaPagtoDetalhes.MaxLength = 3500;
            this.txtFormaPagtoDetalhes.Multiline = true;
            this.txtFormaPagtoDetalhes.Name = "txtFormaPagtoDetalhes";
            this.txtFormaPagtoDetalhes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFormaPagtoDetalhes.Size = new System.Drawing.Size(514, 99);
            this.txtFormaPagtoDetalhes.TabIndex = 21;
            // 
            // splitterControl1
            // 
            this.toolTip.SetAllowHtmlText(this.splitterControl1, DevExpress.Utils.DefaultBoolean.Default);
            this.splitterControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.splitterControl1.Appearance.Options.UseBackColor = true;
            this.splitterControl1.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(5, 123);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(518, 5);
            this.splitterControl1.TabIndex = 648;
            this.splitterControl1.TabStop = false;
            // 
            // groupControl5
            // 
            this.toolTip.SetAllowHtmlText(this.groupControl5, DevExpress.Utils.DefaultBoolean.Default);
            this.groupControl5.Controls.Add(this.btInfCpl);
            this.groupControl5.Controls.Add(this.txtInfCpl);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl5.Location = new System.Drawing.Point(5, 128);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(518, 124);
            this.groupControl5.TabIndex = 649;
            this.groupControl5.Text = "Informações complementares de interesse do Contribuinte:";
            // 
            // btInfCpl
            // 
            this.toolTip.SetAllowHtmlText(this.btInfCpl, DevExpress.Utils.DefaultBoolean.Default);
            this.btInfCpl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btInfCpl.BackColor = System.Drawing.Color.Transparent;
            this.btInfCpl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btInfCpl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btInfCpl.FlatAppearance.BorderSize = 0;
            this.btInfCpl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btInfCpl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btInfCpl.ForeColor = System.Drawing.Color.Navy;
            this.btInfCpl.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btInfCpl.ImagemClique = null;
            this.btInfCpl.ImagemFundo = null;
            this.btInfCpl.ImagemInativo = null;
            this.btInfCpl.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btInfCpl.Location = new System.Drawing.Point(495, 0);
            this.btInfCpl.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btInfCpl.Name = "btInfCpl";
            this.btInfCpl.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem76.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem76.Appearance.Options.UseImage = true;
            toolTipTitleItem76.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem76.Text = "Observação";
            toolTipItem76.LeftIndent = 6;
            toolTipItem76.Text = "Clique aqui para selecionar uma observação.";
            superToolTip76.Items.Add(toolTipTitleItem76);
            superToolTip76.Items.Add(toolTipItem76);
            this.toolTip.SetSuperTip(this.btInfCpl, superToolTip76);
            this.btInfCpl.TabIndex = 627;
            this.btInfCpl.UseVisualStyleBackColor = false;
            this.btInfCpl.Click += new System.EventHandler(this.btInfCpl_Click);
            // 
            // txtInfCpl
            // 
            this.txtInfCpl.AceitarEditar = true;
            this.txtInfCpl.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtInfCpl, DevExpress.Utils.DefaultBoolean.Default);
            this.txtInfCpl.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInfCpl.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtInfCpl.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfCpl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfCpl.DisableCaret = false;
            this.txtInfCpl.DisableSelection = false;
            this.txtInfCpl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfCpl.EnterToTab = false;
            this.txtInfCpl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfCpl.Location = new System.Drawing.Point(2, 22);
            this.txtInfCpl.MaxLength = 3500;
            this.txtInfCpl.Multiline = true;
            this.txtInfCpl.Name = "txtInfCpl";
            this.txtInfCpl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfCpl.Size = new System.Drawing.Size(514, 100);
            this.txtInfCpl.TabIndex = 22;
            // 
            // splitterControl2
            // 
            this.toolTip.SetAllowHtmlText(this.splitterControl2, DevExpress.Utils.DefaultBoolean.Default);
            this.splitterControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.splitterControl2.Appearance.Options.UseBackColor = true;
            this.splitterControl2.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(5, 252);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(518, 5);
            this.splitterControl2.TabIndex = 650;
            this.splitterControl2.TabStop = false;
            // 
            // groupControl2
            // 
            this.toolTip.SetAllowHtmlText(this.groupControl2, DevExpress.Utils.DefaultBoolean.Default);
            this.groupControl2.Controls.Add(this.txtInfAdFisco);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl2.Location = new System.Drawing.Point(5, 257);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(518, 123);
            this.groupControl2.TabIndex = 647;
            this.groupControl2.Text = "Informações adicionais de interesse do Fisco:";
            // 
            // txtInfAdFisco
            // 
            this.txtInfAdFisco.AceitarEditar = true;
            this.txtInfAdFisco.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtInfAdFisco, DevExpress.Utils.DefaultBoolean.Default);
            this.txtInfAdFisco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInfAdFisco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtInfAdFisco.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfAdFisco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfAdFisco.DisableCaret = false;
            this.txtInfAdFisco.DisableSelection = false;
            this.txtInfAdFisco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfAdFisco.EnterToTab = false;
            this.txtInfAdFisco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfAdFisco.Location = new System.Drawing.Point(2, 22);
            this.txtInfAdFisco.MaxLength = 3500;
            this.txtInfAdFisco.Multiline = true;
            this.txtInfAdFisco.Name = "txtInfAdFisco";
            this.txtInfAdFisco.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfAdFisco.Size = new System.Drawing.Size(514, 99);
            this.txtInfAdFisco.TabIndex = 23;
            // 
            // gpPagamento
            // 
            this.toolTip.SetAllowHtmlText(this.gpPagamento, DevExpress.Utils.DefaultBoolean.Default);
            this.gpPagamento.Controls.Add(this.pnDetalhePagto);
            this.gpPagamento.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpPagamento.Location = new System.Drawing.Point(16, 16);
            this.gpPagamento.Name = "gpPagamento";
            this.gpPagamento.Size = new System.Drawing.Size(416, 380);
            this.gpPagamento.TabIndex = 57;
            this.gpPagamento.Text = "Detalhes sobre o pagamento";
            // 
            // pnDetalhePagto
            // 
            this.toolTip.SetAllowHtmlText(this.pnDetalhePagto, DevExpress.Utils.DefaultBoolean.Default);
            this.pnDetalhePagto.Controls.Add(this.gpPagamentos);
            this.pnDetalhePagto.Controls.Add(this.panel15);
            this.pnDetalhePagto.Controls.Add(this.panel9);
            this.pnDetalhePagto.Controls.Add(this.gpTotais);
            this.pnDetalhePagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDetalhePagto.Location = new System.Drawing.Point(2, 22);
            this.pnDetalhePagto.Name = "pnDetalhePagto";
            this.pnDetalhePagto.Padding = new System.Windows.Forms.Padding(4);
            this.pnDetalhePagto.Size = new System.Drawing.Size(412, 356);
            this.pnDetalhePagto.TabIndex = 59;
            // 
            // gpPagamentos
            // 
            this.toolTip.SetAllowHtmlText(this.gpPagamentos, DevExpress.Utils.DefaultBoolean.Default);
            this.gpPagamentos.Controls.Add(this.btRemovePagto);
            this.gpPagamentos.Controls.Add(this.dgvPagtos);
            this.gpPagamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPagamentos.Location = new System.Drawing.Point(4, 50);
            this.gpPagamentos.Name = "gpPagamentos";
            this.gpPagamentos.Size = new System.Drawing.Size(404, 243);
            this.gpPagamentos.TabIndex = 58;
            this.gpPagamentos.Text = "Pagamentos Informados:";
            // 
            // btRemovePagto
            // 
            this.toolTip.SetAllowHtmlText(this.btRemovePagto, DevExpress.Utils.DefaultBoolean.Default);
            this.btRemovePagto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRemovePagto.BackColor = System.Drawing.Color.Transparent;
            this.btRemovePagto.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRemovePagto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemovePagto.FlatAppearance.BorderSize = 0;
            this.btRemovePagto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemovePagto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRemovePagto.ForeColor = System.Drawing.Color.Navy;
            this.btRemovePagto.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.Location = new System.Drawing.Point(380, 3);
            this.btRemovePagto.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btRemovePagto.Name = "btRemovePagto";
            this.btRemovePagto.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem123.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            toolTipTitleItem123.Appearance.Options.UseImage = true;
            toolTipTitleItem123.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            toolTipTitleItem123.Text = "Excluir pagamento";
            toolTipItem123.LeftIndent = 6;
            toolTipItem123.Text = "Clique aqui para excluir a forma\r\nde pagamento selecionada";
            superToolTip123.Items.Add(toolTipTitleItem123);
            superToolTip123.Items.Add(toolTipItem123);
            this.toolTip.SetSuperTip(this.btRemovePagto, superToolTip123);
            this.btRemovePagto.TabIndex = 627;
            this.btRemovePagto.UseVisualStyleBackColor = false;
            this.btRemovePagto.Click += new System.EventHandler(this.btRemovePagto_Click);
            // 
            // dgvPagtos
            // 
            this.toolTip.SetAllowHtmlText(this.dgvPagtos, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvPagtos.AllowUserToAddRows = false;
            this.dgvPagtos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle99.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            dataGridViewCellStyle99.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvPagtos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle99;
            this.dgvPagtos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPagtos.BackgroundColor = System.Drawing.Color.White;
            this.dgvPagtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle100.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle100.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle100.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle100.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagtos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle100;
            this.dgvPagtos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPagtos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colImagem,
            this.xcoltPag,
            this.colTipo,
            this.colQtde,
            this.colValorTotal,
            this.colTroco,
            this.colNSU});
            dataGridViewCellStyle101.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle101.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle101.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle101.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle101.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle101.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle101.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPagtos.DefaultCellStyle = dataGridViewCellStyle101;
            this.dgvPagtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPagtos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvPagtos.Location = new System.Drawing.Point(2, 22);
            this.dgvPagtos.Name = "dgvPagtos";
            this.dgvPagtos.ReadOnly = true;
            this.dgvPagtos.RowHeadersVisible = false;
            this.dgvPagtos.RowHeadersWidth = 62;
            dataGridViewCellStyle102.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle102.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle102.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPagtos.RowsDefaultCellStyle = dataGridViewCellStyle102;
            this.dgvPagtos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagtos.Size = new System.Drawing.Size(400, 219);
            this.dgvPagtos.TabIndex = 7;
            this.dgvPagtos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPagtos_CellFormatting);
            this.dgvPagtos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPagtos_KeyDown);
            // 
            // colImagem
            // 
            this.colImagem.HeaderText = "";
            this.colImagem.MinimumWidth = 8;
            this.colImagem.Name = "colImagem";
            this.colImagem.ReadOnly = true;
            this.colImagem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colImagem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colImagem.Width = 19;
            // 
            // xcoltPag
            // 
            this.xcoltPag.DataPropertyName = "tPag";
            this.xcoltPag.HeaderText = "tPag";
            this.xcoltPag.MinimumWidth = 8;
            this.xcoltPag.Name = "xcoltPag";
            this.xcoltPag.ReadOnly = true;
            this.xcoltPag.Visible = false;
            this.xcoltPag.Width = 54;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "Tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.MinimumWidth = 8;
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Width = 53;
            // 
            // colQtde
            // 
            this.colQtde.DataPropertyName = "Qtd";
            dataGridViewCellStyle103.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colQtde.DefaultCellStyle = dataGridViewCellStyle103;
            this.colQtde.HeaderText = "Quantidade";
            this.colQtde.MinimumWidth = 8;
            this.colQtde.Name = "colQtde";
            this.colQtde.ReadOnly = true;
            this.colQtde.Width = 87;
            // 
            // colValorTotal
            // 
            this.colValorTotal.DataPropertyName = "vPag";
            dataGridViewCellStyle104.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle104.Format = "N2";
            this.colValorTotal.DefaultCellStyle = dataGridViewCellStyle104;
            this.colValorTotal.HeaderText = "Valor total";
            this.colValorTotal.MinimumWidth = 8;
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.ReadOnly = true;
            this.colValorTotal.Width = 79;
            // 
            // colTroco
            // 
            this.colTroco.DataPropertyName = "Troco";
            dataGridViewCellStyle105.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle105.Format = "N2";
            this.colTroco.DefaultCellStyle = dataGridViewCellStyle105;
            this.colTroco.HeaderText = "Troco";
            this.colTroco.MinimumWidth = 8;
            this.colTroco.Name = "colTroco";
            this.colTroco.ReadOnly = true;
            this.colTroco.Width = 60;
            // 
            // colNSU
            // 
            this.colNSU.DataPropertyName = "NSU";
            this.colNSU.HeaderText = "NSU";
            this.colNSU.MinimumWidth = 8;
            this.colNSU.Name = "colNSU";
            this.colNSU.ReadOnly = true;
            this.colNSU.Visible = false;
            this.colNSU.Width = 52;
            // 
            // panel15
            // 
            this.toolTip.SetAllowHtmlText(this.panel15, DevExpress.Utils.DefaultBoolean.Default);
            this.panel15.Controls.Add(this.btVale);
            this.panel15.Controls.Add(this.btPagPIX);
            this.panel15.Controls.Add(this.btDinheiro);
            this.panel15.Controls.Add(this.btCartao);
            this.panel15.Controls.Add(this.btCheque);
            this.panel15.Controls.Add(this.btCarteira);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(4, 4);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(404, 46);
            this.panel15.TabIndex = 614;
            // 
            // btVale
            // 
            this.btVale.Image = global::GENOMA.UserInterface.Properties.Resources.presente16x16;
            this.btVale.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btVale.Location = new System.Drawing.Point(336, 3);
            this.btVale.Margin = new System.Windows.Forms.Padding(0);
            this.btVale.Name = "btVale";
            this.btVale.Size = new System.Drawing.Size(67, 40);
            this.btVale.TabIndex = 612;
            this.btVale.Text = "Vale Com.";
            this.btVale.Click += new System.EventHandler(this.btVale_Click);
            // 
            // btPagPIX
            // 
            this.btPagPIX.Image = global::GENOMA.UserInterface.Properties.Resources.pix16x16;
            this.btPagPIX.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btPagPIX.Location = new System.Drawing.Point(1, 3);
            this.btPagPIX.Margin = new System.Windows.Forms.Padding(0);
            this.btPagPIX.Name = "btPagPIX";
            this.btPagPIX.Size = new System.Drawing.Size(67, 40);
            this.btPagPIX.TabIndex = 607;
            this.btPagPIX.Text = "&PIX";
            this.btPagPIX.Click += new System.EventHandler(this.btPagPIX_Click);
            // 
            // btDinheiro
            // 
            this.btDinheiro.Image = global::GENOMA.UserInterface.Properties.Resources.dinheiro16x16;
            this.btDinheiro.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btDinheiro.Location = new System.Drawing.Point(68, 3);
            this.btDinheiro.Margin = new System.Windows.Forms.Padding(0);
            this.btDinheiro.Name = "btDinheiro";
            this.btDinheiro.Size = new System.Drawing.Size(67, 40);
            this.btDinheiro.TabIndex = 608;
            this.btDinheiro.Text = "&Dinheiro";
            this.btDinheiro.Click += new System.EventHandler(this.btDinheiro_Click);
            // 
            // btCartao
            // 
            this.btCartao.Image = global::GENOMA.UserInterface.Properties.Resources.cartao16x16;
            this.btCartao.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btCartao.Location = new System.Drawing.Point(135, 3);
            this.btCartao.Margin = new System.Windows.Forms.Padding(0);
            this.btCartao.Name = "btCartao";
            this.btCartao.Size = new System.Drawing.Size(67, 40);
            this.btCartao.TabIndex = 609;
            this.btCartao.Text = "Ca&rtão";
            this.btCartao.Click += new System.EventHandler(this.btCartao_Click);
            // 
            // btCheque
            // 
            this.btCheque.Image = global::GENOMA.UserInterface.Properties.Resources.cheque16x16;
            this.btCheque.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btCheque.Location = new System.Drawing.Point(202, 3);
            this.btCheque.Margin = new System.Windows.Forms.Padding(0);
            this.btCheque.Name = "btCheque";
            this.btCheque.Size = new System.Drawing.Size(67, 40);
            this.btCheque.TabIndex = 610;
            this.btCheque.Text = "C&heque";
            this.btCheque.Click += new System.EventHandler(this.btCheque_Click);
            // 
            // btCarteira
            // 
            this.btCarteira.Image = global::GENOMA.UserInterface.Properties.Resources.carteira16x16;
            this.btCarteira.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btCarteira.Location = new System.Drawing.Point(269, 3);
            this.btCarteira.Margin = new System.Windows.Forms.Padding(0);
            this.btCarteira.Name = "btCarteira";
            this.btCarteira.Size = new System.Drawing.Size(67, 40);
            this.btCarteira.TabIndex = 611;
            this.btCarteira.Text = "Car&teira";
            this.btCarteira.Click += new System.EventHandler(this.btCarteira_Click);
            // 
            // panel9
            // 
            this.toolTip.SetAllowHtmlText(this.panel9, DevExpress.Utils.DefaultBoolean.Default);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(4, 293);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(404, 5);
            this.panel9.TabIndex = 613;
            // 
            // gpTotais
            // 
            this.toolTip.SetAllowHtmlText(this.gpTotais, DevExpress.Utils.DefaultBoolean.Default);
            this.gpTotais.Controls.Add(this.panel10);
            this.gpTotais.Controls.Add(this.panel13);
            this.gpTotais.Controls.Add(this.panel14);
            this.gpTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpTotais.Location = new System.Drawing.Point(4, 298);
            this.gpTotais.Name = "gpTotais";
            this.gpTotais.Size = new System.Drawing.Size(404, 54);
            this.gpTotais.TabIndex = 612;
            this.gpTotais.Text = "Totais:";
            // 
            // panel10
            // 
            this.toolTip.SetAllowHtmlText(this.panel10, DevExpress.Utils.DefaultBoolean.Default);
            this.panel10.Controls.Add(this.lblTotalNFe);
            this.panel10.Controls.Add(this.label3);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(2, 22);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(134, 30);
            this.panel10.TabIndex = 0;
            // 
            // lblTotalNFe
            // 
            this.toolTip.SetAllowHtmlText(this.lblTotalNFe, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTotalNFe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotalNFe.CasasDecimais = ((short)(2));
            this.lblTotalNFe.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalNFe.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotalNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalNFe.ExibirSimboloMoeda = false;
            this.lblTotalNFe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNFe.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalNFe.Location = new System.Drawing.Point(0, 13);
            this.lblTotalNFe.Name = "lblTotalNFe";
            this.lblTotalNFe.Porcentagem = false;
            this.lblTotalNFe.Size = new System.Drawing.Size(134, 17);
            this.lblTotalNFe.TabIndex = 8;
            this.lblTotalNFe.Text = "0,00";
            this.lblTotalNFe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalNFe.UserAlterPercent = false;
            // 
            // label3
            // 
            this.toolTip.SetAllowHtmlText(this.label3, DevExpress.Utils.DefaultBoolean.Default);
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(134, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Total da Venda:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel13
            // 
            this.toolTip.SetAllowHtmlText(this.panel13, DevExpress.Utils.DefaultBoolean.Default);
            this.panel13.Controls.Add(this.lblTotalInformado);
            this.panel13.Controls.Add(this.label28);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel13.Location = new System.Drawing.Point(136, 22);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(134, 30);
            this.panel13.TabIndex = 1;
            // 
            // lblTotalInformado
            // 
            this.toolTip.SetAllowHtmlText(this.lblTotalInformado, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTotalInformado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.lblTotalInformado.CasasDecimais = ((short)(2));
            this.lblTotalInformado.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalInformado.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotalInformado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalInformado.ExibirSimboloMoeda = false;
            this.lblTotalInformado.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInformado.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalInformado.Location = new System.Drawing.Point(0, 13);
            this.lblTotalInformado.Name = "lblTotalInformado";
            this.lblTotalInformado.Porcentagem = false;
            this.lblTotalInformado.Size = new System.Drawing.Size(134, 17);
            this.lblTotalInformado.TabIndex = 8;
            this.lblTotalInformado.Text = "0,00";
            this.lblTotalInformado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalInformado.UserAlterPercent = false;
            // 
            // label28
            // 
            this.toolTip.SetAllowHtmlText(this.label28, DevExpress.Utils.DefaultBoolean.Default);
            this.label28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.label28.Dock = System.Windows.Forms.DockStyle.Top;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(0, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(134, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Total informado:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel14
            // 
            this.toolTip.SetAllowHtmlText(this.panel14, DevExpress.Utils.DefaultBoolean.Default);
            this.panel14.Controls.Add(this.lblTroco);
            this.panel14.Controls.Add(this.lblInfoTroco);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel14.Location = new System.Drawing.Point(270, 22);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(132, 30);
            this.panel14.TabIndex = 2;
            // 
            // lblTroco
            // 
            this.toolTip.SetAllowHtmlText(this.lblTroco, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTroco.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTroco.CasasDecimais = ((short)(2));
            this.lblTroco.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTroco.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTroco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTroco.ExibirSimboloMoeda = false;
            this.lblTroco.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTroco.ForeColor = System.Drawing.Color.Blue;
            this.lblTroco.Location = new System.Drawing.Point(0, 13);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Porcentagem = false;
            this.lblTroco.Size = new System.Drawing.Size(132, 17);
            this.lblTroco.TabIndex = 8;
            this.lblTroco.Text = "0,00";
            this.lblTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTroco.UserAlterPercent = false;
            // 
            // lblInfoTroco
            // 
            this.toolTip.SetAllowHtmlText(this.lblInfoTroco, DevExpress.Utils.DefaultBoolean.Default);
            this.lblInfoTroco.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInfoTroco.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoTroco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoTroco.Location = new System.Drawing.Point(0, 0);
            this.lblInfoTroco.Name = "lblInfoTroco";
            this.lblInfoTroco.Size = new System.Drawing.Size(132, 13);
            this.lblInfoTroco.TabIndex = 0;
            this.lblInfoTroco.Text = "Troco:";
            this.lblInfoTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tpFormaPagto
            // 
            this.tpFormaPagto.Controls.Add(this.gpFormaPagtoPrazo);
            this.tpFormaPagto.Controls.Add(this.panel5);
            this.tpFormaPagto.Controls.Add(this.gpFormaPagtoVista);
            this.tpFormaPagto.Name = "tpFormaPagto";
            this.tpFormaPagto.Padding = new System.Windows.Forms.Padding(13);
            this.tpFormaPagto.Size = new System.Drawing.Size(971, 412);
            this.tpFormaPagto.Text = "Forma de pagamento";
            // 
            // gpFormaPagtoPrazo
            // 
            this.toolTip.SetAllowHtmlText(this.gpFormaPagtoPrazo, DevExpress.Utils.DefaultBoolean.Default);
            this.gpFormaPagtoPrazo.Controls.Add(this.btLiberarFormaPagtoPrazo);
            this.gpFormaPagtoPrazo.Controls.Add(this.dgvFormaPagtoPrazo);
            this.gpFormaPagtoPrazo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpFormaPagtoPrazo.Location = new System.Drawing.Point(13, 141);
            this.gpFormaPagtoPrazo.Name = "gpFormaPagtoPrazo";
            this.gpFormaPagtoPrazo.Size = new System.Drawing.Size(945, 258);
            this.gpFormaPagtoPrazo.TabIndex = 20;
            this.gpFormaPagtoPrazo.Text = "Detalhes para pagamento a prazo ou com Cartões:";
            // 
            // btLiberarFormaPagtoPrazo
            // 
            this.toolTip.SetAllowHtmlText(this.btLiberarFormaPagtoPrazo, DevExpress.Utils.DefaultBoolean.Default);
            this.btLiberarFormaPagtoPrazo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLiberarFormaPagtoPrazo.BackColor = System.Drawing.Color.Transparent;
            this.btLiberarFormaPagtoPrazo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLiberarFormaPagtoPrazo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLiberarFormaPagtoPrazo.FlatAppearance.BorderSize = 0;
            this.btLiberarFormaPagtoPrazo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLiberarFormaPagtoPrazo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLiberarFormaPagtoPrazo.ForeColor = System.Drawing.Color.Navy;
            this.btLiberarFormaPagtoPrazo.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btLiberarFormaPagtoPrazo.ImagemClique = null;
            this.btLiberarFormaPagtoPrazo.ImagemFundo = null;
            this.btLiberarFormaPagtoPrazo.ImagemInativo = null;
            this.btLiberarFormaPagtoPrazo.ImagemMouse = null;
            this.btLiberarFormaPagtoPrazo.Location = new System.Drawing.Point(925, 1);
            this.btLiberarFormaPagtoPrazo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLiberarFormaPagtoPrazo.Name = "btLiberarFormaPagtoPrazo";
            this.btLiberarFormaPagtoPrazo.Size = new System.Drawing.Size(21, 21);
            this.btLiberarFormaPagtoPrazo.TabIndex = 638;
            this.btLiberarFormaPagtoPrazo.UseVisualStyleBackColor = false;
            this.btLiberarFormaPagtoPrazo.Visible = false;
            this.btLiberarFormaPagtoPrazo.Click += new System.EventHandler(this.btLiberarFormaPagtoPrazo_Click);
            // 
            // dgvFormaPagtoPrazo
            // 
            this.toolTip.SetAllowHtmlText(this.dgvFormaPagtoPrazo, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvFormaPagtoPrazo.AllowUserToAddRows = false;
            this.dgvFormaPagtoPrazo.AllowUserToDeleteRows = false;
            this.dgvFormaPagtoPrazo.BackgroundColor = System.Drawing.Color.White;
            this.dgvFormaPagtoPrazo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle52.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle52.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle52.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle52.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFormaPagtoPrazo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle52;
            this.dgvFormaPagtoPrazo.ColumnHeadersHeight = 36;
        }
    }
}
