namespace GENOMA.UserInterface
{
    /// <summary>
    /// Parts 2, 3 and 8 of InitializeComponent: the rest of the basic page, the values, complement
    /// and composition pages, the fuel and IPI pages, the button bar, the header and the form
    /// itself.
    /// </summary>
    public partial class frmItens
    {
        private void InitializeComponentPart2()
        {
            this.cboMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarca.EnterToTab = true;
            this.cboMarca.Location = new System.Drawing.Point(120, 140);
            this.cboMarca.Name = "cboMarca";
            this.cboMarca.Size = new System.Drawing.Size(330, 21);
            this.cboMarca.TabIndex = 5;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(74, 143);
            this.label6.Name = "label6";
            this.label6.Text = "Marca:";
            this.lblNCMNBS.AutoSize = true;
            this.lblNCMNBS.Location = new System.Drawing.Point(82, 116);
            this.lblNCMNBS.Name = "lblNCMNBS";
            this.lblNCMNBS.Text = "NCM:";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 89);
            this.label4.Name = "label4";
            this.label4.Text = "Informação adicional:";
            this.txtInfoAdicionais.AceitarEditar = true;
            this.txtInfoAdicionais.AceitarVazio = true;
            this.txtInfoAdicionais.EnterToTab = true;
            this.txtInfoAdicionais.Location = new System.Drawing.Point(120, 86);
            this.txtInfoAdicionais.MaxLength = 500;
            this.txtInfoAdicionais.Name = "txtInfoAdicionais";
            this.txtInfoAdicionais.Size = new System.Drawing.Size(330, 21);
            this.txtInfoAdicionais.TabIndex = 2;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 62);
            this.label3.Name = "label3";
            this.label3.Text = "Descrição:";
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = false;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.EnterToTab = true;
            this.txtDescricao.Location = new System.Drawing.Point(120, 59);
            this.txtDescricao.MaxLength = 100;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(330, 21);
            this.txtDescricao.TabIndex = 1;
            //
            // panel2 / gpGrupos / tvGrupos
            //
            this.panel2.Controls.Add(this.gpGrupos);
            this.panel2.Location = new System.Drawing.Point(456, 5);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(270, 240);
            this.panel2.TabIndex = 11;
            this.gpGrupos.Controls.Add(this.tvGrupos);
            this.gpGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpGrupos.Name = "gpGrupos";
            this.gpGrupos.Text = "Grupo e subgrupo:";
            this.ctxMenuGrupo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGrupoGerenciar,
            this.mnuGrupoExcluir});
            this.ctxMenuGrupo.Name = "ctxMenuGrupo";
            this.mnuGrupoGerenciar.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.mnuGrupoGerenciar.Name = "mnuGrupoGerenciar";
            this.mnuGrupoGerenciar.Text = "Gerenciar grupos...";
            this.mnuGrupoGerenciar.Click += new System.EventHandler(this.mnuGrupoGerenciar_Click);
            this.mnuGrupoExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.mnuGrupoExcluir.Name = "mnuGrupoExcluir";
            this.mnuGrupoExcluir.Text = "Excluir selecionado...";
            this.mnuGrupoExcluir.Click += new System.EventHandler(this.mnuGrupoExcluir_Click);
            this.tvGrupos.ContextMenuStrip = this.ctxMenuGrupo;
            this.tvGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGrupos.HideSelection = false;
            this.tvGrupos.Name = "tvGrupos";
            this.tvGrupos.TabIndex = 0;
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.EnterToTab = true;
            this.cboTipo.Items.AddRange(new object[] {
            "00 – Mercadoria para revenda",
            "01 – Matéria-prima",
            "02 – Embalagem",
            "03 – Produto em processo",
            "04 – Produto acabado",
            "05 – Subproduto",
            "06 – Produto intermediário",
            "07 – Material de uso e consumo",
            "08 – Ativo imobilizado",
            "09 – Serviços",
            "10 – Outros insumos",
            "99 – Outras"});
            this.cboTipo.Location = new System.Drawing.Point(120, 32);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(330, 21);
            this.cboTipo.TabIndex = 0;
            this.cboTipo.SelectedIndexChanged += new System.EventHandler(this.cboTipo_SelectedIndexChanged);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(83, 35);
            this.label2.Name = "label2";
            this.label2.Text = "Tipo:";
        }

        private void InitializeComponentPart3()
        {
            //
            // tpValores
            //
            this.tpValores.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lblCusto, this.txtCustoUltimaAquisicao, this.btCadeadoCustoUltAqui,
            this.lblCustoMedio, this.txtCustoMedioEstoque, this.btCadeadoCustoMedio,
            this.label15, this.txtPrecoVenda, this.btCadeadoPrecoVenda,
            this.label16, this.txtDescontoMaximo, this.label18, this.txtPrecoMinimo,
            this.chkUsaPauta, this.lblPauta, this.txtValPauta,
            this.label1, this.txtComisAtendente, this.label5, this.txtComisTecnico,
            this.lblQtdAtual, this.txtQtdAtual, this.chkControlaQtdMinima,
            this.lblQtdMinima, this.txtQtdMinima, this.lblQtdMaxima, this.txtQtdMaxima,
            this.lblPesoBruto, this.txtPesoBruto, this.lblPesoLiquido, this.txtPesoLiquido,
            this.pnMargem});
            this.tpValores.Name = "tpValores";
            this.tpValores.Size = new System.Drawing.Size(731, 405);
            this.tpValores.Text = "Valores e quantidades";
            Rotulo(this.lblCusto, "Custo da última aquisição:", 20, 23);
            Valor(this.txtCustoUltimaAquisicao, 2, false, 175, 20, 1);
            Cadeado(this.btCadeadoCustoUltAqui, 278, 20);
            Rotulo(this.lblCustoMedio, "Custo médio do estoque:", 20, 50);
            Valor(this.txtCustoMedioEstoque, 2, false, 175, 47, 2);
            Cadeado(this.btCadeadoCustoMedio, 278, 47);
            Rotulo(this.label15, "Preço de venda:", 20, 77);
            Valor(this.txtPrecoVenda, 2, false, 175, 74, 3);
            Cadeado(this.btCadeadoPrecoVenda, 278, 74);
            Rotulo(this.label16, "Desconto máximo:", 20, 104);
            Valor(this.txtDescontoMaximo, 2, true, 175, 101, 4);
            Rotulo(this.label18, "Preço mínimo:", 20, 131);
            Valor(this.txtPrecoMinimo, 2, false, 175, 128, 5);
            this.txtPrecoMinimo.AceitarEditar = false;
            this.chkUsaPauta.AutoSize = true;
            this.chkUsaPauta.Location = new System.Drawing.Point(20, 157);
            this.chkUsaPauta.Name = "chkUsaPauta";
            this.chkUsaPauta.Text = "Usa pauta";
            this.chkUsaPauta.TabIndex = 6;
            this.chkUsaPauta.CheckedChanged += new System.EventHandler(this.chkUsaPauta_CheckedChanged);
            Rotulo(this.lblPauta, "Valor da pauta:", 90, 158);
            Valor(this.txtValPauta, 2, false, 175, 155, 7);
            this.txtValPauta.Enabled = false;
            Rotulo(this.label1, "Comissão do atendente:", 20, 185);
            Valor(this.txtComisAtendente, 2, true, 175, 182, 8);
            Rotulo(this.label5, "Comissão do técnico:", 20, 212);
            Valor(this.txtComisTecnico, 2, true, 175, 209, 9);
            Rotulo(this.lblQtdAtual, "Quantidade atual:", 400, 23);
            Valor(this.txtQtdAtual, 3, false, 545, 20, 10);
            this.txtQtdAtual.AceitarNegativo = true;
            this.chkControlaQtdMinima.AutoSize = true;
            this.chkControlaQtdMinima.Location = new System.Drawing.Point(400, 49);
            this.chkControlaQtdMinima.Name = "chkControlaQtdMinima";
            this.chkControlaQtdMinima.Text = "Controlar a quantidade mínima";
            this.chkControlaQtdMinima.TabIndex = 11;
            Rotulo(this.lblQtdMinima, "Quantidade mínima:", 400, 77);
            Valor(this.txtQtdMinima, 3, false, 545, 74, 12);
            Rotulo(this.lblQtdMaxima, "Quantidade máxima:", 400, 104);
            Valor(this.txtQtdMaxima, 3, false, 545, 101, 13);
            Rotulo(this.lblPesoBruto, "Peso bruto:", 400, 131);
            Valor(this.txtPesoBruto, 3, false, 545, 128, 14);
            Rotulo(this.lblPesoLiquido, "Peso líquido:", 400, 158);
            Valor(this.txtPesoLiquido, 3, false, 545, 155, 15);
            //
            // pnMargem
            //
            this.pnMargem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnMargem.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label20, this.txtMargemLucro, this.btCadeadoMargemLucro, this.btAplicarMargem,
            this.optBaseadoCustoMedioEstoque, this.optBaseadoCustoUltimaAquisicao, this.chkMargem});
            this.pnMargem.Location = new System.Drawing.Point(20, 245);
            this.pnMargem.Name = "pnMargem";
            this.pnMargem.Size = new System.Drawing.Size(690, 90);
            this.pnMargem.TabIndex = 16;
            Rotulo(this.label20, "Margem de lucro:", 10, 13);
            Valor(this.txtMargemLucro, 2, true, 155, 10, 0);
            Cadeado(this.btCadeadoMargemLucro, 258, 10);
            this.btAplicarMargem.Location = new System.Drawing.Point(284, 10);
            this.btAplicarMargem.Name = "btAplicarMargem";
            this.btAplicarMargem.Size = new System.Drawing.Size(110, 21);
            this.btAplicarMargem.Text = "Aplicar ao preço";
            this.btAplicarMargem.TabIndex = 1;
            this.btAplicarMargem.Click += new System.EventHandler(this.btAplicarMargem_Click);
            this.optBaseadoCustoMedioEstoque.AutoSize = true;
            this.optBaseadoCustoMedioEstoque.Checked = true;
            this.optBaseadoCustoMedioEstoque.Location = new System.Drawing.Point(10, 38);
            this.optBaseadoCustoMedioEstoque.Name = "optBaseadoCustoMedioEstoque";
            this.optBaseadoCustoMedioEstoque.Text = "Sobre o custo médio do estoque";
            this.optBaseadoCustoMedioEstoque.TabIndex = 2;
            this.optBaseadoCustoUltimaAquisicao.AutoSize = true;
            this.optBaseadoCustoUltimaAquisicao.Location = new System.Drawing.Point(250, 38);
            this.optBaseadoCustoUltimaAquisicao.Name = "optBaseadoCustoUltimaAquisicao";
            this.optBaseadoCustoUltimaAquisicao.Text = "Sobre o custo da última aquisição";
            this.optBaseadoCustoUltimaAquisicao.TabIndex = 3;
            this.chkMargem.AutoSize = true;
            this.chkMargem.Location = new System.Drawing.Point(10, 62);
            this.chkMargem.Name = "chkMargem";
            this.chkMargem.Text = "Manter a margem de lucro quando o custo mudar";
            this.chkMargem.TabIndex = 4;
            //
            // tpComplemento
            //
            this.tpComplemento.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label80, this.cboTipoProduto, this.chkPerecivel, this.txtValidadeDias, this.chkProducaoPropria,
            this.chkInativo, this.chkDestacar, this.chkSolInfAdic, this.chkCodigoNFe, this.txtCodigoNFe,
            this.chkCarcaca, this.lnkCarcaca, this.gpSugerir, this.gpObservacoes, this.gpImagem});
            this.tpComplemento.Name = "tpComplemento";
            this.tpComplemento.Size = new System.Drawing.Size(731, 405);
            this.tpComplemento.Text = "Complemento";
            Rotulo(this.label80, "Tipo do produto:", 20, 23);
            this.cboTipoProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoProduto.Location = new System.Drawing.Point(130, 20);
            this.cboTipoProduto.Name = "cboTipoProduto";
            this.cboTipoProduto.Size = new System.Drawing.Size(250, 21);
            this.cboTipoProduto.TabIndex = 0;
            this.cboTipoProduto.SelectedIndexChanged += new System.EventHandler(this.cboTipoProduto_SelectedIndexChanged);
            Marca(this.chkPerecivel, "Perecível, validade em dias:", 20, 50, 1);
            this.chkPerecivel.CheckedChanged += new System.EventHandler(this.chkPerecivel_CheckedChanged);
            this.txtValidadeDias.Enabled = false;
            this.txtValidadeDias.Location = new System.Drawing.Point(200, 48);
            this.txtValidadeDias.Name = "txtValidadeDias";
            this.txtValidadeDias.Size = new System.Drawing.Size(60, 21);
            this.txtValidadeDias.TabIndex = 2;
            Marca(this.chkProducaoPropria, "Produção própria", 20, 77, 3);
            Marca(this.chkInativo, "Inativo", 20, 100, 4);
            this.chkInativo.Enabled = false;
            Marca(this.chkDestacar, "Destacar nas listas de itens", 20, 123, 5);
            Marca(this.chkSolInfAdic, "Solicitar informação adicional na venda", 20, 146, 6);
            Marca(this.chkCodigoNFe, "Código na NF-e:", 20, 172, 7);
            this.chkCodigoNFe.CheckedChanged += new System.EventHandler(this.chkCodigoNFe_CheckedChanged);
            this.txtCodigoNFe.AceitarEditar = true;
            this.txtCodigoNFe.AceitarVazio = true;
            this.txtCodigoNFe.Enabled = false;
            this.txtCodigoNFe.Location = new System.Drawing.Point(130, 170);
            this.txtCodigoNFe.MaxLength = 60;
            this.txtCodigoNFe.Name = "txtCodigoNFe";
            this.txtCodigoNFe.Size = new System.Drawing.Size(250, 21);
            this.txtCodigoNFe.TabIndex = 8;
            Marca(this.chkCarcaca, "Possui carcaça:", 20, 198, 9);
            this.chkCarcaca.CheckedChanged += new System.EventHandler(this.chkCarcaca_CheckedChanged);
            this.lnkCarcaca.AutoSize = true;
            this.lnkCarcaca.Enabled = false;
            this.lnkCarcaca.Location = new System.Drawing.Point(130, 199);
            this.lnkCarcaca.Name = "lnkCarcaca";
            this.lnkCarcaca.Text = "(selecionar o item da carcaça)";
            this.lnkCarcaca.TabIndex = 10;
            this.lnkCarcaca.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCarcaca_LinkClicked);
            this.gpSugerir.Controls.Add(this.txtSugerir);
            this.gpSugerir.Location = new System.Drawing.Point(20, 225);
            this.gpSugerir.Name = "gpSugerir";
            this.gpSugerir.Size = new System.Drawing.Size(360, 50);
            this.gpSugerir.Text = "Sugerir na venda:";
            this.txtSugerir.AceitarEditar = true;
            this.txtSugerir.AceitarVazio = true;
            this.txtSugerir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSugerir.Name = "txtSugerir";
            this.txtSugerir.TabIndex = 11;
            this.gpObservacoes.Controls.Add(this.txtObservacoes);
            this.gpObservacoes.Location = new System.Drawing.Point(20, 285);
            this.gpObservacoes.Name = "gpObservacoes";
            this.gpObservacoes.Size = new System.Drawing.Size(690, 110);
            this.gpObservacoes.Text = "Observações / aplicação:";
            this.txtObservacoes.AceitarEditar = true;
            this.txtObservacoes.AceitarVazio = true;
            this.txtObservacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObservacoes.Multiline = true;
            this.txtObservacoes.Name = "txtObservacoes";
            this.txtObservacoes.TabIndex = 12;
            this.gpImagem.Controls.AddRange(new System.Windows.Forms.Control[] { this.pcImagem, this.btSelecionarImagem, this.btExcluirImagem });
            this.gpImagem.Location = new System.Drawing.Point(450, 20);
            this.gpImagem.Name = "gpImagem";
            this.gpImagem.Size = new System.Drawing.Size(260, 255);
            this.gpImagem.Text = "Imagem:";
            this.pcImagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pcImagem.Location = new System.Drawing.Point(10, 28);
            this.pcImagem.Name = "pcImagem";
            this.pcImagem.Size = new System.Drawing.Size(240, 190);
            this.btSelecionarImagem.Location = new System.Drawing.Point(10, 224);
            this.btSelecionarImagem.Name = "btSelecionarImagem";
            this.btSelecionarImagem.Size = new System.Drawing.Size(90, 23);
            this.btSelecionarImagem.Text = "Selecionar...";
            this.btSelecionarImagem.Click += new System.EventHandler(this.btSelecionarImagem_Click);
            this.btExcluirImagem.Location = new System.Drawing.Point(105, 224);
            this.btExcluirImagem.Name = "btExcluirImagem";
            this.btExcluirImagem.Size = new System.Drawing.Size(90, 23);
            this.btExcluirImagem.Text = "Excluir";
            this.btExcluirImagem.Click += new System.EventHandler(this.btExcluirImagem_Click);
            //
            // tpComposicao
            //
            this.tpComposicao.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label51, this.lblQtdProduzida, this.txtQtdProduzida, this.lblComposicaoItem,
            this.cboItemComposicao, this.btAddComposicao, this.panel3});
            this.tpComposicao.Name = "tpComposicao";
            this.tpComposicao.PageVisible = false;
            this.tpComposicao.Size = new System.Drawing.Size(731, 405);
            this.tpComposicao.Text = "Composição";
            this.cboItemComposicao.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboItemComposicao.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboItemComposicao.Location = new System.Drawing.Point(135, 102);
            this.cboItemComposicao.Name = "cboItemComposicao";
            this.cboItemComposicao.Size = new System.Drawing.Size(505, 21);
            this.cboItemComposicao.TabIndex = 0;
        }

        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItens));
            this.txtpGLP.CasasDecimais = ((short)(4));
            this.txtpGLP.Enabled = false;
            this.txtpGLP.EnterToTab = true;
            this.txtpGLP.Location = new System.Drawing.Point(246, 206);
            this.txtpGLP.Name = "txtpGLP";
            this.txtpGLP.Porcentagem = true;
            this.txtpGLP.Size = new System.Drawing.Size(72, 21);
            this.txtpGLP.TabIndex = 6;
            this.txtpGLP.Text = "0,0000%";
            this.txtpGLP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            Rotulo(this.label59, "Descrição do produto conforme ANP:", 56, 128);
            Rotulo(this.label60, "Quantidade a temperatura ambiente:", 61, 182);
            Valor(this.txtQtdTemp, 4, false, 246, 179, 5);
            this.txtQtdTemp.Size = new System.Drawing.Size(72, 21);
            Rotulo(this.label62, "Código de autorização / registro do CODIF:", 29, 101);
            Rotulo(this.label67, "Código de produto da ANP:", 103, 74);
            this.txtCODIF.AceitarVazio = true;
            this.txtCODIF.EnterToTab = true;
            this.txtCODIF.Location = new System.Drawing.Point(246, 98);
            this.txtCODIF.MaxLength = 21;
            this.txtCODIF.Name = "txtCODIF";
            this.txtCODIF.QuantDigitos = 21;
            this.txtCODIF.Size = new System.Drawing.Size(211, 21);
            this.txtCODIF.TabIndex = 1;
            this.txtcProdANP.AceitarVazio = true;
            this.txtcProdANP.EnterToTab = true;
            this.txtcProdANP.Location = new System.Drawing.Point(246, 71);
            this.txtcProdANP.MaxLength = 9;
            this.txtcProdANP.Name = "txtcProdANP";
            this.txtcProdANP.QuantDigitos = 9;
            this.txtcProdANP.Size = new System.Drawing.Size(69, 21);
            this.txtcProdANP.TabIndex = 0;
            this.txtcProdANP.Leave += new System.EventHandler(this.txtcProdANP_Leave);
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(683, 34);
            this.label13.Text = "As informações nesta guia serão utilizadas apenas quando o item\r\nestiver marcado como \"Combustível e/ou Lubrificante\" na guia \"Complemento\".";
            this.cboANP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboANP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboANP.DropDownWidth = 700;
            this.cboANP.EnterToTab = true;
            this.cboANP.Location = new System.Drawing.Point(246, 125);
            this.cboANP.Name = "cboANP";
            this.cboANP.Size = new System.Drawing.Size(458, 21);
            this.cboANP.TabIndex = 2;
            //
            // tpIPI
            //
            this.tpIPI.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label56, this.cboSitTribIPI, this.lblAliquotaIPI, this.txtAliquotaIPI,
            this.lblClasseEnquad, this.txtClasseEnquad, this.lblCodigoEnquad, this.txtCodigoEnquad});
            this.tpIPI.Name = "tpIPI";
            this.tpIPI.PageVisible = false;
            this.tpIPI.Size = new System.Drawing.Size(731, 405);
            this.tpIPI.Text = "IPI";
            Rotulo(this.label56, "Situação tributária:", 76, 35);
            Rotulo(this.lblAliquotaIPI, "Alíquota:", 121, 62);
            Rotulo(this.lblClasseEnquad, "Classe de enquadramento:", 38, 89);
            Rotulo(this.lblCodigoEnquad, "Código de enquadramento:", 36, 116);
            Valor(this.txtAliquotaIPI, 2, true, 177, 59, 1);
            this.txtAliquotaIPI.Size = new System.Drawing.Size(63, 21);
            this.txtClasseEnquad.AceitarEditar = true;
            this.txtClasseEnquad.AceitarVazio = true;
            this.txtClasseEnquad.EnterToTab = true;
            this.txtClasseEnquad.Location = new System.Drawing.Point(177, 86);
            this.txtClasseEnquad.MaxLength = 5;
            this.txtClasseEnquad.Name = "txtClasseEnquad";
            this.txtClasseEnquad.Size = new System.Drawing.Size(63, 21);
            this.txtClasseEnquad.TabIndex = 2;
            this.txtCodigoEnquad.AceitarVazio = true;
            this.txtCodigoEnquad.EnterToTab = true;
            this.txtCodigoEnquad.Location = new System.Drawing.Point(177, 113);
            this.txtCodigoEnquad.MaxLength = 3;
            this.txtCodigoEnquad.Name = "txtCodigoEnquad";
            this.txtCodigoEnquad.QuantDigitos = 3;
            this.txtCodigoEnquad.Size = new System.Drawing.Size(37, 21);
            this.txtCodigoEnquad.TabIndex = 3;
            this.cboSitTribIPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSitTribIPI.EnterToTab = true;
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
            this.cboSitTribIPI.TabIndex = 0;
            this.cboSitTribIPI.SelectionChangeCommitted += new System.EventHandler(this.cboSitTribIPI_SelectionChangeCommitted);
            //
            // panel1: button bar
            //
            this.panel1.Controls.Add(this.btFechar);
            this.panel1.Controls.Add(this.btClonar);
            this.panel1.Controls.Add(this.pnNavegacao);
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Controls.Add(this.btExcluir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(737, 42);
            this.panel1.TabIndex = 29;
            Botao(this.btClonar, "&Clonar", 409, 30);
            this.btClonar.Click += new System.EventHandler(this.btClonar_Click);
            Botao(this.btNovo, "&Novo", 328, 29);
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            Botao(this.btGravar, "&Gravar", 490, 31);
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            Botao(this.btExcluir, "&Excluir", 571, 32);
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            Botao(this.btFechar, "&Fechar", 652, 40);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.pnNavegacao.Controls.Add(this.lblRegistro);
            this.pnNavegacao.Controls.Add(this.btAnterior);
            this.pnNavegacao.Controls.Add(this.btPrimeiro);
            this.pnNavegacao.Controls.Add(this.btProximo);
            this.pnNavegacao.Controls.Add(this.btUltimo);
            this.pnNavegacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnNavegacao.Name = "pnNavegacao";
            this.pnNavegacao.Padding = new System.Windows.Forms.Padding(7);
            this.pnNavegacao.Size = new System.Drawing.Size(241, 42);
            this.pnNavegacao.TabIndex = 39;
            this.pnNavegacao.Visible = false;
            this.lblRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Text = "registros";
            this.lblRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            Navegacao(this.btAnterior, global::GENOMA.UserInterface.Properties.Resources.control_rewind_blue, System.Windows.Forms.DockStyle.Left);
            this.btAnterior.Click += new System.EventHandler(this.btAnterior_Click);
            Navegacao(this.btPrimeiro, global::GENOMA.UserInterface.Properties.Resources.control_start_blue, System.Windows.Forms.DockStyle.Left);
            this.btPrimeiro.Click += new System.EventHandler(this.btPrimeiro_Click);
            Navegacao(this.btProximo, global::GENOMA.UserInterface.Properties.Resources.control_fastforward_blue, System.Windows.Forms.DockStyle.Right);
            this.btProximo.Click += new System.EventHandler(this.btProximo_Click);
            Navegacao(this.btUltimo, global::GENOMA.UserInterface.Properties.Resources.control_end_blue, System.Windows.Forms.DockStyle.Right);
            this.btUltimo.Click += new System.EventHandler(this.btUltimo_Click);
            //
            // header
            //
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.lblTitulo.Text = "Cadastro de Item";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pnCabecalho.BackColor = System.Drawing.Color.White;
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Controls.Add(this.pnCadastro);
            this.pnCabecalho.Controls.Add(this.pnAtualizacao);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(744, 42);
            this.pnCabecalho.TabIndex = 5;
            this.pnCadastro.Controls.Add(this.lblCadastro2);
            this.pnCadastro.Controls.Add(this.lblCadastro1);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(140, 42);
            this.pnCadastro.Visible = false;
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao2);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao1);
            this.pnAtualizacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAtualizacao.Name = "pnAtualizacao";
            this.pnAtualizacao.Size = new System.Drawing.Size(140, 42);
            this.pnAtualizacao.Visible = false;
            Data(this.lblCadastro2, "...", System.Windows.Forms.DockStyle.Fill, System.Drawing.ContentAlignment.TopCenter);
            Data(this.lblCadastro1, "Data de Cadastro", System.Windows.Forms.DockStyle.Top, System.Drawing.ContentAlignment.BottomCenter);
            Data(this.lblAtualizacao2, "...", System.Windows.Forms.DockStyle.Fill, System.Drawing.ContentAlignment.TopCenter);
            Data(this.lblAtualizacao1, "Última Atualização", System.Windows.Forms.DockStyle.Top, System.Drawing.ContentAlignment.BottomCenter);
            this.eProvider.ContainerControl = this;
            //
            // frmItens
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 542);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItens";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmItens_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmItens_Load);
            this.Shown += new System.EventHandler(this.frmItens_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItens_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabItem)).EndInit();
            this.tabItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpCodigos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpSugerir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcImagem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvComposicao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSimilar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensAtend)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpLeiComplementar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpCOFINS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPIS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabTributacaoCompra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcImagem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eProvider)).EndInit();
            foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] {
                this.tpPrincipal, this.ctxMenuMarca, this.ctxMenuGenero, this.gpCodigos, this.panel2, this.gpGrupos, this.ctxMenuGrupo,
                this.tpValores, this.pnMargem, this.tpComplemento, this.gpSugerir, this.gpObservacoes, this.gpImagem, this.tpComposicao,
                this.panel3, this.tpSimilares, this.panel6, this.panelControl3, this.panel8, this.tpICMS, this.panel5,
                this.pnl_UFICMSSTDO, this.pnl_PRBCICMSST, this.pnl_AICMSST, this.pnl_PMVAICMSST, this.pnl_MDBCICMSST, this.pnl_MDICMS,
                this.pnl_PBCOP, this.pnl_PRBCICMS, this.pnl_AICMS, this.pnl_MDBCICMS, this.tpIBSCBS, this.tpParametrosRT, this.toolStrip1,
                this.tpTribUFDestinoRT, this.tpISSQN, this.tpPISCOFINS, this.tpTributosCompra, this.tpICMSCompra, this.tpIPICompra,
                this.tpPISCompra, this.tpCOFINSCompra, this.tpCFOP, this.tpImagem, this.tpCombustivel, this.tpIPI, this.panel1,
                this.pnNavegacao, this.pnCabecalho, this.pnCadastro, this.pnAtualizacao })
            {
                c.ResumeLayout(false);
                c.PerformLayout();
            }
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static void Rotulo(System.Windows.Forms.Label rotulo, string texto, int x, int y)
        {
            rotulo.AutoSize = true;
            rotulo.Location = new System.Drawing.Point(x, y);
            rotulo.Text = texto;
        }

        private static void Valor(zFerramentas.zCaixaValores caixa, short casas, bool porcentagem, int x, int y, int ordem)
        {
            caixa.AceitarEditar = true;
            caixa.CasasDecimais = casas;
            caixa.EnterToTab = true;
            caixa.Location = new System.Drawing.Point(x, y);
            caixa.Porcentagem = porcentagem;
            caixa.Size = new System.Drawing.Size(100, 21);
            caixa.TabIndex = ordem;
            caixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            caixa.Text = "0";
        }

        private void Cadeado(zFerramentas.zBotao botao, int x, int y)
        {
            botao.BackColor = System.Drawing.Color.Transparent;
            botao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            botao.FlatAppearance.BorderSize = 0;
            botao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            botao.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            botao.Location = new System.Drawing.Point(x, y);
            botao.Size = new System.Drawing.Size(21, 21);
            botao.Visible = false;
            botao.Click += new System.EventHandler(this.btCadeado_Click);
        }

        private static void Marca(System.Windows.Forms.CheckBox marca, string texto, int x, int y, int ordem)
        {
            marca.AutoSize = true;
            marca.Location = new System.Drawing.Point(x, y);
            marca.TabIndex = ordem;
            marca.Text = texto;
        }

        private static void Botao(DevExpress.XtraEditors.SimpleButton botao, string texto, int x, int ordem)
        {
            botao.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            botao.Location = new System.Drawing.Point(x, 9);
            botao.Size = new System.Drawing.Size(75, 23);
            botao.TabIndex = ordem;
            botao.Text = texto;
        }

        private static void Navegacao(zFerramentas.zBotao botao, System.Drawing.Image imagem, System.Windows.Forms.DockStyle lado)
        {
            botao.BackColor = System.Drawing.Color.Transparent;
            botao.Cursor = System.Windows.Forms.Cursors.Hand;
            botao.Dock = lado;
            botao.FlatAppearance.BorderSize = 0;
            botao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            botao.Image = imagem;
            botao.Size = new System.Drawing.Size(28, 28);
        }

        private static void Data(System.Windows.Forms.Label rotulo, string texto, System.Windows.Forms.DockStyle lado, System.Drawing.ContentAlignment alinhamento)
        {
            rotulo.BackColor = System.Drawing.Color.White;
            rotulo.Dock = lado;
            rotulo.Size = new System.Drawing.Size(140, 21);
            rotulo.Text = texto;
            rotulo.TextAlign = alinhamento;
        }
    }
}
