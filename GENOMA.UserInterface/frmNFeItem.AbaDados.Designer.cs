namespace GENOMA.UserInterface
{
    partial class frmNFeItem
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFeItem));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            //
            // txtcProd
            //
            this.txtcProd.Size = new System.Drawing.Size(100, 21);
            this.txtcProd.TabIndex = 128;
            this.txtcProd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(100, 89);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(38, 13);
            this.label35.TabIndex = 127;
            this.label35.Text = "CEST:";

            //
            // cboCEST
            //
            this.cboCEST.AceitarIndiceZero = true;
            this.cboCEST.AceitarVazio = true;
            this.cboCEST.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCEST.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCEST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboCEST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboCEST.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCEST.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCEST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCEST.EnterToTab = true;
            this.cboCEST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCEST.Location = new System.Drawing.Point(144, 86);
            this.cboCEST.MaxLength = 4;
            this.cboCEST.Name = "cboCEST";
            this.cboCEST.Size = new System.Drawing.Size(443, 21);
            this.cboCEST.TabIndex = 2;

            //
            // lblEANComercial
            //
            this.lblEANComercial.AutoSize = true;
            this.lblEANComercial.Location = new System.Drawing.Point(70, 278);
            this.lblEANComercial.Name = "lblEANComercial";
            this.lblEANComercial.Size = new System.Drawing.Size(68, 13);
            this.lblEANComercial.TabIndex = 113;
            this.lblEANComercial.Text = "Código EAN:";

            //
            // btLocalizarNCM
            //
            this.btLocalizarNCM.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarNCM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarNCM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarNCM.FlatAppearance.BorderSize = 0;
            this.btLocalizarNCM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarNCM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarNCM.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarNCM.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarNCM.ImagemClique = (System.Drawing.Bitmap)null;
            this.btLocalizarNCM.ImagemFundo = (System.Drawing.Bitmap)null;
            this.btLocalizarNCM.ImagemInativo = (System.Drawing.Bitmap)null;
            this.btLocalizarNCM.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btLocalizarNCM.ImagemMouse")));
            this.btLocalizarNCM.Location = new System.Drawing.Point(245, 59);
            this.btLocalizarNCM.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarNCM.Name = "btLocalizarNCM";
            this.btLocalizarNCM.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Text = "Localizar NCM...";
            superToolTip1.Items.Add(toolTipTitleItem1);
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para pesquisar um NCM.";
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btLocalizarNCM, superToolTip1);
            this.btLocalizarNCM.TabIndex = 122;
            this.btLocalizarNCM.UseVisualStyleBackColor = false;
            this.btLocalizarNCM.Click += new System.EventHandler(this.btLocalizarNCM_Click);

            //
            // lblNCM
            //
            this.lblNCM.Location = new System.Drawing.Point(74, 63);
            this.lblNCM.Name = "lblNCM";
            this.lblNCM.Size = new System.Drawing.Size(64, 13);
            this.lblNCM.TabIndex = 121;
            this.lblNCM.Text = "NCM:";
            this.lblNCM.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //
            // txtNCM
            //
            this.txtNCM.AceitarVazio = false;
            this.txtNCM.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNCM.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtNCM.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNCM.DisableCaret = false;
            this.txtNCM.DisableSelection = false;
            this.txtNCM.EnterToTab = true;
            this.txtNCM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNCM.Location = new System.Drawing.Point(144, 59);
            this.txtNCM.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtNCM.MaxLength = 9;
            this.txtNCM.Name = "txtNCM";
            this.txtNCM.QuantDigitos = 8;
            this.txtNCM.Size = new System.Drawing.Size(100, 21);
            this.txtNCM.TabIndex = 1;
            this.txtNCM.Text = "00000000";
            this.txtNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtNCM.Leave += new System.EventHandler(this.txtNCM_Leave);

            //
            // txtEANComercial
            //
            this.txtEANComercial.AceitarEditar = true;
            this.txtEANComercial.AceitarVazio = true;
            this.txtEANComercial.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtEANComercial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtEANComercial.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEANComercial.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEANComercial.DisableCaret = false;
            this.txtEANComercial.DisableSelection = false;
            this.txtEANComercial.EnterToTab = true;
            this.txtEANComercial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEANComercial.Location = new System.Drawing.Point(144, 275);
            this.txtEANComercial.MaxLength = 15;
            this.txtEANComercial.Name = "txtEANComercial";
            this.txtEANComercial.Size = new System.Drawing.Size(100, 21);
            this.txtEANComercial.TabIndex = 13;
            this.txtEANComercial.Leave += new System.EventHandler(this.CodigoEAN_Leave);

            //
            // lblCodigo
            //
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Location = new System.Drawing.Point(403, 38);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(78, 13);
            this.lblCodigo.TabIndex = 119;
            this.lblCodigo.Text = "Código interno:";

            //
            // txtCodigoInterno
            //
            this.txtCodigoInterno.AceitarEditar = false;
            this.txtCodigoInterno.AceitarVazio = true;
            this.txtCodigoInterno.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCodigoInterno.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCodigoInterno.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCodigoInterno.DisableCaret = false;
            this.txtCodigoInterno.DisableSelection = false;
            this.txtCodigoInterno.EnterToTab = true;
            this.txtCodigoInterno.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoInterno.Location = new System.Drawing.Point(487, 35);
            this.txtCodigoInterno.MaxLength = 13;
            this.txtCodigoInterno.Name = "txtCodigoInterno";
            this.txtCodigoInterno.QuantDigitos = 13;
            this.txtCodigoInterno.Size = new System.Drawing.Size(100, 21);
            this.txtCodigoInterno.TabIndex = 0;
            this.txtCodigoInterno.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // lblDescricao
            //
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(42, 116);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(96, 13);
            this.lblDescricao.TabIndex = 117;
            this.lblDescricao.Text = "Descrição do Item:";
            //
            //txtDescricao
            //
            this.txtDescricao.AceitarEditar = false;
            this.txtDescricao.AceitarVazio = true;
            this.txtDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.DisableCaret = false;
            this.txtDescricao.DisableSelection = false;
            this.txtDescricao.EnterToTab = true;
            this.txtDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(144, 113);
            this.txtDescricao.MaxLength = 500;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(443, 21);
            this.txtDescricao.TabIndex = 3;

            //
            // lblNumItemPedidoCompra
            //
            this.lblNumItemPedidoCompra.AutoSize = true;
            this.lblNumItemPedidoCompra.Location = new System.Drawing.Point(319, 197);
            this.lblNumItemPedidoCompra.Name = "lblNumItemPedidoCompra";
            this.lblNumItemPedidoCompra.Size = new System.Drawing.Size(162, 13);
            this.lblNumItemPedidoCompra.TabIndex = 111;
            this.lblNumItemPedidoCompra.Text = "Nº do item no pedido de compra:";

            //
            // txtNumItemPedidoCompra
            //
            this.txtNumItemPedidoCompra.AceitarEditar = true;
            this.txtNumItemPedidoCompra.AceitarVazio = true;
            this.txtNumItemPedidoCompra.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNumItemPedidoCompra.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtNumItemPedidoCompra.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumItemPedidoCompra.DisableCaret = false;
            this.txtNumItemPedidoCompra.DisableSelection = false;
            this.txtNumItemPedidoCompra.EnterToTab = true;
            this.txtNumItemPedidoCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumItemPedidoCompra.Location = new System.Drawing.Point(487, 194);
            this.txtNumItemPedidoCompra.MaxLength = 6;
            this.txtNumItemPedidoCompra.Name = "txtNumItemPedidoCompra";
            this.txtNumItemPedidoCompra.Size = new System.Drawing.Size(100, 21);
            this.txtNumItemPedidoCompra.TabIndex = 8;

            //
            // lblPedidoCompra
            //
            this.lblPedidoCompra.AutoSize = true;
            this.lblPedidoCompra.Location = new System.Drawing.Point(41, 197);
            this.lblPedidoCompra.Name = "lblPedidoCompra";
            this.lblPedidoCompra.Size = new System.Drawing.Size(97, 13);
            this.lblPedidoCompra.TabIndex = 109;
            this.lblPedidoCompra.Text = "Pedido de Compra:";

            //
            // txtPedidoCompra
            //
            this.txtPedidoCompra.AceitarEditar = true;
            this.txtPedidoCompra.AceitarVazio = true;
            this.txtPedidoCompra.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPedidoCompra.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPedidoCompra.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPedidoCompra.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPedidoCompra.DisableCaret = false;
            this.txtPedidoCompra.DisableSelection = false;
            this.txtPedidoCompra.EnterToTab = true;
            this.txtPedidoCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPedidoCompra.Location = new System.Drawing.Point(144, 194);
            this.txtPedidoCompra.MaxLength = 15;
            this.txtPedidoCompra.Name = "txtPedidoCompra";
            this.txtPedidoCompra.Size = new System.Drawing.Size(100, 21);
            this.txtPedidoCompra.TabIndex = 7;

            //
            // lblExTIPI
            //
            this.lblExTIPI.AutoSize = true;
            this.lblExTIPI.Location = new System.Drawing.Point(429, 143);
            this.lblExTIPI.Name = "lblExTIPI";
            this.lblExTIPI.Size = new System.Drawing.Size(104, 13);
            this.lblExTIPI.TabIndex = 104;
            this.lblExTIPI.Text = "Ex da Tabela de IPI:";

            //
            // txtExTIPI
            //
            this.txtExTIPI.AceitarEditar = true;
            this.txtExTIPI.AceitarVazio = true;
            this.txtExTIPI.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtExTIPI.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtExTIPI.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtExTIPI.DisableCaret = false;
            this.txtExTIPI.DisableSelection = false;
            this.txtExTIPI.EnterToTab = true;
            this.txtExTIPI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExTIPI.Location = new System.Drawing.Point(539, 140);
            this.txtExTIPI.MaxLength = 3;
            this.txtExTIPI.Name = "txtExTIPI";
            this.txtExTIPI.Size = new System.Drawing.Size(48, 21);
            this.txtExTIPI.TabIndex = 5;
            this.txtExTIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;

            //
            // lblCFOP
            //
            this.lblCFOP.AutoSize = true;
            this.lblCFOP.Location = new System.Drawing.Point(100, 170);
            this.lblCFOP.Name = "lblCFOP";
            this.lblCFOP.Size = new System.Drawing.Size(38, 13);
            this.lblCFOP.TabIndex = 97;
            this.lblCFOP.Text = "CFOP:";

            //
            // cboCFOP
            //
            this.cboCFOP.AceitarIndiceZero = true;
            this.cboCFOP.AceitarVazio = true;
            this.cboCFOP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCFOP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCFOP.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboCFOP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboCFOP.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCFOP.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCFOP.DropDownWidth = 600;
            this.cboCFOP.EnterToTab = true;
            this.cboCFOP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCFOP.Location = new System.Drawing.Point(144, 167);
            this.cboCFOP.MaxLength = 4;
            this.cboCFOP.Name = "cboCFOP";
            this.cboCFOP.Size = new System.Drawing.Size(443, 21);
            this.cboCFOP.TabIndex = 6;
            this.cboCFOP.Leave += new System.EventHandler(this.cboCFOP_Leave);

            //
            // lblValOutras
            //
            this.lblValOutras.AutoSize = true;
            this.lblValOutras.Location = new System.Drawing.Point(390, 251);
            this.lblValOutras.Name = "lblValOutras";
            this.lblValOutras.Size = new System.Drawing.Size(91, 13);
            this.lblValOutras.TabIndex = 95;
            this.lblValOutras.Text = "Outras Despesas:";

            //
            // txtValOutras
            //
            this.txtValOutras.AceitarEditar = true;
            this.txtValOutras.AceitarNegativo = false;
            this.txtValOutras.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValOutras.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValOutras.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValOutras.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValOutras.CasasDecimais = ((short)(2));
            this.txtValOutras.EnterToTab = true;
            this.txtValOutras.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValOutras.ForeColor = System.Drawing.Color.Black;
            this.txtValOutras.Location = new System.Drawing.Point(487, 248);
            this.txtValOutras.Name = "txtValOutras";
            this.txtValOutras.Porcentagem = false;
            this.txtValOutras.Size = new System.Drawing.Size(100, 21);
            this.txtValOutras.TabIndex = 12;
            this.txtValOutras.Text = "0,00";
            this.txtValOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValOutras.UserAlterPercent = false;
            this.txtValOutras.TextChanged += new System.EventHandler(this.ValorTotalComercial_TextChanged);

            //
            // lblValSeguro
            //
            this.lblValSeguro.AutoSize = true;
            this.lblValSeguro.Location = new System.Drawing.Point(29, 251);
            this.lblValSeguro.Name = "lblValSeguro";
            this.lblValSeguro.Size = new System.Drawing.Size(109, 13);
            this.lblValSeguro.TabIndex = 94;
            this.lblValSeguro.Text = "Valor total do Seguro:";

            //
            // txtValSeguro
            //
            this.txtValSeguro.AceitarEditar = true;
            this.txtValSeguro.AceitarNegativo = false;
            this.txtValSeguro.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValSeguro.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValSeguro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValSeguro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValSeguro.CasasDecimais = ((short)(2));
            this.txtValSeguro.EnterToTab = true;
            this.txtValSeguro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValSeguro.ForeColor = System.Drawing.Color.Black;
            this.txtValSeguro.Location = new System.Drawing.Point(144, 248);
            this.txtValSeguro.Name = "txtValSeguro";
            this.txtValSeguro.Porcentagem = false;
            this.txtValSeguro.Size = new System.Drawing.Size(100, 21);
            this.txtValSeguro.TabIndex = 11;
            this.txtValSeguro.Text = "0,00";
            this.txtValSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValSeguro.UserAlterPercent = false;
            this.txtValSeguro.TextChanged += new System.EventHandler(this.ValorTotalComercial_TextChanged);

            //
            // lblValDesconto
            //
            this.lblValDesconto.AutoSize = true;
            this.lblValDesconto.Location = new System.Drawing.Point(383, 224);
            this.lblValDesconto.Name = "lblValDesconto";
            this.lblValDesconto.Size = new System.Drawing.Size(98, 13);
            this.lblValDesconto.TabIndex = 93;
            this.lblValDesconto.Text = "Valor do Desconto:";

            //
            // txtValDesconto
            //
            this.txtValDesconto.AceitarEditar = true;
            this.txtValDesconto.AceitarNegativo = false;
            this.txtValDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValDesconto.CasasDecimais = ((short)(2));
            this.txtValDesconto.EnterToTab = true;
            this.txtValDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtValDesconto.Location = new System.Drawing.Point(487, 221);
            this.txtValDesconto.Name = "txtValDesconto";
            this.txtValDesconto.Porcentagem = false;
            this.txtValDesconto.Size = new System.Drawing.Size(100, 21);
            this.txtValDesconto.TabIndex = 10;
            this.txtValDesconto.Text = "0,00";
            this.txtValDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValDesconto.UserAlterPercent = false;
            this.txtValDesconto.TextChanged += new System.EventHandler(this.ValorTotalComercial_TextChanged);

            //
            // lblValFrete
            //
            this.lblValFrete.AutoSize = true;
            this.lblValFrete.Location = new System.Drawing.Point(39, 224);
            this.lblValFrete.Name = "lblValFrete";
            this.lblValFrete.Size = new System.Drawing.Size(99, 13);
            this.lblValFrete.TabIndex = 92;
            this.lblValFrete.Text = "Valor total do Frete:";

            //
            // txtValFrete
            //
            this.txtValFrete.AceitarEditar = true;
            this.txtValFrete.AceitarNegativo = false;
            this.txtValFrete.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValFrete.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValFrete.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValFrete.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValFrete.CasasDecimais = ((short)(2));
            this.txtValFrete.EnterToTab = true;
            this.txtValFrete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValFrete.ForeColor = System.Drawing.Color.Black;
            this.txtValFrete.Location = new System.Drawing.Point(144, 221);
            this.txtValFrete.Name = "txtValFrete";
            this.txtValFrete.Porcentagem = false;
            this.txtValFrete.Size = new System.Drawing.Size(100, 21);
            this.txtValFrete.TabIndex = 9;
            this.txtValFrete.Text = "0,00";
            this.txtValFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValFrete.UserAlterPercent = false;
            this.txtValFrete.TextChanged += new System.EventHandler(this.ValorTotalComercial_TextChanged);

            //
            // lblInfoAdic
            //
            this.lblInfoAdic.AutoSize = true;
            this.lblInfoAdic.Location = new System.Drawing.Point(57, 143);
            this.lblInfoAdic.Name = "lblInfoAdic";
            this.lblInfoAdic.Size = new System.Drawing.Size(81, 13);
            this.lblInfoAdic.TabIndex = 73;
            this.lblInfoAdic.Text = "Info. adicionais:";

            //
            // txtInfoAdic
            //
            this.txtInfoAdic.AceitarEditar = true;
            this.txtInfoAdic.AceitarVazio = true;
            this.txtInfoAdic.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInfoAdic.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInfoAdic.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfoAdic.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInfoAdic.DisableCaret = false;
            this.txtInfoAdic.DisableSelection = false;
            this.txtInfoAdic.EnterToTab = true;
            this.txtInfoAdic.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoAdic.Location = new System.Drawing.Point(144, 140);
            this.txtInfoAdic.MaxLength = 500;
            this.txtInfoAdic.Name = "txtInfoAdic";
            this.txtInfoAdic.Size = new System.Drawing.Size(279, 21);
            this.txtInfoAdic.TabIndex = 4;

            //
            // pnNotaExistente
            //
            this.pnNotaExistente.BackColor = System.Drawing.Color.White;
            this.pnNotaExistente.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            this.pnNotaExistente.BorderColor = System.Drawing.Color.Empty;
            this.pnNotaExistente.Controls.Add(this.txtTotalItem);
            this.pnNotaExistente.Controls.Add(this.label36);
            this.pnNotaExistente.Controls.Add(this.txtQtdeCom);
            this.pnNotaExistente.Controls.Add(this.txtValTotal);
            this.pnNotaExistente.Controls.Add(this.lblValTotal);
            this.pnNotaExistente.Controls.Add(this.lblAliqNCM);
            this.pnNotaExistente.Controls.Add(this.lblMedidaCom);
            this.pnNotaExistente.Controls.Add(this.lblQtdeCom);
            this.pnNotaExistente.Controls.Add(this.lblUnitCom);
            this.pnNotaExistente.Controls.Add(this.label13);
            this.pnNotaExistente.Controls.Add(this.txtUnitCom);
            this.pnNotaExistente.Controls.Add(this.txtvTotTrib);
            this.pnNotaExistente.Curvature = 4;
            this.pnNotaExistente.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnNotaExistente.Location = new System.Drawing.Point(6, 299);
            this.pnNotaExistente.Name = "pnNotaExistente";
            this.pnNotaExistente.Padding = new System.Windows.Forms.Padding(5, 14, 14, 14);
            this.pnNotaExistente.Size = new System.Drawing.Size(650, 81);
            this.pnNotaExistente.TabIndex = 14;
            this.pnNotaExistente.TextPanel = null;
            //
            // txtTotalItem
            //
            this.txtTotalItem.AceitarEditar = false;
            this.txtTotalItem.AceitarNegativo = false;
            this.txtTotalItem.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotalItem.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotalItem.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotalItem.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotalItem.CasasDecimais = ((short)(4));
            this.txtTotalItem.EnterToTab = true;
            this.txtTotalItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalItem.ForeColor = System.Drawing.Color.Black;
            this.txtTotalItem.Location = new System.Drawing.Point(481, 30);
            this.txtTotalItem.Name = "txtTotalItem";
            this.txtTotalItem.Porcentagem = false;
            this.txtTotalItem.Size = new System.Drawing.Size(100, 21);
            this.txtTotalItem.TabIndex = 17;
            this.txtTotalItem.Text = "0,0000";
            this.txtTotalItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalItem.UserAlterPercent = false;
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(376, 33);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(99, 13);
            this.label36.TabIndex = 127;
            this.label36.Text = "Valor Total do Item:";
            //
            // txtQtdeCom
            //
            this.txtQtdeCom.AceitarEditar = true;
            this.txtQtdeCom.AceitarNegativo = false;
            this.txtQtdeCom.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQtdeCom.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtQtdeCom.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtQtdeCom.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQtdeCom.CasasDecimais = ((short)(3));
            this.txtQtdeCom.EnterToTab = true;
            this.txtQtdeCom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdeCom.ForeColor = System.Drawing.Color.Black;
            this.txtQtdeCom.Location = new System.Drawing.Point(138, 3);
            this.txtQtdeCom.Name = "txtQtdeCom";
            this.txtQtdeCom.Porcentagem = false;
            this.txtQtdeCom.Size = new System.Drawing.Size(100, 21);
            this.txtQtdeCom.TabIndex = 14;
            this.txtQtdeCom.Text = "0,000";
            this.txtQtdeCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdeCom.UserAlterPercent = false;
            this.txtQtdeCom.TextChanged += new System.EventHandler(this.ValorTotalComercial_TextChanged);
            //
            // txtValTotal
            //
            this.txtValTotal.AceitarEditar = true;
            this.txtValTotal.AceitarNegativo = false;
            this.txtValTotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValTotal.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValTotal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValTotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValTotal.CasasDecimais = ((short)(4));
            this.txtValTotal.EnterToTab = true;
            this.txtValTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValTotal.ForeColor = System.Drawing.Color.Black;
            this.txtValTotal.Location = new System.Drawing.Point(138, 57);
            this.txtValTotal.Name = "txtValTotal";
            this.txtValTotal.Porcentagem = false;
            this.txtValTotal.Size = new System.Drawing.Size(100, 21);
            this.txtValTotal.TabIndex = 16;
            this.txtValTotal.Text = "0,0000";
            this.txtValTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValTotal.UserAlterPercent = false;
            this.txtValTotal.TextChanged += new System.EventHandler(this.txtValTotal_TextChanged);
            //
            // lblValTotal
            //
            this.lblValTotal.AutoSize = true;
            this.lblValTotal.Location = new System.Drawing.Point(43, 60);
            this.lblValTotal.Name = "lblValTotal";
            this.lblValTotal.Size = new System.Drawing.Size(89, 13);
            this.lblValTotal.TabIndex = 89;
            this.lblValTotal.Text = "Valor Total Bruto:";
            //
            // lblAliqNCM
            //
            this.lblAliqNCM.AutoSize = true;
            this.lblAliqNCM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAliqNCM.ForeColor = System.Drawing.Color.Blue;
            this.lblAliqNCM.Location = new System.Drawing.Point(584, 60);
            this.lblAliqNCM.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblAliqNCM.Name = "lblAliqNCM";
            this.lblAliqNCM.Size = new System.Drawing.Size(19, 13);
            this.lblAliqNCM.TabIndex = 125;
            this.lblAliqNCM.Text = "...";
            this.lblAliqNCM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblMedidaCom
            //
            this.lblMedidaCom.AutoSize = true;
            this.lblMedidaCom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMedidaCom.ForeColor = System.Drawing.Color.Blue;
            this.lblMedidaCom.Location = new System.Drawing.Point(241, 6);
            this.lblMedidaCom.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.lblMedidaCom.Name = "lblMedidaCom";
            this.lblMedidaCom.Size = new System.Drawing.Size(19, 13);
            this.lblMedidaCom.TabIndex = 106;
            this.lblMedidaCom.Text = "...";
            this.lblMedidaCom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            // lblQtdeCom
            //
            this.lblQtdeCom.AutoSize = true;
            this.lblQtdeCom.Location = new System.Drawing.Point(67, 6);
            this.lblQtdeCom.Name = "lblQtdeCom";
            this.lblQtdeCom.Size = new System.Drawing.Size(65, 13);
            this.lblQtdeCom.TabIndex = 86;
            this.lblQtdeCom.Text = "Quantidade:";
            //
            // lblUnitCom
            //
            this.lblUnitCom.AutoSize = true;
            this.lblUnitCom.Location = new System.Drawing.Point(59, 33);
            this.lblUnitCom.Name = "lblUnitCom";
            this.lblUnitCom.Size = new System.Drawing.Size(73, 13);
            this.lblUnitCom.TabIndex = 88;
            this.lblUnitCom.Text = "Valor Unitário:";
            //
            // label13
            //
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(361, 60);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(114, 13);
            this.label13.TabIndex = 124;
            this.label13.Text = "Valor total dos tributos:";
            //
            // txtUnitCom
            //
            this.txtUnitCom.AceitarEditar = true;
            this.txtUnitCom.AceitarNegativo = false;
            this.txtUnitCom.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtUnitCom.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtUnitCom.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtUnitCom.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtUnitCom.CasasDecimais = ((short)(4));
            this.txtUnitCom.EnterToTab = true;
            this.txtUnitCom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUnitCom.ForeColor = System.Drawing.Color.Black;
            this.txtUnitCom.Location = new System.Drawing.Point(138, 30);
            this.txtUnitCom.Name = "txtUnitCom";
            this.txtUnitCom.Porcentagem = false;
            this.txtUnitCom.Size = new System.Drawing.Size(100, 21);
            this.txtUnitCom.TabIndex = 15;
            this.txtUnitCom.Text = "0,0000";
            this.txtUnitCom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUnitCom.UserAlterPercent = false;
            this.txtUnitCom.TextChanged += new System.EventHandler(this.ValorTotalComercial_TextChanged);
            //
            // txtvTotTrib
            //
            this.txtvTotTrib.AceitarEditar = true;
            this.txtvTotTrib.AceitarNegativo = false;
            this.txtvTotTrib.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtvTotTrib.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtvTotTrib.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtvTotTrib.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtvTotTrib.CasasDecimais = ((short)(2));
            this.txtvTotTrib.EnterToTab = true;
            this.txtvTotTrib.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvTotTrib.ForeColor = System.Drawing.Color.Black;
            this.txtvTotTrib.Location = new System.Drawing.Point(481, 57);
            this.txtvTotTrib.Name = "txtvTotTrib";
            this.txtvTotTrib.Porcentagem = false;
            this.txtvTotTrib.Size = new System.Drawing.Size(100, 21);
            this.txtvTotTrib.TabIndex = 18;
            this.txtvTotTrib.Text = "0,00";
            this.txtvTotTrib.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvTotTrib.UserAlterPercent = false;

            //
            // tpVeiculo
            //
            this.tpVeiculo.Controls.Add(this.txtNumSerie);
            this.tpVeiculo.Controls.Add(this.label67);
            this.tpVeiculo.Controls.Add(this.cboRestricao);
            this.tpVeiculo.Controls.Add(this.label66);
            this.tpVeiculo.Controls.Add(this.cboCorDENATRAN);
            this.tpVeiculo.Controls.Add(this.label65);
            this.tpVeiculo.Controls.Add(this.chkRemarcado);
            this.tpVeiculo.Controls.Add(this.txtTipoPintura);
            this.tpVeiculo.Controls.Add(this.label64);
            this.tpVeiculo.Controls.Add(this.txtNumMotor);
            this.tpVeiculo.Controls.Add(this.label63);
            this.tpVeiculo.Controls.Add(this.txtPesoLiquido);
            this.tpVeiculo.Controls.Add(this.lblPesoLiquido);
            this.tpVeiculo.Controls.Add(this.txtPesoBruto);
            this.tpVeiculo.Controls.Add(this.lblPesoBruto);
            this.tpVeiculo.Controls.Add(this.txtDescricaoCor);
            this.tpVeiculo.Controls.Add(this.label62);
            this.tpVeiculo.Controls.Add(this.txtCodigoCorMontadora);
            this.tpVeiculo.Controls.Add(this.label61);
            this.tpVeiculo.Controls.Add(this.txtChassi);
            this.tpVeiculo.Controls.Add(this.label60);
            this.tpVeiculo.Controls.Add(this.cboTipoOperacao);
            this.tpVeiculo.Controls.Add(this.label59);
            this.tpVeiculo.Controls.Add(this.label42);
            this.tpVeiculo.Controls.Add(this.txtCodMarcaModelo);
            this.tpVeiculo.Controls.Add(this.txtCapMaxLotacao);
            this.tpVeiculo.Controls.Add(this.label50);
            this.tpVeiculo.Controls.Add(this.cboCondicVeiculo);
            this.tpVeiculo.Controls.Add(this.label49);
            this.tpVeiculo.Controls.Add(this.cboEspecieVeiculo);
            this.tpVeiculo.Controls.Add(this.label48);
            this.tpVeiculo.Controls.Add(this.cboTipoVeiculo);
            this.tpVeiculo.Controls.Add(this.label47);
            this.tpVeiculo.Controls.Add(this.label51);
            this.tpVeiculo.Controls.Add(this.label52);
            this.tpVeiculo.Controls.Add(this.txtAnoModelo);
            this.tpVeiculo.Controls.Add(this.txtAnoFabrica);
            this.tpVeiculo.Controls.Add(this.txtDistEixos);
            this.tpVeiculo.Controls.Add(this.label53);
            this.tpVeiculo.Controls.Add(this.txtCapMaxTracao);
            this.tpVeiculo.Controls.Add(this.txtPotencia);
            this.tpVeiculo.Controls.Add(this.cboTipoCombustivel);
            this.tpVeiculo.Controls.Add(this.label54);
            this.tpVeiculo.Controls.Add(this.label56);
            this.tpVeiculo.Controls.Add(this.label57);
            this.tpVeiculo.Controls.Add(this.txtCilindrada);
            this.tpVeiculo.Controls.Add(this.label58);
            this.tpVeiculo.Name = "tpVeiculo";
            this.tpVeiculo.Padding = new System.Windows.Forms.Padding(24);
            this.tpVeiculo.PageVisible = false;
            this.tpVeiculo.Size = new System.Drawing.Size(661, 444);
            this.tpVeiculo.Text = "Veículo Novo";
            //
            // txtNumSerie
            //
            this.txtNumSerie.AceitarEditar = true;
            this.txtNumSerie.AceitarVazio = true;
            this.txtNumSerie.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNumSerie.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtNumSerie.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumSerie.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumSerie.DisableCaret = false;
            this.txtNumSerie.DisableSelection = false;
            this.txtNumSerie.EnterToTab = true;
            this.txtNumSerie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumSerie.Location = new System.Drawing.Point(154, 304);
            this.txtNumSerie.MaxLength = 9;
            this.txtNumSerie.Name = "txtNumSerie";
            this.txtNumSerie.Size = new System.Drawing.Size(170, 21);
            this.txtNumSerie.TabIndex = 18;
            //
            // label67
            //
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(61, 307);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(87, 13);
            this.label67.TabIndex = 159;
            this.label67.Text = "Número de série:";
            //
            // cboRestricao
            //
            this.cboRestricao.AceitarIndiceZero = true;
            this.cboRestricao.AceitarVazio = true;
            this.cboRestricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboRestricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboRestricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboRestricao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboRestricao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRestricao.DropDownWidth = 471;
            this.cboRestricao.EnterToTab = true;
            this.cboRestricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRestricao.FormattingEnabled = true;
            this.cboRestricao.Items.AddRange(new object[] {
            "0 - NÃO HÁ",
            "1 - ALIENAÇÃO FIDUCIÁRIA",
            "2 - ARRENDAMENTO MERCANTIL",
            "3 - RESERVA DE DOMÍNIO",
            "4 - PENHOR DE VEÍCULOS",
            "9 - OUTRAS"});
            this.cboRestricao.Location = new System.Drawing.Point(154, 358);
            this.cboRestricao.Name = "cboRestricao";
            this.cboRestricao.Size = new System.Drawing.Size(170, 21);
            this.cboRestricao.TabIndex = 22;
            //
            // label66
            //
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(93, 361);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(55, 13);
            this.label66.TabIndex = 157;
            this.label66.Text = "Restrição:";
            //
            // cboCorDENATRAN
            //
            this.cboCorDENATRAN.AceitarIndiceZero = true;
            this.cboCorDENATRAN.AceitarVazio = true;
            this.cboCorDENATRAN.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboCorDENATRAN.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboCorDENATRAN.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCorDENATRAN.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCorDENATRAN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCorDENATRAN.DropDownWidth = 471;
            this.cboCorDENATRAN.EnterToTab = true;
            this.cboCorDENATRAN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCorDENATRAN.FormattingEnabled = true;
            this.cboCorDENATRAN.Items.AddRange(new object[] {
            "01 - AMARELO",
            "02 - AZUL",
            "03 - BEGE",
            "04 - BRANCA",
            "05 - CINZA",
            "06 - DOURADA",
            "07 - GRENÁ",
            "08 - LARANJA",
            "09 - MARROM",
            "10 - PRATA",
            "11 - PRETA",
            "12 - ROSA",
            "13 - ROXA",
            "14 - VERDE",
            "15 - VERMELHA",
            "16 - FANTASIA"});
            this.cboCorDENATRAN.Location = new System.Drawing.Point(453, 358);
            this.cboCorDENATRAN.Name = "cboCorDENATRAN";
            this.cboCorDENATRAN.Size = new System.Drawing.Size(170, 21);
            this.cboCorDENATRAN.TabIndex = 23;
            //
            // label65
            //
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(358, 361);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(89, 13);
            this.label65.TabIndex = 155;
            this.label65.Text = "Cor DENATRAN:";
            //
            // chkRemarcado
            //
            this.chkRemarcado.AutoSize = true;
            this.chkRemarcado.Location = new System.Drawing.Point(513, 61);
            this.chkRemarcado.Name = "chkRemarcado";
            this.chkRemarcado.Size = new System.Drawing.Size(110, 17);
            this.chkRemarcado.TabIndex = 2;
            this.chkRemarcado.Text = "Chassi remarcado";
            this.chkRemarcado.UseVisualStyleBackColor = true;
            //
            // txtTipoPintura
            //
            this.txtTipoPintura.AceitarEditar = true;
            this.txtTipoPintura.AceitarVazio = true;
            this.txtTipoPintura.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTipoPintura.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTipoPintura.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTipoPintura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoPintura.DisableCaret = false;
            this.txtTipoPintura.DisableSelection = false;
            this.txtTipoPintura.EnterToTab = true;
            this.txtTipoPintura.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTipoPintura.Location = new System.Drawing.Point(453, 113);
            this.txtTipoPintura.MaxLength = 1;
            this.txtTipoPintura.Name = "txtTipoPintura";
            this.txtTipoPintura.Size = new System.Drawing.Size(170, 21);
            this.txtTipoPintura.TabIndex = 5;
            //
            // label64
            //
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(366, 116);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(81, 13);
            this.label64.TabIndex = 151;
            this.label64.Text = "Tipo de pintura:";
            //
            // txtNumMotor
            //
            this.txtNumMotor.AceitarEditar = true;
            this.txtNumMotor.AceitarVazio = true;
            this.txtNumMotor.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtNumMotor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtNumMotor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumMotor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumMotor.DisableCaret = false;
            this.txtNumMotor.DisableSelection = false;
            this.txtNumMotor.EnterToTab = true;
            this.txtNumMotor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumMotor.Location = new System.Drawing.Point(154, 196);
            this.txtNumMotor.MaxLength = 21;
            this.txtNumMotor.Name = "txtNumMotor";
            this.txtNumMotor.Size = new System.Drawing.Size(170, 21);
            this.txtNumMotor.TabIndex = 10;
            //
            // label63
            //
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(57, 199);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(91, 13);
            this.label63.TabIndex = 149;
            this.label63.Text = "Número de motor:";
            //
            // txtPesoLiquido
            //
            this.txtPesoLiquido.AceitarEditar = true;
            this.txtPesoLiquido.AceitarNegativo = false;
            this.txtPesoLiquido.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPesoLiquido.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPesoLiquido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPesoLiquido.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPesoLiquido.CasasDecimais = ((short)(4));
            this.txtPesoLiquido.EnterToTab = true;
            this.txtPesoLiquido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoLiquido.ForeColor = System.Drawing.Color.Black;
            this.txtPesoLiquido.Location = new System.Drawing.Point(154, 142);
            this.txtPesoLiquido.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtPesoLiquido.MaxLength = 9;
            this.txtPesoLiquido.Name = "txtPesoLiquido";
            this.txtPesoLiquido.Porcentagem = false;
            this.txtPesoLiquido.Size = new System.Drawing.Size(170, 21);
            this.txtPesoLiquido.TabIndex = 6;
            this.txtPesoLiquido.Text = "0,0000";
            this.txtPesoLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoLiquido.UserAlterPercent = false;
            //
            // lblPesoLiquido
            //
            this.lblPesoLiquido.AutoSize = true;
            this.lblPesoLiquido.Location = new System.Drawing.Point(79, 145);
            this.lblPesoLiquido.Name = "lblPesoLiquido";
            this.lblPesoLiquido.Size = new System.Drawing.Size(69, 13);
            this.lblPesoLiquido.TabIndex = 145;
            this.lblPesoLiquido.Text = "Peso líquido:";
            //
            // txtPesoBruto
            //
            this.txtPesoBruto.AceitarEditar = true;
            this.txtPesoBruto.AceitarNegativo = false;
            this.txtPesoBruto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPesoBruto.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPesoBruto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPesoBruto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPesoBruto.CasasDecimais = ((short)(4));
            this.txtPesoBruto.EnterToTab = true;
            this.txtPesoBruto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoBruto.ForeColor = System.Drawing.Color.Black;
            this.txtPesoBruto.Location = new System.Drawing.Point(453, 142);
            this.txtPesoBruto.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtPesoBruto.MaxLength = 9;
            this.txtPesoBruto.Name = "txtPesoBruto";
            this.txtPesoBruto.Porcentagem = false;
            this.txtPesoBruto.Size = new System.Drawing.Size(170, 21);
            this.txtPesoBruto.TabIndex = 7;
            this.txtPesoBruto.Text = "0,0000";
            this.txtPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoBruto.UserAlterPercent = false;
            //
            // lblPesoBruto
            //
            this.lblPesoBruto.AutoSize = true;
            this.lblPesoBruto.Location = new System.Drawing.Point(386, 145);
            this.lblPesoBruto.Name = "lblPesoBruto";
            this.lblPesoBruto.Size = new System.Drawing.Size(61, 13);
            this.lblPesoBruto.TabIndex = 144;
            this.lblPesoBruto.Text = "Peso bruto:";
            //
            // txtDescricaoCor
            //
            this.txtDescricaoCor.AceitarEditar = true;
            this.txtDescricaoCor.AceitarVazio = true;
            this.txtDescricaoCor.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDescricaoCor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDescricaoCor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescricaoCor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricaoCor.DisableCaret = false;
            this.txtDescricaoCor.DisableSelection = false;
            this.txtDescricaoCor.EnterToTab = true;
            this.txtDescricaoCor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricaoCor.Location = new System.Drawing.Point(154, 86);
            this.txtDescricaoCor.MaxLength = 40;
            this.txtDescricaoCor.Name = "txtDescricaoCor";
            this.txtDescricaoCor.Size = new System.Drawing.Size(469, 21);
            this.txtDescricaoCor.TabIndex = 3;
            //
            // label62
            //
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(57, 89);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(91, 13);
            this.label62.TabIndex = 143;
            this.label62.Text = "Descrição da cor:";
            //
            // txtCodigoCorMontadora
            //
            this.txtCodigoCorMontadora.AceitarEditar = true;
        }
    }
}
