namespace GENOMA.UserInterface
{
	public partial class frmItens
	{
		private void InitializeComponentPart7()
		{
			this.cboCSTPIS.Items.AddRange(new object[] {
            "01 - Operação Tributável com Alíquota Básica",
            "02 - Operação Tributável com Alíquota Diferenciada",
            "03 - Operação Tributável com Alíquota por Unidade de Medida de Produto",
            "04 - Operação Tributável Monofásica - Revenda a Alíquota Zero",
            "05 - Operação Tributável por Substituição Tributária",
            "06 - Operação Tributável a Alíquota Zero",
            "07 - Operação Isenta da Contribuição",
            "08 - Operação sem Incidência da Contribuição",
            "09 - Operação com Suspensão da Contribuição",
            "49 - Outras Operações de Saída"});
			this.cboCSTPIS.Location = new System.Drawing.Point(120, 32);
			this.cboCSTPIS.Name = "cboCSTPIS";
			this.cboCSTPIS.Size = new System.Drawing.Size(540, 21);
			this.cboCSTPIS.TabIndex = 0;
			this.cboCSTPIS.SelectedIndexChanged += new System.EventHandler(this.AjustarOpcoesPISCOFINS_SelectedIndexChanged);
			//
			// panel4
			//
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(24, 24);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(683, 6);
			this.panel4.TabIndex = 3;
			//
			// tpTributosCompra
			//
			this.tpTributosCompra.Controls.Add(this.label9);
			this.tpTributosCompra.Controls.Add(this.tabTributacaoCompra);
			this.tpTributosCompra.Name = "tpTributosCompra";
			this.tpTributosCompra.Padding = new System.Windows.Forms.Padding(24);
			this.tpTributosCompra.Size = new System.Drawing.Size(731, 405);
			this.tpTributosCompra.Text = "Tributação para Entrada";
			//
			// label9
			//
			this.label9.Dock = System.Windows.Forms.DockStyle.Top;
			this.label9.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.Gray;
			this.label9.Location = new System.Drawing.Point(24, 24);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(683, 34);
			this.label9.TabIndex = 140;
			this.label9.Text = "As informações nesta guia serão utilizadas durante o lançamento de notas fiscais " + "de entrada deste item.\r\nPortanto, informe os dados corretamente para evitar poss" + "ível retrabalho.";
			//
			// tabTributacaoCompra
			//
			this.tabTributacaoCompra.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)));
			this.tabTributacaoCompra.Location = new System.Drawing.Point(24, 76);
			this.tabTributacaoCompra.Name = "tabTributacaoCompra";
			this.tabTributacaoCompra.SelectedTabPage = this.tpICMSCompra;
			this.tabTributacaoCompra.Size = new System.Drawing.Size(683, 305);
			this.tabTributacaoCompra.TabIndex = 0;
			this.tabTributacaoCompra.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpICMSCompra,
            this.tpIPICompra,
            this.tpPISCompra,
            this.tpCOFINSCompra});
			//
			// tpICMSCompra
			//
			this.tpICMSCompra.Appearance.PageClient.BackColor = System.Drawing.Color.LightGray;
			this.tpICMSCompra.Appearance.PageClient.Options.UseBackColor = true;
			this.tpICMSCompra.Controls.Add(this.label12);
			this.tpICMSCompra.Controls.Add(this.label23);
			this.tpICMSCompra.Controls.Add(this.label24);
			this.tpICMSCompra.Controls.Add(this.cboCSTICMSCompra);
			this.tpICMSCompra.Controls.Add(this.cboOrigemCompra);
			this.tpICMSCompra.Controls.Add(this.txtAliquotaICMSCompra);
			this.tpICMSCompra.Name = "tpICMSCompra";
			this.tpICMSCompra.Padding = new System.Windows.Forms.Padding(24);
			this.tpICMSCompra.Size = new System.Drawing.Size(677, 279);
			this.tpICMSCompra.Text = "ICMS";
			//
			// label12
			//
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(72, 84);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(50, 13);
			this.label12.TabIndex = 156;
			this.label12.Text = "Alíquota:";
			//
			// label23
			//
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(27, 57);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(95, 13);
			this.label23.TabIndex = 154;
			this.label23.Text = "Situação tributária:";
			//
			// label24
			//
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(79, 30);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(43, 13);
			this.label24.TabIndex = 153;
			this.label24.Text = "Origem:";
			//
			// cboCSTICMSCompra
			//
			this.cboCSTICMSCompra.AceitarIndiceZero = true;
			this.cboCSTICMSCompra.AceitarVazio = false;
			this.cboCSTICMSCompra.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboCSTICMSCompra.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboCSTICMSCompra.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboCSTICMSCompra.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboCSTICMSCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCSTICMSCompra.DropDownWidth = 500;
			this.cboCSTICMSCompra.EnterToTab = true;
			this.cboCSTICMSCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCSTICMSCompra.FormattingEnabled = true;
			this.cboCSTICMSCompra.Location = new System.Drawing.Point(128, 54);
			this.cboCSTICMSCompra.Name = "cboCSTICMSCompra";
			this.cboCSTICMSCompra.Size = new System.Drawing.Size(522, 21);
			this.cboCSTICMSCompra.TabIndex = 1;
			//
			// cboOrigemCompra
			//
			this.cboOrigemCompra.AceitarIndiceZero = true;
			this.cboOrigemCompra.AceitarVazio = false;
			this.cboOrigemCompra.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboOrigemCompra.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboOrigemCompra.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboOrigemCompra.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboOrigemCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboOrigemCompra.DropDownWidth = 300;
			this.cboOrigemCompra.EnterToTab = true;
			this.cboOrigemCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboOrigemCompra.FormattingEnabled = true;
			this.cboOrigemCompra.Location = new System.Drawing.Point(128, 27);
			this.cboOrigemCompra.Name = "cboOrigemCompra";
			this.cboOrigemCompra.Size = new System.Drawing.Size(522, 21);
			this.cboOrigemCompra.TabIndex = 0;
			//
			// txtAliquotaICMSCompra
			//
			this.txtAliquotaICMSCompra.AceitarEditar = true;
			this.txtAliquotaICMSCompra.AceitarNegativo = false;
			this.txtAliquotaICMSCompra.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtAliquotaICMSCompra.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtAliquotaICMSCompra.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtAliquotaICMSCompra.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtAliquotaICMSCompra.CasasDecimais = ((short)(2));
			this.txtAliquotaICMSCompra.EnterToTab = true;
			this.txtAliquotaICMSCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAliquotaICMSCompra.ForeColor = System.Drawing.Color.Black;
			this.txtAliquotaICMSCompra.Location = new System.Drawing.Point(128, 81);
			this.txtAliquotaICMSCompra.Name = "txtAliquotaICMSCompra";
			this.txtAliquotaICMSCompra.Porcentagem = true;
			this.txtAliquotaICMSCompra.Size = new System.Drawing.Size(100, 21);
			this.txtAliquotaICMSCompra.TabIndex = 2;
			this.txtAliquotaICMSCompra.Text = "0,00%";
			this.txtAliquotaICMSCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAliquotaICMSCompra.UserAlterPercent = false;
			//
			// tpIPICompra
			//
			this.tpIPICompra.Controls.Add(this.lblSitTribIPI);
			this.tpIPICompra.Controls.Add(this.cboCSTIPICompra);
			this.tpIPICompra.Name = "tpIPICompra";
			this.tpIPICompra.Padding = new System.Windows.Forms.Padding(24);
			this.tpIPICompra.Size = new System.Drawing.Size(677, 279);
			this.tpIPICompra.Text = "IPI";
			//
			// lblSitTribIPI
			//
			this.lblSitTribIPI.AutoSize = true;
			this.lblSitTribIPI.Location = new System.Drawing.Point(27, 30);
			this.lblSitTribIPI.Name = "lblSitTribIPI";
			this.lblSitTribIPI.Size = new System.Drawing.Size(95, 13);
			this.lblSitTribIPI.TabIndex = 30;
			this.lblSitTribIPI.Text = "Situação tributária:";
			//
			// cboCSTIPICompra
			//
			this.cboCSTIPICompra.AceitarIndiceZero = true;
			this.cboCSTIPICompra.AceitarVazio = true;
			this.cboCSTIPICompra.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboCSTIPICompra.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboCSTIPICompra.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboCSTIPICompra.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboCSTIPICompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCSTIPICompra.EnterToTab = true;
			this.cboCSTIPICompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCSTIPICompra.FormattingEnabled = true;
			this.cboCSTIPICompra.Items.AddRange(new object[] {
            "00 - Entrada com recuperação de crédito",
            "01 - Entrada tributada com alíquota zero",
            "02 - Entrada isenta",
            "03 - Entrada não-tributada",
            "04 - Entrada imune",
            "05 - Entrada com suspensão",
            "49 - Outras entradas"});
			this.cboCSTIPICompra.Location = new System.Drawing.Point(128, 27);
			this.cboCSTIPICompra.Name = "cboCSTIPICompra";
			this.cboCSTIPICompra.Size = new System.Drawing.Size(522, 21);
			this.cboCSTIPICompra.TabIndex = 0;
			//
			// tpPISCompra
			//
			this.tpPISCompra.Controls.Add(this.txtAliquotaPISCompra);
			this.tpPISCompra.Controls.Add(this.label27);
			this.tpPISCompra.Controls.Add(this.cboCSTPISCompra);
			this.tpPISCompra.Controls.Add(this.label29);
			this.tpPISCompra.Name = "tpPISCompra";
			this.tpPISCompra.Padding = new System.Windows.Forms.Padding(24);
			this.tpPISCompra.Size = new System.Drawing.Size(677, 279);
			this.tpPISCompra.Text = "PIS";
			//
			// txtAliquotaPISCompra
			//
			this.txtAliquotaPISCompra.AceitarEditar = true;
			this.txtAliquotaPISCompra.AceitarNegativo = false;
			this.txtAliquotaPISCompra.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtAliquotaPISCompra.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtAliquotaPISCompra.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtAliquotaPISCompra.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtAliquotaPISCompra.CasasDecimais = ((short)(2));
			this.txtAliquotaPISCompra.EnterToTab = true;
			this.txtAliquotaPISCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAliquotaPISCompra.ForeColor = System.Drawing.Color.Black;
			this.txtAliquotaPISCompra.Location = new System.Drawing.Point(128, 54);
			this.txtAliquotaPISCompra.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.txtAliquotaPISCompra.Name = "txtAliquotaPISCompra";
			this.txtAliquotaPISCompra.Porcentagem = true;
			this.txtAliquotaPISCompra.Size = new System.Drawing.Size(100, 21);
			this.txtAliquotaPISCompra.TabIndex = 1;
			this.txtAliquotaPISCompra.Text = "0,00%";
			this.txtAliquotaPISCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAliquotaPISCompra.UserAlterPercent = false;
			//
			// label27
			//
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(72, 57);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(50, 13);
			this.label27.TabIndex = 63;
			this.label27.Text = "Alíquota:";
			//
			// cboCSTPISCompra
			//
			this.cboCSTPISCompra.AceitarIndiceZero = true;
			this.cboCSTPISCompra.AceitarVazio = false;
			this.cboCSTPISCompra.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboCSTPISCompra.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboCSTPISCompra.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboCSTPISCompra.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboCSTPISCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCSTPISCompra.EnterToTab = true;
			this.cboCSTPISCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCSTPISCompra.FormattingEnabled = true;
			this.cboCSTPISCompra.Items.AddRange(new object[] {
            "50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributad" +
                "a no Mercado Interno",
            "51 - Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não Trib" +
                "utada no Mercado Interno",
            "52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Expor" +
                "tação",
            "53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tribut" +
                "adas no Mercado Interno",
            "54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado " +
                "Interno e de Exportação",
            "55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Merc" +
                "ado Interno e de Exportação",
            "56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tribut" +
                "adas no Mercado Interno, e de Exportação",
            "60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita " +
                "Tributada no Mercado Interno Guia Prático EFD – Versão 2.0.5 Atualização: 19 de " +
                "maio de 2011 Página 41 de 163",
            "61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita " +
                "Não-Tributada no Mercado Interno",
            "62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita " +
                "de Exportação",
            "63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e N" +
                "ão-Tributadas no Mercado Interno",
            "64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no " +
                "Mercado Interno e de Exportação",
            "65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas" +
                " no Mercado Interno e de Exportação",
            "66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e N" +
                "ão-Tributadas no Mercado Interno, e de Exportação",
            "67 - Crédito Presumido - Outras Operações",
            "70 - Operação de Aquisição sem Direito a Crédito",
            "71 - Operação de Aquisição com Isenção",
            "72 - Operação de Aquisição com Suspensão",
            "73 - Operação de Aquisição a Alíquota Zero",
            "74 - Operação de Aquisição sem Incidência da Contribuição",
            "75 - Operação de Aquisição por Substituição Tributária",
            "98 - Outras Operações de Entrada",
            "99 - Outras Operações"});
			this.cboCSTPISCompra.Location = new System.Drawing.Point(128, 27);
			this.cboCSTPISCompra.Name = "cboCSTPISCompra";
			this.cboCSTPISCompra.Size = new System.Drawing.Size(522, 21);
			this.cboCSTPISCompra.TabIndex = 0;
			//
			// label29
			//
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(27, 30);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(95, 13);
			this.label29.TabIndex = 60;
			this.label29.Text = "Situação tributária:";
			//
			// tpCOFINSCompra
			//
			this.tpCOFINSCompra.Controls.Add(this.txtAliquotaCOFINSCompra);
			this.tpCOFINSCompra.Controls.Add(this.label38);
			this.tpCOFINSCompra.Controls.Add(this.cboCSTCOFINSCompra);
			this.tpCOFINSCompra.Controls.Add(this.label40);
			this.tpCOFINSCompra.Name = "tpCOFINSCompra";
			this.tpCOFINSCompra.Padding = new System.Windows.Forms.Padding(24);
			this.tpCOFINSCompra.Size = new System.Drawing.Size(677, 279);
			this.tpCOFINSCompra.Text = "COFINS";
			//
			// txtAliquotaCOFINSCompra
			//
			this.txtAliquotaCOFINSCompra.AceitarEditar = true;
			this.txtAliquotaCOFINSCompra.AceitarNegativo = false;
			this.txtAliquotaCOFINSCompra.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtAliquotaCOFINSCompra.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtAliquotaCOFINSCompra.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtAliquotaCOFINSCompra.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtAliquotaCOFINSCompra.CasasDecimais = ((short)(2));
			this.txtAliquotaCOFINSCompra.EnterToTab = true;
			this.txtAliquotaCOFINSCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAliquotaCOFINSCompra.ForeColor = System.Drawing.Color.Black;
			this.txtAliquotaCOFINSCompra.Location = new System.Drawing.Point(128, 54);
			this.txtAliquotaCOFINSCompra.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
			this.txtAliquotaCOFINSCompra.Name = "txtAliquotaCOFINSCompra";
			this.txtAliquotaCOFINSCompra.Porcentagem = true;
			this.txtAliquotaCOFINSCompra.Size = new System.Drawing.Size(100, 21);
			this.txtAliquotaCOFINSCompra.TabIndex = 1;
			this.txtAliquotaCOFINSCompra.Text = "0,00%";
			this.txtAliquotaCOFINSCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAliquotaCOFINSCompra.UserAlterPercent = false;
			//
			// label38
			//
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(72, 57);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(50, 13);
			this.label38.TabIndex = 49;
			this.label38.Text = "Alíquota:";
			//
			// cboCSTCOFINSCompra
			//
			this.cboCSTCOFINSCompra.AceitarIndiceZero = true;
			this.cboCSTCOFINSCompra.AceitarVazio = false;
			this.cboCSTCOFINSCompra.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboCSTCOFINSCompra.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboCSTCOFINSCompra.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboCSTCOFINSCompra.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboCSTCOFINSCompra.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCSTCOFINSCompra.EnterToTab = true;
			this.cboCSTCOFINSCompra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCSTCOFINSCompra.FormattingEnabled = true;
			this.cboCSTCOFINSCompra.Items.AddRange(new object[] {
            "50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributad" +
                "a no Mercado Interno",
            "51 - Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não Trib" +
                "utada no Mercado Interno",
            "52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Expor" +
                "tação",
            "53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tribut" +
                "adas no Mercado Interno",
            "54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado " +
                "Interno e de Exportação",
            "55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Merc" +
                "ado Interno e de Exportação",
            "56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tribut" +
                "adas no Mercado Interno, e de Exportação",
            "60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita " +
                "Tributada no Mercado Interno Guia Prático EFD – Versão 2.0.5 Atualização: 19 de " +
                "maio de 2011 Página 41 de 163",
            "61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita " +
                "Não-Tributada no Mercado Interno",
            "62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita " +
                "de Exportação",
            "63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e N" +
                "ão-Tributadas no Mercado Interno",
            "64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no " +
                "Mercado Interno e de Exportação",
            "65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas" +
                " no Mercado Interno e de Exportação",
            "66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e N" +
                "ão-Tributadas no Mercado Interno, e de Exportação",
            "67 - Crédito Presumido - Outras Operações",
            "70 - Operação de Aquisição sem Direito a Crédito",
            "71 - Operação de Aquisição com Isenção",
            "72 - Operação de Aquisição com Suspensão",
            "73 - Operação de Aquisição a Alíquota Zero",
            "74 - Operação de Aquisição sem Incidência da Contribuição",
            "75 - Operação de Aquisição por Substituição Tributária",
            "98 - Outras Operações de Entrada",
            "99 - Outras Operações"});
			this.cboCSTCOFINSCompra.Location = new System.Drawing.Point(128, 27);
			this.cboCSTCOFINSCompra.Name = "cboCSTCOFINSCompra";
			this.cboCSTCOFINSCompra.Size = new System.Drawing.Size(522, 21);
			this.cboCSTCOFINSCompra.TabIndex = 0;
			//
			// label40
			//
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(27, 30);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(95, 13);
			this.label40.TabIndex = 3;
			this.label40.Text = "Situação tributária:";
			//
			// tpCFOP
			//
			this.tpCFOP.Controls.Add(this.cboCFOPEX_Entrada);
			this.tpCFOP.Controls.Add(this.cboCFOPFE_Entrada);
			this.tpCFOP.Controls.Add(this.cboCFOPDE_Entrada);
			this.tpCFOP.Controls.Add(this.lblCFOPEX_Compra);
			this.tpCFOP.Controls.Add(this.lblCFOPFE_Compra);
			this.tpCFOP.Controls.Add(this.lblCFOPDE_Compra);
			this.tpCFOP.Controls.Add(this.label31);
			this.tpCFOP.Controls.Add(this.cboCFOPEX);
			this.tpCFOP.Controls.Add(this.cboCFOPFE);
			this.tpCFOP.Controls.Add(this.cboCFOPDE);
			this.tpCFOP.Controls.Add(this.label21);
			this.tpCFOP.Controls.Add(this.label19);
			this.tpCFOP.Controls.Add(this.label17);
			this.tpCFOP.Name = "tpCFOP";
			this.tpCFOP.Padding = new System.Windows.Forms.Padding(24);
			this.tpCFOP.Size = new System.Drawing.Size(731, 405);
			this.tpCFOP.Text = "CFOP";
			//
			// cboCFOPEX_Entrada
			//
			this.cboCFOPEX_Entrada.AceitarIndiceZero = true;
			this.cboCFOPEX_Entrada.AceitarVazio = true;
			this.cboCFOPEX_Entrada.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCFOPEX_Entrada.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCFOPEX_Entrada.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboCFOPEX_Entrada.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboCFOPEX_Entrada.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboCFOPEX_Entrada.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboCFOPEX_Entrada.DropDownWidth = 700;
			this.cboCFOPEX_Entrada.EnterToTab = true;
			this.cboCFOPEX_Entrada.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCFOPEX_Entrada.FormattingEnabled = true;
			this.cboCFOPEX_Entrada.Location = new System.Drawing.Point(27, 332);
			this.cboCFOPEX_Entrada.Name = "cboCFOPEX_Entrada";
			this.cboCFOPEX_Entrada.Size = new System.Drawing.Size(677, 21);
			this.cboCFOPEX_Entrada.TabIndex = 5;
			//
			// cboCFOPFE_Entrada
			//
			this.cboCFOPFE_Entrada.AceitarIndiceZero = true;
			this.cboCFOPFE_Entrada.AceitarVazio = true;
			this.cboCFOPFE_Entrada.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCFOPFE_Entrada.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCFOPFE_Entrada.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboCFOPFE_Entrada.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboCFOPFE_Entrada.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboCFOPFE_Entrada.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboCFOPFE_Entrada.DropDownWidth = 700;
			this.cboCFOPFE_Entrada.EnterToTab = true;
			this.cboCFOPFE_Entrada.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCFOPFE_Entrada.FormattingEnabled = true;
			this.cboCFOPFE_Entrada.Location = new System.Drawing.Point(27, 284);
			this.cboCFOPFE_Entrada.Name = "cboCFOPFE_Entrada";
			this.cboCFOPFE_Entrada.Size = new System.Drawing.Size(677, 21);
			this.cboCFOPFE_Entrada.TabIndex = 4;
			//
			// cboCFOPDE_Entrada
			//
			this.cboCFOPDE_Entrada.AceitarIndiceZero = true;
			this.cboCFOPDE_Entrada.AceitarVazio = true;
			this.cboCFOPDE_Entrada.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCFOPDE_Entrada.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCFOPDE_Entrada.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboCFOPDE_Entrada.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboCFOPDE_Entrada.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboCFOPDE_Entrada.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboCFOPDE_Entrada.DropDownWidth = 700;
			this.cboCFOPDE_Entrada.EnterToTab = true;
			this.cboCFOPDE_Entrada.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCFOPDE_Entrada.FormattingEnabled = true;
			this.cboCFOPDE_Entrada.Location = new System.Drawing.Point(27, 236);
			this.cboCFOPDE_Entrada.Name = "cboCFOPDE_Entrada";
			this.cboCFOPDE_Entrada.Size = new System.Drawing.Size(677, 21);
			this.cboCFOPDE_Entrada.TabIndex = 3;
			//
			// lblCFOPEX_Compra
			//
			this.lblCFOPEX_Compra.AutoSize = true;
			this.lblCFOPEX_Compra.Location = new System.Drawing.Point(27, 316);
			this.lblCFOPEX_Compra.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.lblCFOPEX_Compra.Name = "lblCFOPEX_Compra";
			this.lblCFOPEX_Compra.Size = new System.Drawing.Size(154, 13);
			this.lblCFOPEX_Compra.TabIndex = 142;
			this.lblCFOPEX_Compra.Text = "CFOP de COMPRA do exterior:";
			//
			// lblCFOPFE_Compra
			//
			this.lblCFOPFE_Compra.AutoSize = true;
			this.lblCFOPFE_Compra.Location = new System.Drawing.Point(27, 268);
			this.lblCFOPFE_Compra.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.lblCFOPFE_Compra.Name = "lblCFOPFE_Compra";
			this.lblCFOPFE_Compra.Size = new System.Drawing.Size(208, 13);
			this.lblCFOPFE_Compra.TabIndex = 141;
			this.lblCFOPFE_Compra.Text = "CFOP de COMPRA de fora de seu estado:";
			//
			// lblCFOPDE_Compra
			//
			this.lblCFOPDE_Compra.AutoSize = true;
			this.lblCFOPDE_Compra.Location = new System.Drawing.Point(27, 220);
			this.lblCFOPDE_Compra.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.lblCFOPDE_Compra.Name = "lblCFOPDE_Compra";
			this.lblCFOPDE_Compra.Size = new System.Drawing.Size(220, 13);
			this.lblCFOPDE_Compra.TabIndex = 140;
			this.lblCFOPDE_Compra.Text = "CFOP de COMPRA de dentro de seu estado:";
			//
			// label31
			//
			this.label31.Dock = System.Windows.Forms.DockStyle.Top;
			this.label31.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label31.ForeColor = System.Drawing.Color.Gray;
			this.label31.Location = new System.Drawing.Point(24, 24);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(683, 34);
			this.label31.TabIndex = 139;
			this.label31.Text = "As informações nesta guia tem o único objetivo facilitar a movimentação de docu" + "mentos fiscais.\r\nPortanto, informe os CFOPs mais comuns utilizados durante a en" + "trada ou saída deste item.";
			//
			// cboCFOPEX
			//
			this.cboCFOPEX.AceitarIndiceZero = true;
			this.cboCFOPEX.AceitarVazio = true;
			this.cboCFOPEX.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCFOPEX.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCFOPEX.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboCFOPEX.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboCFOPEX.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboCFOPEX.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboCFOPEX.DropDownWidth = 700;
			this.cboCFOPEX.EnterToTab = true;
			this.cboCFOPEX.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCFOPEX.FormattingEnabled = true;
			this.cboCFOPEX.Location = new System.Drawing.Point(27, 188);
			this.cboCFOPEX.Name = "cboCFOPEX";
			this.cboCFOPEX.Size = new System.Drawing.Size(677, 21);
			this.cboCFOPEX.TabIndex = 2;
			//
			// cboCFOPFE
			//
			this.cboCFOPFE.AceitarIndiceZero = true;
			this.cboCFOPFE.AceitarVazio = true;
			this.cboCFOPFE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCFOPFE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCFOPFE.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboCFOPFE.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboCFOPFE.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboCFOPFE.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboCFOPFE.DropDownWidth = 700;
			this.cboCFOPFE.EnterToTab = true;
			this.cboCFOPFE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCFOPFE.FormattingEnabled = true;
			this.cboCFOPFE.Location = new System.Drawing.Point(27, 140);
			this.cboCFOPFE.Name = "cboCFOPFE";
			this.cboCFOPFE.Size = new System.Drawing.Size(677, 21);
			this.cboCFOPFE.TabIndex = 1;
			//
			// cboCFOPDE
			//
			this.cboCFOPDE.AceitarIndiceZero = true;
			this.cboCFOPDE.AceitarVazio = true;
			this.cboCFOPDE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboCFOPDE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboCFOPDE.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboCFOPDE.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboCFOPDE.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboCFOPDE.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboCFOPDE.DropDownWidth = 700;
			this.cboCFOPDE.EnterToTab = true;
			this.cboCFOPDE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboCFOPDE.FormattingEnabled = true;
			this.cboCFOPDE.Location = new System.Drawing.Point(27, 92);
			this.cboCFOPDE.Name = "cboCFOPDE";
			this.cboCFOPDE.Size = new System.Drawing.Size(677, 21);
			this.cboCFOPDE.TabIndex = 0;
			//
			// label21
			//
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(27, 172);
			this.label21.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(163, 13);
			this.label21.TabIndex = 3;
			this.label21.Text = "CFOP de VENDA para o exterior:";
			//
			// label19
			//
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(27, 124);
			this.label19.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(208, 13);
			this.label19.TabIndex = 2;
			this.label19.Text = "CFOP de VENDA para fora de seu estado:";
			//
			// label17
			//
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(27, 76);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(220, 13);
			this.label17.TabIndex = 1;
			this.label17.Text = "CFOP de VENDA para dentro de seu estado:";
			//
			// tpImagem
			//
			this.tpImagem.Controls.Add(this.pcImagem2);
			this.tpImagem.Name = "tpImagem";
			this.tpImagem.PageVisible = false;
			this.tpImagem.Size = new System.Drawing.Size(731, 405);
			this.tpImagem.Text = "Imagem";
			//
			// pcImagem2
			//
			this.pcImagem2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			this.pcImagem2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pcImagem2.Location = new System.Drawing.Point(0, 0);
			this.pcImagem2.Name = "pcImagem2";
			this.pcImagem2.Size = new System.Drawing.Size(731, 405);
			this.pcImagem2.TabIndex = 0;
			this.pcImagem2.TabStop = false;
			//
			// tpCombustivel
			//
			this.tpCombustivel.Controls.Add(this.label58);
			this.tpCombustivel.Controls.Add(this.label57);
			this.tpCombustivel.Controls.Add(this.cboUFOrigComb);
			this.tpCombustivel.Controls.Add(this.label25);
			this.tpCombustivel.Controls.Add(this.cboIndImport);
			this.tpCombustivel.Controls.Add(this.lblunidTrib);
			this.tpCombustivel.Controls.Add(this.txtunidTrib);
			this.tpCombustivel.Controls.Add(this.lblqtdTrib);
			this.tpCombustivel.Controls.Add(this.txtqtdTrib);
			this.tpCombustivel.Controls.Add(this.label14);
			this.tpCombustivel.Controls.Add(this.label79);
			this.tpCombustivel.Controls.Add(this.label78);
			this.tpCombustivel.Controls.Add(this.lblInfoIdentificacao);
			this.tpCombustivel.Controls.Add(this.lblvPart);
			this.tpCombustivel.Controls.Add(this.txtvPart);
			this.tpCombustivel.Controls.Add(this.lblpGNi);
			this.tpCombustivel.Controls.Add(this.txtpGNi);
			this.tpCombustivel.Controls.Add(this.lblpGNn);
			this.tpCombustivel.Controls.Add(this.txtpGNn);
			this.tpCombustivel.Controls.Add(this.lblpGLP);
			this.tpCombustivel.Controls.Add(this.txtpGLP);
			this.tpCombustivel.Controls.Add(this.label59);
			this.tpCombustivel.Controls.Add(this.label60);
			this.tpCombustivel.Controls.Add(this.txtQtdTemp);
			this.tpCombustivel.Controls.Add(this.label62);
			this.tpCombustivel.Controls.Add(this.label67);
			this.tpCombustivel.Controls.Add(this.txtCODIF);
			this.tpCombustivel.Controls.Add(this.txtcProdANP);
			this.tpCombustivel.Controls.Add(this.label13);
			this.tpCombustivel.Controls.Add(this.cboANP);
			this.tpCombustivel.Name = "tpCombustivel";
			this.tpCombustivel.Padding = new System.Windows.Forms.Padding(24);
			this.tpCombustivel.PageVisible = false;
			this.tpCombustivel.Size = new System.Drawing.Size(731, 405);
			this.tpCombustivel.Text = "Combustível e/ou Lubrificante";
			//
			// label58
			//
			this.label58.AutoSize = true;
			this.label58.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
			this.label58.Location = new System.Drawing.Point(536, 156);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(160, 13);
			this.label58.TabIndex = 246;
			this.label58.Text = "→ Do produtor ou do importador";
			//
			// label57
			//
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(379, 155);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(73, 13);
			this.label57.TabIndex = 245;
			this.label57.Text = "UF de origem:";
			//
			// cboUFOrigComb
			//
			this.cboUFOrigComb.AceitarIndiceZero = true;
			this.cboUFOrigComb.AceitarVazio = true;
			this.cboUFOrigComb.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboUFOrigComb.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboUFOrigComb.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboUFOrigComb.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboUFOrigComb.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboUFOrigComb.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboUFOrigComb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboUFOrigComb.DropDownWidth = 72;
			this.cboUFOrigComb.EnterToTab = true;
			this.cboUFOrigComb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboUFOrigComb.FormattingEnabled = true;
			this.cboUFOrigComb.Location = new System.Drawing.Point(458, 152);
			this.cboUFOrigComb.Name = "cboUFOrigComb";
			this.cboUFOrigComb.Size = new System.Drawing.Size(72, 21);
			this.cboUFOrigComb.TabIndex = 4;
			//
			// label25
			//
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(116, 155);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(124, 13);
			this.label25.TabIndex = 243;
			this.label25.Text = "Indicador de importação:";
			//
			// cboIndImport
			//
			this.cboIndImport.AceitarIndiceZero = true;
			this.cboIndImport.AceitarVazio = true;
			this.cboIndImport.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cboIndImport.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cboIndImport.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.cboIndImport.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.cboIndImport.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboIndImport.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
			this.cboIndImport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboIndImport.DropDownWidth = 126;
			this.cboIndImport.EnterToTab = true;
			this.cboIndImport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboIndImport.FormattingEnabled = true;
			this.cboIndImport.Items.AddRange(new object[] {
            "Nacional",
            "Importado"});
			this.cboIndImport.Location = new System.Drawing.Point(246, 152);
			this.cboIndImport.Name = "cboIndImport";
			this.cboIndImport.Size = new System.Drawing.Size(126, 21);
			this.cboIndImport.TabIndex = 3;
			this.cboIndImport.SelectedIndexChanged += new System.EventHandler(this.cboIndImport_SelectedIndexChanged);
			//
			// lblunidTrib
			//
			this.lblunidTrib.AutoSize = true;
			this.lblunidTrib.Enabled = false;
			this.lblunidTrib.Location = new System.Drawing.Point(92, 317);
			this.lblunidTrib.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.lblunidTrib.Name = "lblunidTrib";
			this.lblunidTrib.Size = new System.Drawing.Size(148, 13);
			this.lblunidTrib.TabIndex = 241;
			this.lblunidTrib.Text = "Unidade de medida tributável:";
			//
			// txtunidTrib
			//
			this.txtunidTrib.AceitarEditar = true;
			this.txtunidTrib.AceitarVazio = true;
			this.txtunidTrib.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtunidTrib.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtunidTrib.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtunidTrib.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtunidTrib.DisableCaret = false;
			this.txtunidTrib.DisableSelection = false;
			this.txtunidTrib.Enabled = false;
			this.txtunidTrib.EnterToTab = true;
			this.txtunidTrib.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtunidTrib.Location = new System.Drawing.Point(246, 314);
			this.txtunidTrib.MaxLength = 6;
			this.txtunidTrib.Name = "txtunidTrib";
			this.txtunidTrib.Size = new System.Drawing.Size(72, 21);
			this.txtunidTrib.TabIndex = 10;
			//
			// lblqtdTrib
			//
			this.lblqtdTrib.AutoSize = true;
			this.lblqtdTrib.Enabled = false;
			this.lblqtdTrib.Location = new System.Drawing.Point(129, 344);
			this.lblqtdTrib.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.lblqtdTrib.Name = "lblqtdTrib";
			this.lblqtdTrib.Size = new System.Drawing.Size(111, 13);
			this.lblqtdTrib.TabIndex = 239;
			this.lblqtdTrib.Text = "Quantidade tributável:";
			//
			// txtqtdTrib
			//
			this.txtqtdTrib.AceitarEditar = true;
			this.txtqtdTrib.AceitarNegativo = true;
			this.txtqtdTrib.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtqtdTrib.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtqtdTrib.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtqtdTrib.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtqtdTrib.CasasDecimais = ((short)(4));
			this.txtqtdTrib.Enabled = false;
			this.txtqtdTrib.EnterToTab = true;
			this.txtqtdTrib.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtqtdTrib.ForeColor = System.Drawing.Color.Black;
			this.txtqtdTrib.Location = new System.Drawing.Point(246, 341);
			this.txtqtdTrib.Name = "txtqtdTrib";
			this.txtqtdTrib.Porcentagem = false;
			this.txtqtdTrib.Size = new System.Drawing.Size(72, 21);
			this.txtqtdTrib.TabIndex = 11;
			this.txtqtdTrib.Text = "0,0000";
			this.txtqtdTrib.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtqtdTrib.UserAlterPercent = false;
			//
			// label14
			//
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
			this.label14.Location = new System.Drawing.Point(324, 290);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(164, 13);
			this.label14.TabIndex = 237;
			this.label14.Text = "→ Valor por quilograma sem ICMS";
			//
			// label79
			//
			this.label79.AutoSize = true;
			this.label79.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
			this.label79.Location = new System.Drawing.Point(324, 264);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(48, 13);
			this.label79.TabIndex = 236;
			this.label79.Text = "→ GLGNi";
			//
			// label78
			//
			this.label78.AutoSize = true;
			this.label78.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label78.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
			this.label78.Location = new System.Drawing.Point(324, 237);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(51, 13);
			this.label78.TabIndex = 235;
			this.label78.Text = "→ GLGNn";
			//
			// lblInfoIdentificacao
			//
			this.lblInfoIdentificacao.AutoSize = true;
			this.lblInfoIdentificacao.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfoIdentificacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
			this.lblInfoIdentificacao.Location = new System.Drawing.Point(324, 210);
			this.lblInfoIdentificacao.Name = "lblInfoIdentificacao";
			this.lblInfoIdentificacao.Size = new System.Drawing.Size(193, 13);
			this.lblInfoIdentificacao.TabIndex = 234;
			this.lblInfoIdentificacao.Text = "→ Derivado do petróleo no produto GLP";
			//
			// lblvPart
			//
			this.lblvPart.AutoSize = true;
			this.lblvPart.Enabled = false;
			this.lblvPart.Location = new System.Drawing.Point(156, 290);
			this.lblvPart.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.lblvPart.Name = "lblvPart";
			this.lblvPart.Size = new System.Drawing.Size(84, 13);
			this.lblvPart.TabIndex = 233;
			this.lblvPart.Text = "Valor de partida:";
			//
			// txtvPart
			//
			this.txtvPart.AceitarEditar = true;
			this.txtvPart.AceitarNegativo = true;
			this.txtvPart.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtvPart.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtvPart.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtvPart.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtvPart.CasasDecimais = ((short)(2));
			this.txtvPart.Enabled = false;
			this.txtvPart.EnterToTab = true;
			this.txtvPart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtvPart.ForeColor = System.Drawing.Color.Black;
			this.txtvPart.Location = new System.Drawing.Point(246, 287);
			this.txtvPart.Name = "txtvPart";
			this.txtvPart.Porcentagem = false;
			this.txtvPart.Size = new System.Drawing.Size(72, 21);
			this.txtvPart.TabIndex = 9;
			this.txtvPart.Text = "0,00";
			this.txtvPart.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtvPart.UserAlterPercent = false;
			//
			// lblpGNi
			//
			this.lblpGNi.AutoSize = true;
			this.lblpGNi.Enabled = false;
			this.lblpGNi.Location = new System.Drawing.Point(55, 263);
			this.lblpGNi.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.lblpGNi.Name = "lblpGNi";
			this.lblpGNi.Size = new System.Drawing.Size(185, 13);
			this.lblpGNi.TabIndex = 232;
			this.lblpGNi.Text = "Percentual de Gás Natural Importado:";
			//
			// txtpGNi
			//
			this.txtpGNi.AceitarEditar = true;
			this.txtpGNi.AceitarNegativo = true;
			this.txtpGNi.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtpGNi.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtpGNi.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtpGNi.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtpGNi.CasasDecimais = ((short)(4));
			this.txtpGNi.Enabled = false;
			this.txtpGNi.EnterToTab = true;
			this.txtpGNi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtpGNi.ForeColor = System.Drawing.Color.Black;
			this.txtpGNi.Location = new System.Drawing.Point(246, 260);
			this.txtpGNi.Name = "txtpGNi";
			this.txtpGNi.Porcentagem = true;
			this.txtpGNi.Size = new System.Drawing.Size(72, 21);
			this.txtpGNi.TabIndex = 8;
			this.txtpGNi.Text = "0,0000%";
			this.txtpGNi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtpGNi.UserAlterPercent = false;
			//
			// lblpGNn
			//
			this.lblpGNn.AutoSize = true;
			this.lblpGNn.Enabled = false;
			this.lblpGNn.Location = new System.Drawing.Point(60, 236);
			this.lblpGNn.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.lblpGNn.Name = "lblpGNn";
			this.lblpGNn.Size = new System.Drawing.Size(180, 13);
			this.lblpGNn.TabIndex = 231;
			this.lblpGNn.Text = "Percentual de Gás Natural Nacional:";
			//
			// txtpGNn
			//
			this.txtpGNn.AceitarEditar = true;
			this.txtpGNn.AceitarNegativo = true;
			this.txtpGNn.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtpGNn.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtpGNn.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtpGNn.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtpGNn.CasasDecimais = ((short)(4));
			this.txtpGNn.Enabled = false;
			this.txtpGNn.EnterToTab = true;
			this.txtpGNn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtpGNn.ForeColor = System.Drawing.Color.Black;
			this.txtpGNn.Location = new System.Drawing.Point(246, 233);
			this.txtpGNn.Name = "txtpGNn";
			this.txtpGNn.Porcentagem = true;
			this.txtpGNn.Size = new System.Drawing.Size(72, 21);
			this.txtpGNn.TabIndex = 7;
			this.txtpGNn.Text = "0,0000%";
			this.txtpGNn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtpGNn.UserAlterPercent = false;
			//
			// lblpGLP
			//
			this.lblpGLP.AutoSize = true;
			this.lblpGLP.Enabled = false;
			this.lblpGLP.Location = new System.Drawing.Point(140, 209);
			this.lblpGLP.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.lblpGLP.Name = "lblpGLP";
			this.lblpGLP.Size = new System.Drawing.Size(100, 13);
			this.lblpGLP.TabIndex = 230;
			this.lblpGLP.Text = "Percentual do GLP:";
			//
			// txtpGLP
			//
			this.txtpGLP.AceitarEditar = true;
			this.txtpGLP.AceitarNegativo = true;
			this.txtpGLP.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
		}
	}
}
