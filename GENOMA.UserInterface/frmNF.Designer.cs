namespace GENOMA.UserInterface
{
    public partial class frmNF
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNF));
            pcNota = new DevExpress.XtraEditors.PanelControl();
            tabNotaFiscal = new DevExpress.XtraTab.XtraTabControl();
            tpPrincipal = new DevExpress.XtraTab.XtraTabPage();
            pagina1 = new System.Windows.Forms.Panel();
            lblEstoque = new System.Windows.Forms.Label();
            cboEstoque = new zFerramentas.zCaixaCombo();
            lblHEntrada = new System.Windows.Forms.Label();
            txtHEntrada = new zFerramentas.zCaixaHoras();
            txtDEntrada = new zFerramentas.zCaixaDatas();
            lblDEntrada = new System.Windows.Forms.Label();
            lblModelo = new System.Windows.Forms.Label();
            txtModelo = new zFerramentas.zCaixaTexto();
            btAlterarNatOpe = new zFerramentas.zBotao();
            btNumeroNF = new zFerramentas.zBotao();
            label10 = new System.Windows.Forms.Label();
            txtSerie = new zFerramentas.zCaixaCodigoNumerico();
            lblSerieNota = new System.Windows.Forms.Label();
            cboUFIESubstituto = new zFerramentas.zCaixaCombo();
            label20 = new System.Windows.Forms.Label();
            txtIESubstituto = new zFerramentas.zCaixaIE();
            label13 = new System.Windows.Forms.Label();
            cboResponsavel = new zFerramentas.zCaixaCombo();
            txtNumNF = new zFerramentas.zCaixaCodigoNumerico();
            txtHSaida = new zFerramentas.zCaixaHoras();
            lblNumeroNota = new System.Windows.Forms.Label();
            txtDSaida = new zFerramentas.zCaixaDatas();
            label1 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            txtEmissao = new zFerramentas.zCaixaDatas();
            cboFormaPagto = new zFerramentas.zCaixaCombo();
            label8 = new System.Windows.Forms.Label();
            cboFinalidade = new zFerramentas.zCaixaCombo();
            label7 = new System.Windows.Forms.Label();
            cboNatureza = new zFerramentas.zCaixaCombo();
            label6 = new System.Windows.Forms.Label();
            cboTipoOperacao = new zFerramentas.zCaixaCombo();
            label4 = new System.Windows.Forms.Label();
            lblDescricaoModelo = new System.Windows.Forms.Label();
            pnNotaExistente = new zFerramentas.zPainel();
            btExibirDadosNF = new DevExpress.XtraEditors.SimpleButton();
            label79 = new System.Windows.Forms.Label();
            pnDestinatario = new zFerramentas.zPainel();
            btDestinatarioAtualizar = new zFerramentas.zBotao();
            cboDestinatario = new zFerramentas.zCaixaCombo();
            cboDestinatarioEndereco = new zFerramentas.zCaixaCombo();
            label12 = new System.Windows.Forms.Label();
            btDestinatarioBuscar = new zFerramentas.zBotao();
            label11 = new System.Windows.Forms.Label();
            tpProdutosServicos = new DevExpress.XtraTab.XtraTabPage();
            pagina2 = new System.Windows.Forms.Panel();
            dgvItens = new zFerramentas.zGrade();
            colIDDFiscalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colIDItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colEAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCFOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAliqtICMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPrecoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPrecoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTotalFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colIDCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colValor_II = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colvTotTrib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            xcolAcrescimoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCSTPIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAliqPIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCSTCOFINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAliqCOFINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            panel3 = new System.Windows.Forms.Panel();
            btSequencia = new DevExpress.XtraEditors.SimpleButton();
            btExcluirItem = new DevExpress.XtraEditors.SimpleButton();
            btAlterarItem = new DevExpress.XtraEditors.SimpleButton();
            btIncluirItem = new DevExpress.XtraEditors.SimpleButton();
            label26 = new System.Windows.Forms.Label();
            lblTotalP = new System.Windows.Forms.Label();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            label27 = new System.Windows.Forms.Label();
            lblTotalS = new System.Windows.Forms.Label();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            label30 = new System.Windows.Forms.Label();
            lblTotalN = new System.Windows.Forms.Label();
            tpTotais = new DevExpress.XtraTab.XtraTabPage();
            tabTotais = new DevExpress.XtraTab.XtraTabControl();
            tpICMS = new DevExpress.XtraTab.XtraTabPage();
            pagina3 = new System.Windows.Forms.Panel();
            btCalcularNFe = new DevExpress.XtraEditors.SimpleButton();
            label51 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            txtTotNota = new zFerramentas.zCaixaValores();
            txtOutDesp = new zFerramentas.zCaixaValores();
            txtCOFINS = new zFerramentas.zCaixaValores();
            txtPIS = new zFerramentas.zCaixaValores();
            txtTotIPI = new zFerramentas.zCaixaValores();
            txtTotII = new zFerramentas.zCaixaValores();
            txtTotDesconto = new zFerramentas.zCaixaValores();
            txtTotSeguro = new zFerramentas.zCaixaValores();
            txtTotICMS = new zFerramentas.zCaixaValores();
            txtTotFrete = new zFerramentas.zCaixaValores();
            txtTotProdutos = new zFerramentas.zCaixaValores();
            txtTotICMSST = new zFerramentas.zCaixaValores();
            txtBaseCalcICMSST = new zFerramentas.zCaixaValores();
            txtBaseCalcICMS = new zFerramentas.zCaixaValores();
            tpISSQN = new DevExpress.XtraTab.XtraTabPage();
            pagina4 = new System.Windows.Forms.Panel();
            chkDestacar = new System.Windows.Forms.CheckBox();
            chkDeduzir = new System.Windows.Forms.CheckBox();
            label25 = new System.Windows.Forms.Label();
            txtTotServicos = new zFerramentas.zCaixaValores();
            label53 = new System.Windows.Forms.Label();
            label54 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            txtTotServNaoTributICMS = new zFerramentas.zCaixaValores();
            txtCOFINSServ = new zFerramentas.zCaixaValores();
            txtPISServ = new zFerramentas.zCaixaValores();
            txtTotISS = new zFerramentas.zCaixaValores();
            txtBaseCalcISS = new zFerramentas.zCaixaValores();
            tpRetTributos = new DevExpress.XtraTab.XtraTabPage();
            pagina5 = new System.Windows.Forms.Panel();
            label56 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            txtRetPrevSocial = new zFerramentas.zCaixaValores();
            txtValRetCOFINS = new zFerramentas.zCaixaValores();
            txtBaseRetPrevSocial = new zFerramentas.zCaixaValores();
            txtValRetIRRF = new zFerramentas.zCaixaValores();
            txtBaseCalcIRRF = new zFerramentas.zCaixaValores();
            txtValRetCSLL = new zFerramentas.zCaixaValores();
            txtValRetPIS = new zFerramentas.zCaixaValores();
            tpTransporte = new DevExpress.XtraTab.XtraTabPage();
            tabTransporte = new DevExpress.XtraTab.XtraTabControl();
            tpRetencaoICMS = new DevExpress.XtraTab.XtraTabPage();
            pagina6 = new System.Windows.Forms.Panel();
            txtTranspCFOP = new zFerramentas.zCaixaCodigoNumerico();
            label71 = new System.Windows.Forms.Label();
            cboTranspMunicipioRetencao = new zFerramentas.zCaixaCombo();
            cboTranspUFRetencao = new zFerramentas.zCaixaCombo();
            label69 = new System.Windows.Forms.Label();
            label70 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            label67 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            txtTranspAliquota = new zFerramentas.zCaixaValores();
            txtTranspICMSRetido = new zFerramentas.zCaixaValores();
            txtTranspValServico = new zFerramentas.zCaixaValores();
            txtTranspBaseCalculo = new zFerramentas.zCaixaValores();
            tpVeiculo = new DevExpress.XtraTab.XtraTabPage();
            pagina7 = new System.Windows.Forms.Panel();
            txtPlacaVeiculo = new zFerramentas.zCaixaTexto();
            label76 = new System.Windows.Forms.Label();
            label77 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            cboUFVeiculo = new zFerramentas.zCaixaCombo();
            txtRNTCVeiculo = new zFerramentas.zCaixaTexto();
            tpExportacao = new DevExpress.XtraTab.XtraTabPage();
            pagina9 = new System.Windows.Forms.Panel();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            cboUFEmbarque = new zFerramentas.zCaixaCombo();
            txtLocalEmbarq = new zFerramentas.zCaixaTexto();
            tpVolumes = new DevExpress.XtraTab.XtraTabPage();
            pagina8 = new System.Windows.Forms.Panel();
            txtQuantidade = new zFerramentas.zCaixaValores();
            txtPesoBruto = new zFerramentas.zCaixaValores();
            txtPesoLiquido = new zFerramentas.zCaixaValores();
            label86 = new System.Windows.Forms.Label();
            label85 = new System.Windows.Forms.Label();
            txtNumeracao = new zFerramentas.zCaixaTexto();
            label84 = new System.Windows.Forms.Label();
            txtMarca = new zFerramentas.zCaixaTexto();
            label83 = new System.Windows.Forms.Label();
            txtEspecie = new zFerramentas.zCaixaTexto();
            label82 = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            painelFrete = new System.Windows.Forms.Panel();
            pnTransportador = new zFerramentas.zPainel();
            btTransportadorAtualizar = new zFerramentas.zBotao();
            cboTransportador = new zFerramentas.zCaixaCombo();
            cboTransportadorEndereco = new zFerramentas.zCaixaCombo();
            label14 = new System.Windows.Forms.Label();
            btTransportadorBuscar = new zFerramentas.zBotao();
            label15 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            cboModalidadeFrete = new zFerramentas.zCaixaCombo();
            tpCobranca = new DevExpress.XtraTab.XtraTabPage();
            gpPagamento = new DevExpress.XtraEditors.GroupControl();
            pnDetalhePagto = new System.Windows.Forms.Panel();
            btPagPIX = new DevExpress.XtraEditors.SimpleButton();
            gpPagamentos = new DevExpress.XtraEditors.GroupControl();
            btRemovePagto = new zFerramentas.zBotao();
            dgvPagtos = new System.Windows.Forms.DataGridView();
            colDPImagem = new System.Windows.Forms.DataGridViewImageColumn();
            xcolDPtPag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDPTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDPQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDPValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDPTroco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colNSU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel11 = new System.Windows.Forms.Panel();
            gpTotais = new DevExpress.XtraEditors.GroupControl();
            panel8 = new System.Windows.Forms.Panel();
            lblTotalInformado = new zFerramentas.zLabelValores();
            label22 = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            lblTroco = new zFerramentas.zLabelValores();
            lblInfoTroco = new System.Windows.Forms.Label();
            panel10 = new System.Windows.Forms.Panel();
            lblTotalNFe = new zFerramentas.zLabelValores();
            label24 = new System.Windows.Forms.Label();
            btDinheiro = new DevExpress.XtraEditors.SimpleButton();
            btCarteira = new DevExpress.XtraEditors.SimpleButton();
            btCheque = new DevExpress.XtraEditors.SimpleButton();
            btCartao = new DevExpress.XtraEditors.SimpleButton();
            panel1 = new System.Windows.Forms.Panel();
            gpFatura = new DevExpress.XtraEditors.GroupControl();
            chkGerarFinanceiro = new System.Windows.Forms.CheckBox();
            pnFatura = new System.Windows.Forms.Panel();
            btCadeadoDescAuto = new zFerramentas.zBotao();
            label107 = new System.Windows.Forms.Label();
            txtFaturaValDescFinanc = new zFerramentas.zCaixaValores();
            lblFaturaValDescFinanc = new System.Windows.Forms.Label();
            label104 = new System.Windows.Forms.Label();
            cboCentroR = new zFerramentas.zCaixaCombo();
            txtFaturaValLiquido = new zFerramentas.zCaixaValores();
            txtFaturaNumero = new zFerramentas.zCaixaTexto();
            label90 = new System.Windows.Forms.Label();
            label89 = new System.Windows.Forms.Label();
            txtFaturaValDesconto = new zFerramentas.zCaixaValores();
            label88 = new System.Windows.Forms.Label();
            txtFaturaValOriginal = new zFerramentas.zCaixaValores();
            label87 = new System.Windows.Forms.Label();
            tpInfo = new DevExpress.XtraTab.XtraTabPage();
            gpInfoAdicional = new DevExpress.XtraEditors.GroupControl();
            txtInfoAdicional = new zFerramentas.zCaixaTexto();
            split1 = new DevExpress.XtraEditors.SplitterControl();
            gpInfoComplementar = new DevExpress.XtraEditors.GroupControl();
            btObs = new zFerramentas.zBotao();
            txtInfoComplementar = new zFerramentas.zCaixaTexto();
            panel4 = new System.Windows.Forms.Panel();
            btBoletos = new DevExpress.XtraEditors.SimpleButton();
            btImpAtend = new DevExpress.XtraEditors.SimpleButton();
            btImprimir = new DevExpress.XtraEditors.SimpleButton();
            btExcluir = new DevExpress.XtraEditors.SimpleButton();
            btCancelar = new DevExpress.XtraEditors.SimpleButton();
            btAlterar = new DevExpress.XtraEditors.SimpleButton();
            btNovo = new DevExpress.XtraEditors.SimpleButton();
            btGravar = new DevExpress.XtraEditors.SimpleButton();
            btSair = new DevExpress.XtraEditors.SimpleButton();
            imageList1 = new System.Windows.Forms.ImageList(components);
            lblTitulo = new System.Windows.Forms.Label();
            toolTip = new DevExpress.Utils.ToolTipController(components);
            ((System.ComponentModel.ISupportInitialize)pcNota).BeginInit();
            pcNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabNotaFiscal).BeginInit();
            tabNotaFiscal.SuspendLayout();
            tpPrincipal.SuspendLayout();
            pagina1.SuspendLayout();
            pnNotaExistente.SuspendLayout();
            pnDestinatario.SuspendLayout();
            tpProdutosServicos.SuspendLayout();
            pagina2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvItens).BeginInit();
            panel3.SuspendLayout();
            tpTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabTotais).BeginInit();
            tabTotais.SuspendLayout();
            tpICMS.SuspendLayout();
            pagina3.SuspendLayout();
            tpISSQN.SuspendLayout();
            pagina4.SuspendLayout();
            tpRetTributos.SuspendLayout();
            pagina5.SuspendLayout();
            tpTransporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabTransporte).BeginInit();
            tabTransporte.SuspendLayout();
            tpRetencaoICMS.SuspendLayout();
            pagina6.SuspendLayout();
            tpVeiculo.SuspendLayout();
            pagina7.SuspendLayout();
            tpExportacao.SuspendLayout();
            pagina9.SuspendLayout();
            tpVolumes.SuspendLayout();
            pagina8.SuspendLayout();
            painelFrete.SuspendLayout();
            pnTransportador.SuspendLayout();
            tpCobranca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpPagamento).BeginInit();
            gpPagamento.SuspendLayout();
            pnDetalhePagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpPagamentos).BeginInit();
            gpPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvPagtos).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gpTotais).BeginInit();
            gpTotais.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpFatura).BeginInit();
            gpFatura.SuspendLayout();
            pnFatura.SuspendLayout();
            tpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpInfoAdicional).BeginInit();
            gpInfoAdicional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpInfoComplementar).BeginInit();
            gpInfoComplementar.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // pcNota
            // 
            pcNota.Controls.Add(tabNotaFiscal);
            pcNota.Controls.Add(panel4);
            pcNota.Dock = System.Windows.Forms.DockStyle.Fill;
            pcNota.Location = new System.Drawing.Point(0, 42);
            pcNota.Name = "pcNota";
            pcNota.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            pcNota.Size = new System.Drawing.Size(784, 520);
            pcNota.TabIndex = 21;
            // 
            // tabNotaFiscal
            // 
            tabNotaFiscal.Dock = System.Windows.Forms.DockStyle.Fill;
            tabNotaFiscal.Location = new System.Drawing.Point(5, 5);
            tabNotaFiscal.Name = "tabNotaFiscal";
            tabNotaFiscal.SelectedTabPage = tpPrincipal;
            tabNotaFiscal.Size = new System.Drawing.Size(777, 471);
            tabNotaFiscal.TabIndex = 1;
            tabNotaFiscal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                tpPrincipal,
                tpProdutosServicos,
                tpTotais,
                tpTransporte,
                tpCobranca,
                tpInfo});
            // 
            // tpPrincipal
            // 
            tpPrincipal.Controls.Add(pagina1);
            tpPrincipal.Name = "tpPrincipal";
            tpPrincipal.Size = new System.Drawing.Size(771, 445);
            tpPrincipal.Text = "Página principal";
            // 
            // pagina1
            // 
            pagina1.Controls.Add(lblEstoque);
            pagina1.Controls.Add(cboEstoque);
            pagina1.Controls.Add(lblHEntrada);
            pagina1.Controls.Add(txtHEntrada);
            pagina1.Controls.Add(txtDEntrada);
            pagina1.Controls.Add(lblDEntrada);
            pagina1.Controls.Add(lblModelo);
            pagina1.Controls.Add(txtModelo);
            pagina1.Controls.Add(btAlterarNatOpe);
            pagina1.Controls.Add(btNumeroNF);
            pagina1.Controls.Add(label10);
            pagina1.Controls.Add(txtSerie);
            pagina1.Controls.Add(lblSerieNota);
            pagina1.Controls.Add(cboUFIESubstituto);
            pagina1.Controls.Add(label20);
            pagina1.Controls.Add(txtIESubstituto);
            pagina1.Controls.Add(label13);
            pagina1.Controls.Add(cboResponsavel);
            pagina1.Controls.Add(txtNumNF);
            pagina1.Controls.Add(txtHSaida);
            pagina1.Controls.Add(lblNumeroNota);
            pagina1.Controls.Add(txtDSaida);
            pagina1.Controls.Add(label1);
            pagina1.Controls.Add(label9);
            pagina1.Controls.Add(txtEmissao);
            pagina1.Controls.Add(cboFormaPagto);
            pagina1.Controls.Add(label8);
            pagina1.Controls.Add(cboFinalidade);
            pagina1.Controls.Add(label7);
            pagina1.Controls.Add(cboNatureza);
            pagina1.Controls.Add(label6);
            pagina1.Controls.Add(cboTipoOperacao);
            pagina1.Controls.Add(label4);
            pagina1.Controls.Add(lblDescricaoModelo);
            pagina1.Controls.Add(pnNotaExistente);
            pagina1.Controls.Add(pnDestinatario);
            pagina1.Dock = System.Windows.Forms.DockStyle.Fill;
            pagina1.Location = new System.Drawing.Point(0, 0);
            pagina1.Name = "pagina1";
            pagina1.Padding = new System.Windows.Forms.Padding(0, 0, 21, 0);
            pagina1.Size = new System.Drawing.Size(771, 445);
            pagina1.TabIndex = 29;
            // 
            // lblEstoque
            // 
            lblEstoque.AutoSize = true;
            lblEstoque.Enabled = false;
            lblEstoque.Location = new System.Drawing.Point(386, 251);
            lblEstoque.Name = "lblEstoque";
            lblEstoque.Size = new System.Drawing.Size(106, 13);
            lblEstoque.TabIndex = 640;
            lblEstoque.Text = "Controle de Estoque:";
            // 
            // cboEstoque
            // 
            cboEstoque.AceitarIndiceZero = true;
            cboEstoque.AceitarVazio = false;
            cboEstoque.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            cboEstoque.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            cboEstoque.BackColorAoSair = System.Drawing.Color.Empty;
            cboEstoque.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboEstoque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboEstoque.Enabled = false;
            cboEstoque.EnterToTab = true;
            cboEstoque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboEstoque.FormattingEnabled = true;
            cboEstoque.Items.AddRange(new object[] {
            "0 - NORMAL",
            "1 - NÃO MOVIMENTAR ESTOQUE"});
            cboEstoque.Location = new System.Drawing.Point(498, 248);
            cboEstoque.Name = "cboEstoque";
            cboEstoque.Size = new System.Drawing.Size(220, 21);
            cboEstoque.TabIndex = 12;
            // 
            // lblHEntrada
            // 
            lblHEntrada.AutoSize = true;
            lblHEntrada.Location = new System.Drawing.Point(201, 143);
            lblHEntrada.Name = "lblHEntrada";
            lblHEntrada.Size = new System.Drawing.Size(88, 13);
            lblHEntrada.TabIndex = 638;
            lblHEntrada.Text = "Hora da Entrada:";
            // 
            // txtHEntrada
            // 
            txtHEntrada.AceitarEditar = true;
            txtHEntrada.AceitarVazio = true;
            txtHEntrada.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtHEntrada.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtHEntrada.BackColorAoSair = System.Drawing.Color.Empty;
            txtHEntrada.EnterToTab = true;
            txtHEntrada.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtHEntrada.Location = new System.Drawing.Point(295, 140);
            txtHEntrada.MostrarSegundos = false;
            txtHEntrada.Name = "txtHEntrada";
            txtHEntrada.Size = new System.Drawing.Size(75, 21);
            txtHEntrada.TabIndex = 5;
            txtHEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDEntrada
            // 
            txtDEntrada.AceitarEditar = true;
            txtDEntrada.AceitarVazio = true;
            txtDEntrada.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtDEntrada.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtDEntrada.BackColorAoSair = System.Drawing.Color.Empty;
            txtDEntrada.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDEntrada.EnterToTab = true;
            txtDEntrada.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDEntrada.Location = new System.Drawing.Point(120, 140);
            txtDEntrada.MaxLength = 10;
            txtDEntrada.Name = "txtDEntrada";
            txtDEntrada.Size = new System.Drawing.Size(75, 21);
            txtDEntrada.TabIndex = 4;
            txtDEntrada.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtDEntrada.Valor = new System.DateTime(((long)(0)));
            txtDEntrada.ValorNullable = null;
            // 
            // lblDEntrada
            // 
            lblDEntrada.AutoSize = true;
            lblDEntrada.Location = new System.Drawing.Point(26, 143);
            lblDEntrada.Name = "lblDEntrada";
            lblDEntrada.Size = new System.Drawing.Size(88, 13);
            lblDEntrada.TabIndex = 637;
            lblDEntrada.Text = "Data da Entrada:";
            // 
            // lblModelo
            // 
            lblModelo.AutoSize = true;
            lblModelo.Location = new System.Drawing.Point(69, 35);
            lblModelo.Name = "lblModelo";
            lblModelo.Size = new System.Drawing.Size(45, 13);
            lblModelo.TabIndex = 629;
            lblModelo.Text = "Modelo:";
            // 
            // txtModelo
            // 
            txtModelo.AceitarEditar = true;
            txtModelo.AceitarVazio = false;
            txtModelo.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtModelo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtModelo.BackColorAoSair = System.Drawing.Color.Empty;
            txtModelo.DisableCaret = false;
            txtModelo.DisableSelection = false;
            txtModelo.EnterToTab = true;
            txtModelo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtModelo.Location = new System.Drawing.Point(120, 32);
            txtModelo.MaxLength = 4;
            txtModelo.Name = "txtModelo";
            txtModelo.Size = new System.Drawing.Size(75, 21);
            txtModelo.TabIndex = 0;
            txtModelo.Text = "01";
            txtModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtModelo.Leave += VerExistNF_Leave;
            // 
            // btAlterarNatOpe
            // 
            btAlterarNatOpe.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btAlterarNatOpe.BackColor = System.Drawing.Color.Transparent;
            btAlterarNatOpe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btAlterarNatOpe.Cursor = System.Windows.Forms.Cursors.Hand;
            btAlterarNatOpe.FlatAppearance.BorderSize = 0;
            btAlterarNatOpe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btAlterarNatOpe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btAlterarNatOpe.ForeColor = System.Drawing.Color.Navy;
            btAlterarNatOpe.Image = Properties.Resources.alterar;
            btAlterarNatOpe.ImagemClique = null;
            btAlterarNatOpe.ImagemFundo = null;
            btAlterarNatOpe.ImagemInativo = null;
            btAlterarNatOpe.ImagemMouse = (System.Drawing.Bitmap)resources.GetObject("btAlterarNatOpe.ImagemMouse");
            btAlterarNatOpe.Location = new System.Drawing.Point(718, 194);
            btAlterarNatOpe.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            btAlterarNatOpe.Name = "btAlterarNatOpe";
            btAlterarNatOpe.Size = new System.Drawing.Size(21, 21);
            btAlterarNatOpe.TabIndex = 628;
            btAlterarNatOpe.UseVisualStyleBackColor = false;
            btAlterarNatOpe.Click += btAlterarNatOpe_Click;
            // 
            // btNumeroNF
            // 
            btNumeroNF.BackColor = System.Drawing.Color.Transparent;
            btNumeroNF.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btNumeroNF.Cursor = System.Windows.Forms.Cursors.Hand;
            btNumeroNF.FlatAppearance.BorderSize = 0;
            btNumeroNF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btNumeroNF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btNumeroNF.ForeColor = System.Drawing.Color.Navy;
            btNumeroNF.Image = Properties.Resources.Cadeado;
            btNumeroNF.ImagemClique = null;
            btNumeroNF.ImagemFundo = null;
            btNumeroNF.ImagemInativo = null;
            btNumeroNF.ImagemMouse = Properties.Resources.FundoBotao;
            btNumeroNF.Location = new System.Drawing.Point(195, 86);
            btNumeroNF.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            btNumeroNF.Name = "btNumeroNF";
            btNumeroNF.Size = new System.Drawing.Size(21, 21);
            btNumeroNF.TabIndex = 55;
            btNumeroNF.UseVisualStyleBackColor = false;
            btNumeroNF.Visible = false;
            btNumeroNF.Click += btNumeroNF_Click;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(209, 170);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(80, 13);
            label10.TabIndex = 54;
            label10.Text = "Hora da Saída:";
            // 
            // txtSerie
            // 
            txtSerie.AceitarVazio = false;
            txtSerie.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtSerie.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtSerie.BackColorAoSair = System.Drawing.Color.Empty;
            txtSerie.DisableCaret = false;
            txtSerie.DisableSelection = false;
            txtSerie.EnterToTab = true;
            txtSerie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtSerie.Location = new System.Drawing.Point(120, 59);
            txtSerie.MaxLength = 3;
            txtSerie.Name = "txtSerie";
            txtSerie.QuantDigitos = 3;
            txtSerie.Size = new System.Drawing.Size(75, 21);
            txtSerie.TabIndex = 1;
            txtSerie.Text = "001";
            txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtSerie.Leave += VerExistNF_Leave;
            // 
            // lblSerieNota
            // 
            lblSerieNota.AutoSize = true;
            lblSerieNota.Location = new System.Drawing.Point(80, 62);
            lblSerieNota.Name = "lblSerieNota";
            lblSerieNota.Size = new System.Drawing.Size(34, 13);
            lblSerieNota.TabIndex = 11;
            lblSerieNota.Text = "Série:";
            // 
            // cboUFIESubstituto
            // 
            cboUFIESubstituto.AceitarIndiceZero = true;
            cboUFIESubstituto.AceitarVazio = true;
            cboUFIESubstituto.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            cboUFIESubstituto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            cboUFIESubstituto.BackColorAoSair = System.Drawing.Color.Empty;
            cboUFIESubstituto.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboUFIESubstituto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboUFIESubstituto.EnterToTab = true;
            cboUFIESubstituto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboUFIESubstituto.FormattingEnabled = true;
            cboUFIESubstituto.Location = new System.Drawing.Point(120, 275);
            cboUFIESubstituto.Name = "cboUFIESubstituto";
            cboUFIESubstituto.Size = new System.Drawing.Size(42, 21);
            cboUFIESubstituto.TabIndex = 13;
            cboUFIESubstituto.SelectionChangeCommitted += cboUFIESubstituto_SelectionChangeCommitted;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(44, 278);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(70, 13);
            label20.TabIndex = 53;
            label20.Text = "IE Substituto:";
            // 
            // txtIESubstituto
            // 
            txtIESubstituto.AceitarVazio = true;
            txtIESubstituto.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtIESubstituto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtIESubstituto.BackColorAoSair = System.Drawing.Color.Empty;
            txtIESubstituto.EnterToTab = true;
            txtIESubstituto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtIESubstituto.Location = new System.Drawing.Point(168, 275);
            txtIESubstituto.Name = "txtIESubstituto";
            txtIESubstituto.Size = new System.Drawing.Size(112, 21);
            txtIESubstituto.TabIndex = 14;
            txtIESubstituto.UF = null;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(42, 375);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(72, 13);
            label13.TabIndex = 51;
            label13.Text = "Responsável:";
            // 
            // cboResponsavel
            // 
            cboResponsavel.AceitarIndiceZero = true;
            cboResponsavel.AceitarVazio = true;
            cboResponsavel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboResponsavel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboResponsavel.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            cboResponsavel.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            cboResponsavel.BackColorAoSair = System.Drawing.Color.Empty;
            cboResponsavel.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            cboResponsavel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboResponsavel.EnterToTab = true;
            cboResponsavel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboResponsavel.FormattingEnabled = true;
            cboResponsavel.Location = new System.Drawing.Point(120, 372);
            cboResponsavel.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            cboResponsavel.Name = "cboResponsavel";
            cboResponsavel.Size = new System.Drawing.Size(598, 21);
            cboResponsavel.TabIndex = 17;
            // 
            // txtNumNF
            // 
            txtNumNF.AceitarVazio = true;
            txtNumNF.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtNumNF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtNumNF.BackColorAoSair = System.Drawing.Color.Empty;
            txtNumNF.DisableCaret = false;
            txtNumNF.DisableSelection = false;
            txtNumNF.EnterToTab = true;
            txtNumNF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtNumNF.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            txtNumNF.Location = new System.Drawing.Point(120, 86);
            txtNumNF.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            txtNumNF.MaxLength = 9;
            txtNumNF.Name = "txtNumNF";
            txtNumNF.QuantDigitos = 9;
            txtNumNF.Size = new System.Drawing.Size(75, 21);
            txtNumNF.TabIndex = 2;
            txtNumNF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtNumNF.Leave += VerExistNF_Leave;
            // 
            // txtHSaida
            // 
            txtHSaida.AceitarEditar = true;
            txtHSaida.AceitarVazio = true;
            txtHSaida.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtHSaida.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtHSaida.BackColorAoSair = System.Drawing.Color.Empty;
            txtHSaida.EnterToTab = true;
            txtHSaida.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtHSaida.Location = new System.Drawing.Point(295, 167);
            txtHSaida.MostrarSegundos = false;
            txtHSaida.Name = "txtHSaida";
            txtHSaida.Size = new System.Drawing.Size(75, 21);
            txtHSaida.TabIndex = 7;
            txtHSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblNumeroNota
            // 
            lblNumeroNota.AutoSize = true;
            lblNumeroNota.Location = new System.Drawing.Point(26, 89);
            lblNumeroNota.Name = "lblNumeroNota";
            lblNumeroNota.Size = new System.Drawing.Size(88, 13);
            lblNumeroNota.TabIndex = 10;
            lblNumeroNota.Text = "Número da Nota:";
            // 
            // txtDSaida
            // 
            txtDSaida.AceitarEditar = true;
            txtDSaida.AceitarVazio = false;
            txtDSaida.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtDSaida.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtDSaida.BackColorAoSair = System.Drawing.Color.Empty;
            txtDSaida.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDSaida.EnterToTab = true;
            txtDSaida.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtDSaida.Location = new System.Drawing.Point(120, 167);
            txtDSaida.MaxLength = 10;
            txtDSaida.Name = "txtDSaida";
            txtDSaida.Size = new System.Drawing.Size(75, 21);
            txtDSaida.TabIndex = 6;
            txtDSaida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtDSaida.Valor = new System.DateTime(((long)(0)));
            txtDSaida.ValorNullable = null;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(34, 170);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(80, 13);
            label1.TabIndex = 42;
            label1.Text = "Data da Saída:";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(381, 224);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(111, 13);
            label9.TabIndex = 25;
            label9.Text = "Forma de Pagamento:";
            // 
            // txtEmissao
            // 
            txtEmissao.AceitarEditar = true;
            txtEmissao.AceitarVazio = false;
            txtEmissao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtEmissao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtEmissao.BackColorAoSair = System.Drawing.Color.Empty;
            txtEmissao.EnterToTab = true;
            txtEmissao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtEmissao.Location = new System.Drawing.Point(120, 113);
            txtEmissao.MaxLength = 10;
            txtEmissao.Name = "txtEmissao";
            txtEmissao.Size = new System.Drawing.Size(75, 21);
            txtEmissao.TabIndex = 3;
            txtEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtEmissao.Valor = new System.DateTime(((long)(0)));
            txtEmissao.ValorNullable = null;
            // 
            // cboFormaPagto
            // 
            cboFormaPagto.AceitarIndiceZero = true;
            cboFormaPagto.AceitarVazio = false;
            cboFormaPagto.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            cboFormaPagto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            cboFormaPagto.BackColorAoSair = System.Drawing.Color.Empty;
            cboFormaPagto.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboFormaPagto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFormaPagto.EnterToTab = true;
            cboFormaPagto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboFormaPagto.FormattingEnabled = true;
            cboFormaPagto.Items.AddRange(new object[] {
            "0 - PAGAMENTO À VISTA",
            "1 - PAGAMENTO À PRAZO",
            "2 - OUTROS"});
            cboFormaPagto.Location = new System.Drawing.Point(498, 221);
            cboFormaPagto.Name = "cboFormaPagto";
            cboFormaPagto.Size = new System.Drawing.Size(220, 21);
            cboFormaPagto.TabIndex = 10;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(18, 251);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(96, 13);
            label8.TabIndex = 23;
            label8.Text = "Tipo da Operação:";
            // 
            // cboFinalidade
            // 
            cboFinalidade.AceitarIndiceZero = true;
            cboFinalidade.AceitarVazio = false;
            cboFinalidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            cboFinalidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            cboFinalidade.BackColorAoSair = System.Drawing.Color.Empty;
            cboFinalidade.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboFinalidade.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboFinalidade.EnterToTab = true;
            cboFinalidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboFinalidade.FormattingEnabled = true;
            cboFinalidade.Items.AddRange(new object[] {
            "1 - NORMAL",
            "2 - COMPLEMENTAR",
            "3 - AJUSTE"});
            cboFinalidade.Location = new System.Drawing.Point(120, 221);
            cboFinalidade.Name = "cboFinalidade";
            cboFinalidade.Size = new System.Drawing.Size(220, 21);
            cboFinalidade.TabIndex = 9;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(61, 197);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(53, 13);
            label7.TabIndex = 22;
            label7.Text = "Natureza:";
            // 
            // cboNatureza
            // 
            cboNatureza.AceitarIndiceZero = true;
            cboNatureza.AceitarVazio = true;
            cboNatureza.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cboNatureza.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cboNatureza.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            cboNatureza.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            cboNatureza.BackColorAoSair = System.Drawing.Color.Empty;
            cboNatureza.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboNatureza.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboNatureza.EnterToTab = true;
            cboNatureza.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboNatureza.FormattingEnabled = true;
            cboNatureza.Location = new System.Drawing.Point(120, 194);
            cboNatureza.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            cboNatureza.MaxLength = 60;
            cboNatureza.Name = "cboNatureza";
            cboNatureza.Size = new System.Drawing.Size(598, 21);
            cboNatureza.TabIndex = 8;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(56, 224);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(58, 13);
            label6.TabIndex = 21;
            label6.Text = "Finalidade:";
            // 
            // cboTipoOperacao
            // 
            cboTipoOperacao.AceitarIndiceZero = true;
            cboTipoOperacao.AceitarVazio = false;
            cboTipoOperacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            cboTipoOperacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            cboTipoOperacao.BackColorAoSair = System.Drawing.Color.Empty;
            cboTipoOperacao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboTipoOperacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTipoOperacao.EnterToTab = true;
            cboTipoOperacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboTipoOperacao.FormattingEnabled = true;
            cboTipoOperacao.Items.AddRange(new object[] {
            "0 - ENTRADA",
            "1 - SAÍDA"});
            cboTipoOperacao.Location = new System.Drawing.Point(120, 248);
            cboTipoOperacao.Name = "cboTipoOperacao";
            cboTipoOperacao.Size = new System.Drawing.Size(220, 21);
            cboTipoOperacao.TabIndex = 11;
            cboTipoOperacao.SelectedIndexChanged += cboTipoOperacao_SelectedIndexChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(24, 116);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(90, 13);
            label4.TabIndex = 19;
            label4.Text = "Data de Emissão:";
            // 
            // lblDescricaoModelo
            // 
            lblDescricaoModelo.AutoSize = true;
            lblDescricaoModelo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDescricaoModelo.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            lblDescricaoModelo.Location = new System.Drawing.Point(201, 35);
            lblDescricaoModelo.Name = "lblDescricaoModelo";
            lblDescricaoModelo.Size = new System.Drawing.Size(78, 15);
            lblDescricaoModelo.TabIndex = 630;
            lblDescricaoModelo.Text = "NOTA FISCAL";
            // 
            // pnNotaExistente
            // 
            pnNotaExistente.BackColor = System.Drawing.Color.White;
            pnNotaExistente.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 192);
            pnNotaExistente.BorderColor = System.Drawing.Color.Empty;
            pnNotaExistente.Controls.Add(btExibirDadosNF);
            pnNotaExistente.Controls.Add(label79);
            pnNotaExistente.Curvature = 4;
            pnNotaExistente.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            pnNotaExistente.Location = new System.Drawing.Point(108, 32);
            pnNotaExistente.Name = "pnNotaExistente";
            pnNotaExistente.Padding = new System.Windows.Forms.Padding(5);
            pnNotaExistente.Size = new System.Drawing.Size(610, 75);
            pnNotaExistente.TabIndex = 45;
            pnNotaExistente.TextPanel = null;
            pnNotaExistente.Visible = false;
            // 
            // btExibirDadosNF
            // 
            btExibirDadosNF.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btExibirDadosNF.Location = new System.Drawing.Point(514, 44);
            btExibirDadosNF.Name = "btExibirDadosNF";
            btExibirDadosNF.Size = new System.Drawing.Size(88, 23);
            btExibirDadosNF.TabIndex = 1;
            btExibirDadosNF.Text = "E&xibir dados";
            btExibirDadosNF.Click += btExibirDadosNF_Click;
            // 
            // label79
            // 
            label79.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label79.ForeColor = System.Drawing.Color.Black;
            label79.Location = new System.Drawing.Point(407, 5);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(195, 36);
            label79.TabIndex = 3;
            label79.Text = "Já existe uma nota fiscal cadastrada com os dados informados.";
            label79.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnDestinatario
            // 
            pnDestinatario.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            pnDestinatario.BackColor2 = System.Drawing.Color.FromArgb(213, 233, 254);
            pnDestinatario.BorderColor = System.Drawing.Color.FromArgb(129, 174, 219);
            pnDestinatario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnDestinatario.Controls.Add(btDestinatarioAtualizar);
            pnDestinatario.Controls.Add(cboDestinatario);
            pnDestinatario.Controls.Add(cboDestinatarioEndereco);
            pnDestinatario.Controls.Add(label12);
            pnDestinatario.Controls.Add(btDestinatarioBuscar);
            pnDestinatario.Controls.Add(label11);
            pnDestinatario.Curvature = 4;
            pnDestinatario.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            pnDestinatario.Location = new System.Drawing.Point(21, 302);
            pnDestinatario.Name = "pnDestinatario";
            pnDestinatario.Padding = new System.Windows.Forms.Padding(5);
            pnDestinatario.Size = new System.Drawing.Size(726, 64);
            pnDestinatario.TabIndex = 15;
            pnDestinatario.TextPanel = null;
            // 
            // btDestinatarioAtualizar
            // 
            btDestinatarioAtualizar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btDestinatarioAtualizar.BackColor = System.Drawing.Color.Transparent;
            btDestinatarioAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btDestinatarioAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            btDestinatarioAtualizar.FlatAppearance.BorderSize = 0;
            btDestinatarioAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
InitializeComponentPart2();
InitializeComponentPart3();
InitializeComponentPart4();
InitializeComponentPart5();
        }
    }
}
