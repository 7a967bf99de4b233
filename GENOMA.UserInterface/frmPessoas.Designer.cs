namespace GENOMA.UserInterface
{
    public partial class frmPessoas : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            tabPessoa = new DevExpress.XtraTab.XtraTabControl();
            tabPrincipal = new DevExpress.XtraTab.XtraTabPage();
            lblInfoIdentificacao = new System.Windows.Forms.Label();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            txtObs = new zFerramentas.zCaixaTexto();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            chkCliente = new System.Windows.Forms.CheckBox();
            chkCondutor = new System.Windows.Forms.CheckBox();
            chkFornecedor = new System.Windows.Forms.CheckBox();
            chkColaborador = new System.Windows.Forms.CheckBox();
            chkFuncionario = new System.Windows.Forms.CheckBox();
            chkContabilista = new System.Windows.Forms.CheckBox();
            chkTransportador = new System.Windows.Forms.CheckBox();
            gpEnderecos = new DevExpress.XtraEditors.GroupControl();
            panel2 = new System.Windows.Forms.Panel();
            btEnderecoNovo = new zFerramentas.zBotao();
            btEnderecoAlterar = new zFerramentas.zBotao();
            btEnderecoMapa = new zFerramentas.zBotao();
            btEnderecoExcluir = new zFerramentas.zBotao();
            lvEnderecos = new System.Windows.Forms.ListView();
            lvColIdEndereco = new System.Windows.Forms.ColumnHeader();
            lvColLogradouro = new System.Windows.Forms.ColumnHeader();
            lvColNumero = new System.Windows.Forms.ColumnHeader();
            lvColBairro = new System.Windows.Forms.ColumnHeader();
            lvColCEP = new System.Windows.Forms.ColumnHeader();
            lvColCidade = new System.Windows.Forms.ColumnHeader();
            lvColUF = new System.Windows.Forms.ColumnHeader();
            lvComplemento = new System.Windows.Forms.ColumnHeader();
            lvColNomeCF = new System.Windows.Forms.ColumnHeader();
            lvColIE = new System.Windows.Forms.ColumnHeader();
            lvColTipo = new System.Windows.Forms.ColumnHeader();
            lvColCobranca = new System.Windows.Forms.ColumnHeader();
            lvInativo = new System.Windows.Forms.ColumnHeader();
            lvDataInativo = new System.Windows.Forms.ColumnHeader();
            pnEndereco = new System.Windows.Forms.Panel();
            lblIdentificacao = new System.Windows.Forms.Label();
            txtIdentificacao = new zFerramentas.zCaixaCodigoNumerico();
            chkEstrangeiro = new System.Windows.Forms.CheckBox();
            txtCelular = new zFerramentas.zCaixaTexto();
            label29 = new System.Windows.Forms.Label();
            txtTelefoneCom = new zFerramentas.zCaixaTexto();
            label28 = new System.Windows.Forms.Label();
            txtTelefoneRes = new zFerramentas.zCaixaTexto();
            label2 = new System.Windows.Forms.Label();
            pnJuridica = new System.Windows.Forms.Panel();
            cboIndIEDest = new zFerramentas.zCaixaCombo();
            txtIE = new zFerramentas.zCaixaIE();
            txtSUFRAMA = new zFerramentas.zCaixaTexto();
            lblSUFRAMA = new System.Windows.Forms.Label();
            txtIM = new zFerramentas.zCaixaTexto();
            lblCNAE = new System.Windows.Forms.Label();
            lblIM = new System.Windows.Forms.Label();
            txtCNAE = new zFerramentas.zCaixaTexto();
            cboUFIE = new zFerramentas.zCaixaCombo();
            txtContato = new zFerramentas.zCaixaTexto();
            label27 = new System.Windows.Forms.Label();
            lblIE = new System.Windows.Forms.Label();
            txtCNPJ = new zFerramentas.zCaixaCPFCNPJ();
            lblCNPJ = new System.Windows.Forms.LinkLabel();
            txtFantasia = new zFerramentas.zCaixaTexto();
            label38 = new System.Windows.Forms.Label();
            pnFisica = new System.Windows.Forms.Panel();
            cboOE = new zFerramentas.zCaixaCombo();
            cboOEUF = new zFerramentas.zCaixaCombo();
            lblOE = new System.Windows.Forms.Label();
            txtNacionalidade = new zFerramentas.zCaixaTexto();
            label21 = new System.Windows.Forms.Label();
            txtRG = new zFerramentas.zCaixaTexto();
            lblRG = new System.Windows.Forms.Label();
            txtCPF = new zFerramentas.zCaixaCPFCNPJ();
            lblCPF = new System.Windows.Forms.Label();
            txtConjuge = new zFerramentas.zCaixaTexto();
            lblConjuge = new System.Windows.Forms.Label();
            cboEstadoCivil = new zFerramentas.zCaixaCombo();
            label23 = new System.Windows.Forms.Label();
            txtNaturalidade = new zFerramentas.zCaixaTexto();
            label22 = new System.Windows.Forms.Label();
            cboSexo = new zFerramentas.zCaixaCombo();
            label20 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            txtNascimento = new zFerramentas.zCaixaDatas();
            txtFiliacao = new zFerramentas.zCaixaTexto();
            label17 = new System.Windows.Forms.Label();
            txtEmail = new zFerramentas.zCaixaTexto();
            label18 = new System.Windows.Forms.Label();
            cboTipo = new zFerramentas.zCaixaCombo();
            txtHomePage = new zFerramentas.zCaixaTexto();
            lblTipo = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            txtNome = new zFerramentas.zCaixaTexto();
            lblNome = new System.Windows.Forms.Label();
            gpImagem = new DevExpress.XtraEditors.GroupControl();
            panel4 = new System.Windows.Forms.Panel();
            btSelecionarImagem = new zFerramentas.zBotao();
            btCapturarImagem = new zFerramentas.zBotao();
            btExcluirImagem = new zFerramentas.zBotao();
            pcImagem = new System.Windows.Forms.PictureBox();
            tpComplementos = new DevExpress.XtraTab.XtraTabPage();
            tabComplementares = new DevExpress.XtraTab.XtraTabControl();
            tpEmpregoRenda = new DevExpress.XtraTab.XtraTabPage();
            label30 = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            txtTelefones = new zFerramentas.zCaixaTexto();
            label24 = new System.Windows.Forms.Label();
            txtRendaMensal = new zFerramentas.zCaixaValores();
            txtAdmissao = new zFerramentas.zCaixaDatas();
            txtLocalTrabalho = new zFerramentas.zCaixaTexto();
            label25 = new System.Windows.Forms.Label();
            txtEndereco = new zFerramentas.zCaixaTexto();
            label31 = new System.Windows.Forms.Label();
            txtProfissao = new zFerramentas.zCaixaTexto();
            label39 = new System.Windows.Forms.Label();
            tpSocios = new DevExpress.XtraTab.XtraTabPage();
            pnSocio = new System.Windows.Forms.Panel();
            panel12 = new System.Windows.Forms.Panel();
            panel13 = new System.Windows.Forms.Panel();
            btAddSocio = new zFerramentas.zBotao();
            tpRefComercial = new DevExpress.XtraTab.XtraTabPage();
            pnRefComercial = new System.Windows.Forms.Panel();
            panel6 = new System.Windows.Forms.Panel();
            panel5 = new System.Windows.Forms.Panel();
            btAddRefComercial = new zFerramentas.zBotao();
            tpRefPessoais = new DevExpress.XtraTab.XtraTabPage();
            pnRefPessoal = new System.Windows.Forms.Panel();
            panel8 = new System.Windows.Forms.Panel();
            panel9 = new System.Windows.Forms.Panel();
            btAddRefPessoal = new zFerramentas.zBotao();
            tpBancarios = new DevExpress.XtraTab.XtraTabPage();
            pnConta = new System.Windows.Forms.Panel();
            panel10 = new System.Windows.Forms.Panel();
            panel11 = new System.Windows.Forms.Panel();
            btAddConta = new zFerramentas.zBotao();
            tpInfoComplOutras = new DevExpress.XtraTab.XtraTabPage();
            chkIncentivoFiscal = new System.Windows.Forms.CheckBox();
            chkIncentivadorCultural = new System.Windows.Forms.CheckBox();
            cboRegimeTributarioEspecial = new zFerramentas.zCaixaCombo();
            label44 = new System.Windows.Forms.Label();
            cboRegimeTributario = new zFerramentas.zCaixaCombo();
            label45 = new System.Windows.Forms.Label();
            chkOrgaoPublico = new System.Windows.Forms.CheckBox();
            tabSituacao = new DevExpress.XtraTab.XtraTabPage();
            btCadeadoSituacao = new zFerramentas.zBotao();
            pnExclusivoCliente = new System.Windows.Forms.Panel();
            chkRetemTributos = new System.Windows.Forms.CheckBox();
            chkPrecosExclusivos = new System.Windows.Forms.CheckBox();
            chkDescAutoFinanc = new System.Windows.Forms.CheckBox();
            btCadeadoDescAuto = new zFerramentas.zBotao();
            label5 = new System.Windows.Forms.Label();
            lblDescAuto = new System.Windows.Forms.Label();
            txtDescAuto = new zFerramentas.zCaixaValores();
            label6 = new System.Windows.Forms.Label();
            lblQtdDias1Vencto = new System.Windows.Forms.Label();
            txtQtdDias1Vencto = new zFerramentas.zCaixaCodigoNumerico();
            label4 = new System.Windows.Forms.Label();
            btCadeadoTabelaPreco = new zFerramentas.zBotao();
            cboTabelaPreco = new zFerramentas.zCaixaCombo();
            lblMensagemTitulo = new System.Windows.Forms.Label();
            txtMensagemTitulo = new zFerramentas.zCaixaTexto();
            chkMensagensTituloBaixa = new System.Windows.Forms.CheckBox();
            chkDeduzir = new System.Windows.Forms.CheckBox();
            lblTipoLimite = new System.Windows.Forms.Label();
            cboTipoLimite = new zFerramentas.zCaixaCombo();
            chkCondicional = new System.Windows.Forms.CheckBox();
            lblMensagem = new System.Windows.Forms.Label();
            txtMensagem = new zFerramentas.zCaixaTexto();
            lblCreditoMensal = new System.Windows.Forms.Label();
            txtLimite = new zFerramentas.zCaixaValores();
            lblObs = new System.Windows.Forms.Label();
            chkObservacoes = new System.Windows.Forms.CheckBox();
            chkMensagens = new System.Windows.Forms.CheckBox();
            chkPrazos = new System.Windows.Forms.CheckBox();
            chkLimites = new System.Windows.Forms.CheckBox();
            chkCheques = new System.Windows.Forms.CheckBox();
            chkInativo = new System.Windows.Forms.CheckBox();
            tabFuncionario = new DevExpress.XtraTab.XtraTabPage();
            btFuncaoAlterar = new zFerramentas.zBotao();
            btDepartamentoAlterar = new zFerramentas.zBotao();
            gpAcesso = new DevExpress.XtraEditors.GroupControl();
            btAlterarGrupoAcesso = new zFerramentas.zBotao();
            pnAcesso = new System.Windows.Forms.Panel();
            txtLogin = new zFerramentas.zCaixaTexto();
            lblLogin = new System.Windows.Forms.Label();
            cboGrupoAcesso = new zFerramentas.zCaixaCombo();
            lblGrupoAcesso = new System.Windows.Forms.Label();
            chkAcesso = new System.Windows.Forms.CheckBox();
            cboFuncao = new zFerramentas.zCaixaCombo();
            label34 = new System.Windows.Forms.Label();
            cboDepartamento = new zFerramentas.zCaixaCombo();
            label33 = new System.Windows.Forms.Label();
            tabContabilista = new DevExpress.XtraTab.XtraTabPage();
            txtCNPJContador = new zFerramentas.zCaixaCPFCNPJ();
            label1 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            txtDataFim = new zFerramentas.zCaixaDatas();
            txtDataInicio = new zFerramentas.zCaixaDatas();
            txtCRC = new zFerramentas.zCaixaTexto();
            label3 = new System.Windows.Forms.Label();
            tpTransportador = new DevExpress.XtraTab.XtraTabPage();
            label12 = new System.Windows.Forms.Label();
            cboTipoProprietario = new zFerramentas.zCaixaCombo();
            label11 = new System.Windows.Forms.Label();
            gpVeiculos = new DevExpress.XtraEditors.GroupControl();
            panel3 = new System.Windows.Forms.Panel();
            btVeiculoIncluir = new zFerramentas.zBotao();
            btVeiculoAlterar = new zFerramentas.zBotao();
            btVeiculoExcluir = new zFerramentas.zBotao();
            dgvVeiculos = new zFerramentas.zGrade();
            colidVeiculo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPlaca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colidUF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTipoCarroceria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTipoRodado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCapacidadeKG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCapacidadeM3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colReboque = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            txtCIOT = new zFerramentas.zCaixaCodigoNumerico();
            label7 = new System.Windows.Forms.Label();
            txtRNTRC = new zFerramentas.zCaixaCodigoNumerico();
            tpItens = new DevExpress.XtraTab.XtraTabPage();
            pnItensExclusivos = new System.Windows.Forms.Panel();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            dgvItens = new zFerramentas.zGrade();
            xcolidCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCodigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colidMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colFator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCadastroItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAtualizacaoItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPesoBruto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPesoLiquido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel16 = new System.Windows.Forms.Panel();
            btExcluirItem = new DevExpress.XtraEditors.SimpleButton();
            btAlterarItem = new DevExpress.XtraEditors.SimpleButton();
            btIncluirItem = new DevExpress.XtraEditors.SimpleButton();
            label36 = new System.Windows.Forms.Label();
            lblQtdItens = new System.Windows.Forms.Label();
            tpRetemTributos = new DevExpress.XtraTab.XtraTabPage();
            txtPercRetINSS_servico = new zFerramentas.zCaixaValores();
            label43 = new System.Windows.Forms.Label();
            txtPercRetINSS = new zFerramentas.zCaixaValores();
            label42 = new System.Windows.Forms.Label();
            label67 = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            txtPercRetCOFINS_servico = new zFerramentas.zCaixaValores();
            txtPercRetIRRF_servico = new zFerramentas.zCaixaValores();
            txtPercRetCSLL_servico = new zFerramentas.zCaixaValores();
            txtPercRetPIS_servico = new zFerramentas.zCaixaValores();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            txtInfComplementarNFSe = new zFerramentas.zCaixaTexto();
            gpInfoComplementarNFe = new DevExpress.XtraEditors.GroupControl();
            txtInfComplementarNFe = new zFerramentas.zCaixaTexto();
            gpF600 = new DevExpress.XtraEditors.GroupControl();
            txtCOD_REC = new zFerramentas.zCaixaTexto();
            cboIND_DEC = new zFerramentas.zCaixaCombo();
            cboIND_NAT_REC = new zFerramentas.zCaixaCombo();
            cboIND_NAT_RET = new zFerramentas.zCaixaCombo();
            label32 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            txtPercRetCOFINS = new zFerramentas.zCaixaValores();
            txtPercRetIRRF = new zFerramentas.zCaixaValores();
            txtPercRetCSLL = new zFerramentas.zCaixaValores();
            txtPercRetPIS = new zFerramentas.zCaixaValores();
            panel1 = new System.Windows.Forms.Panel();
            btImprimir = new DevExpress.XtraEditors.SimpleButton();
            btFechar = new DevExpress.XtraEditors.SimpleButton();
            pnNavegacao = new System.Windows.Forms.Panel();
            lblRegistro = new System.Windows.Forms.Label();
            btAnterior = new zFerramentas.zBotao();
            btPrimeiro = new zFerramentas.zBotao();
            btProximo = new zFerramentas.zBotao();
            btUltimo = new zFerramentas.zBotao();
            zBotao1 = new zFerramentas.zBotao();
            btNovo = new DevExpress.XtraEditors.SimpleButton();
            btGravar = new DevExpress.XtraEditors.SimpleButton();
            btExcluir = new DevExpress.XtraEditors.SimpleButton();
            pnCabecalho = new System.Windows.Forms.Panel();
            pnCadastro = new System.Windows.Forms.Panel();
            lblCadastro2 = new System.Windows.Forms.Label();
            lblCadastro1 = new System.Windows.Forms.Label();
            pnAtualizacao = new System.Windows.Forms.Panel();
            lblAtualizacao2 = new System.Windows.Forms.Label();
            lblAtualizacao1 = new System.Windows.Forms.Label();
            lblTitulo = new System.Windows.Forms.Label();
            toolTip = new DevExpress.Utils.ToolTipController(components);
            eProvider = new System.Windows.Forms.ErrorProvider(components);
            panelControl1.BeginInit();
            panelControl1.SuspendLayout();
            tabPessoa.BeginInit();
            tabPessoa.SuspendLayout();
            tabPrincipal.SuspendLayout();
            groupControl1.BeginInit();
            groupControl1.SuspendLayout();
            groupControl2.BeginInit();
            groupControl2.SuspendLayout();
            gpEnderecos.BeginInit();
            gpEnderecos.SuspendLayout();
            panel2.SuspendLayout();
            pnJuridica.SuspendLayout();
            pnFisica.SuspendLayout();
            gpImagem.BeginInit();
            gpImagem.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcImagem).BeginInit();
            tpComplementos.SuspendLayout();
            tabComplementares.BeginInit();
            tabComplementares.SuspendLayout();
            tpEmpregoRenda.SuspendLayout();
            tpSocios.SuspendLayout();
            panel13.SuspendLayout();
            tpRefComercial.SuspendLayout();
            panel5.SuspendLayout();
            tpRefPessoais.SuspendLayout();
            panel9.SuspendLayout();
            tpBancarios.SuspendLayout();
            panel11.SuspendLayout();
            tpInfoComplOutras.SuspendLayout();
            tabSituacao.SuspendLayout();
            pnExclusivoCliente.SuspendLayout();
            tabFuncionario.SuspendLayout();
            gpAcesso.BeginInit();
            gpAcesso.SuspendLayout();
            pnAcesso.SuspendLayout();
            tabContabilista.SuspendLayout();
            tpTransportador.SuspendLayout();
            gpVeiculos.BeginInit();
            gpVeiculos.SuspendLayout();
            panel3.SuspendLayout();
            dgvVeiculos.BeginInit();
            tpItens.SuspendLayout();
            pnItensExclusivos.SuspendLayout();
            groupControl3.BeginInit();
            groupControl3.SuspendLayout();
            dgvItens.BeginInit();
            panel16.SuspendLayout();
            tpRetemTributos.SuspendLayout();
            groupControl4.BeginInit();
            groupControl4.SuspendLayout();
            gpInfoComplementarNFe.BeginInit();
            gpInfoComplementarNFe.SuspendLayout();
            gpF600.BeginInit();
            gpF600.SuspendLayout();
            panel1.SuspendLayout();
            pnNavegacao.SuspendLayout();
            pnCabecalho.SuspendLayout();
            pnCadastro.SuspendLayout();
            pnAtualizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)eProvider).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(tabPessoa);
            panelControl1.Controls.Add(panel1);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 42);
            panelControl1.Name = "panelControl1";
            panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            panelControl1.Size = new System.Drawing.Size(984, 597);
            panelControl1.TabIndex = 0;
            // 
            // tabPessoa
            // 
            tabPessoa.Dock = System.Windows.Forms.DockStyle.Fill;
            tabPessoa.Location = new System.Drawing.Point(5, 5);
            tabPessoa.Name = "tabPessoa";
            tabPessoa.SelectedTabPage = tabPrincipal;
            tabPessoa.Size = new System.Drawing.Size(977, 548);
            tabPessoa.TabIndex = 0;
            tabPessoa.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabPrincipal, tpComplementos, tabSituacao, tabFuncionario, tabContabilista, tpTransportador, tpItens, tpRetemTributos });
            // 
            // tabPrincipal
            // 
            tabPrincipal.AutoScroll = true;
            tabPrincipal.Controls.Add(lblInfoIdentificacao);
            tabPrincipal.Controls.Add(groupControl1);
            tabPrincipal.Controls.Add(groupControl2);
            tabPrincipal.Controls.Add(gpEnderecos);
            tabPrincipal.Controls.Add(lblIdentificacao);
            tabPrincipal.Controls.Add(txtIdentificacao);
            tabPrincipal.Controls.Add(chkEstrangeiro);
            tabPrincipal.Controls.Add(txtCelular);
            tabPrincipal.Controls.Add(label29);
            tabPrincipal.Controls.Add(txtTelefoneCom);
            tabPrincipal.Controls.Add(label28);
            tabPrincipal.Controls.Add(txtTelefoneRes);
            tabPrincipal.Controls.Add(label2);
            tabPrincipal.Controls.Add(pnJuridica);
            tabPrincipal.Controls.Add(pnFisica);
            tabPrincipal.Controls.Add(txtEmail);
            tabPrincipal.Controls.Add(label18);
            tabPrincipal.Controls.Add(cboTipo);
            tabPrincipal.Controls.Add(txtHomePage);
            tabPrincipal.Controls.Add(lblTipo);
            tabPrincipal.Controls.Add(label19);
            tabPrincipal.Controls.Add(txtNome);
            tabPrincipal.Controls.Add(lblNome);
            tabPrincipal.Controls.Add(gpImagem);
            tabPrincipal.Name = "tabPrincipal";
            tabPrincipal.Size = new System.Drawing.Size(971, 522);
            tabPrincipal.Text = "Informações básicas";
            // 
            // lblInfoIdentificacao
            // 
            lblInfoIdentificacao.AutoSize = true;
            lblInfoIdentificacao.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblInfoIdentificacao.ForeColor = System.Drawing.Color.FromArgb(88, 88, 88);
            lblInfoIdentificacao.Location = new System.Drawing.Point(614, 37);
            lblInfoIdentificacao.Name = "lblInfoIdentificacao";
            lblInfoIdentificacao.Size = new System.Drawing.Size(239, 13);
            lblInfoIdentificacao.TabIndex = 212;
            lblInfoIdentificacao.Text = "→ Deixe em branco para gerar automaticamente.";
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(txtObs);
            groupControl1.Location = new System.Drawing.Point(614, 60);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(332, 274);
            groupControl1.TabIndex = 100;
            groupControl1.Text = "Observações";
            // 
            // txtObs
            // 
            txtObs.AcceptsReturn = true;
            txtObs.AceitarEditar = true;
            txtObs.AceitarVazio = false;
            txtObs.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtObs.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtObs.BackColorAoSair = System.Drawing.Color.Empty;
            txtObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtObs.DisableCaret = false;
            txtObs.DisableSelection = false;
            txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            txtObs.EnterToTab = false;
            txtObs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtObs.Location = new System.Drawing.Point(2, 22);
            txtObs.MaxLength = 3500;
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtObs.Size = new System.Drawing.Size(328, 250);
            txtObs.TabIndex = 100;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(chkCliente);
            groupControl2.Controls.Add(chkCondutor);
            groupControl2.Controls.Add(chkFornecedor);
            groupControl2.Controls.Add(chkColaborador);
            groupControl2.Controls.Add(chkFuncionario);
            groupControl2.Controls.Add(chkContabilista);
            groupControl2.Controls.Add(chkTransportador);
            groupControl2.Location = new System.Drawing.Point(614, 340);
            groupControl2.Name = "groupControl2";
            groupControl2.Padding = new System.Windows.Forms.Padding(8);
            groupControl2.Size = new System.Drawing.Size(142, 159);
            groupControl2.TabIndex = 200;
            groupControl2.Text = "Tipo:";
            // 
            // chkCliente
            // 
            chkCliente.AutoSize = true;
            chkCliente.Location = new System.Drawing.Point(10, 30);
            chkCliente.Margin = new System.Windows.Forms.Padding(0);
            chkCliente.Name = "chkCliente";
            chkCliente.Size = new System.Drawing.Size(58, 17);
            chkCliente.TabIndex = 200;
            chkCliente.Text = "Cliente";
            chkCliente.UseVisualStyleBackColor = true;
            chkCliente.CheckedChanged += chkCliente_CheckedChanged;
            // 
            // chkCondutor
            // 
            chkCondutor.AutoSize = true;
            chkCondutor.Location = new System.Drawing.Point(10, 81);
            chkCondutor.Margin = new System.Windows.Forms.Padding(0);
            chkCondutor.Name = "chkCondutor";
            chkCondutor.Size = new System.Drawing.Size(128, 17);
            chkCondutor.TabIndex = 203;
            chkCondutor.Text = "Condutor de veículos";
            chkCondutor.UseVisualStyleBackColor = true;
            // 
            // chkFornecedor
            // 
            chkFornecedor.AutoSize = true;
            chkFornecedor.Location = new System.Drawing.Point(10, 47);
            chkFornecedor.Margin = new System.Windows.Forms.Padding(0);
            chkFornecedor.Name = "chkFornecedor";
            chkFornecedor.Size = new System.Drawing.Size(80, 17);
            chkFornecedor.TabIndex = 201;
            chkFornecedor.Text = "Fornecedor";
            chkFornecedor.UseVisualStyleBackColor = true;
            // 
            // chkColaborador
            // 
            chkColaborador.AutoSize = true;
            chkColaborador.Location = new System.Drawing.Point(10, 115);
            chkColaborador.Margin = new System.Windows.Forms.Padding(0);
            chkColaborador.Name = "chkColaborador";
            chkColaborador.Size = new System.Drawing.Size(83, 17);
            chkColaborador.TabIndex = 205;
            chkColaborador.Text = "Colaborador";
            chkColaborador.UseVisualStyleBackColor = true;
            // 
            // chkFuncionario
            // 
            chkFuncionario.AutoSize = true;
            chkFuncionario.Location = new System.Drawing.Point(10, 98);
            chkFuncionario.Margin = new System.Windows.Forms.Padding(0);
            chkFuncionario.Name = "chkFuncionario";
            chkFuncionario.Size = new System.Drawing.Size(81, 17);
            chkFuncionario.TabIndex = 204;
            chkFuncionario.Text = "Funcionário";
            chkFuncionario.UseVisualStyleBackColor = true;
            chkFuncionario.CheckedChanged += chkFuncionario_CheckedChanged;
            // 
            // chkContabilista
            // 
            chkContabilista.AutoSize = true;
            chkContabilista.Location = new System.Drawing.Point(10, 132);
            chkContabilista.Margin = new System.Windows.Forms.Padding(0);
            chkContabilista.Name = "chkContabilista";
            chkContabilista.Size = new System.Drawing.Size(80, 17);
            chkContabilista.TabIndex = 206;
            chkContabilista.Text = "Contabilista";
            chkContabilista.UseVisualStyleBackColor = true;
            chkContabilista.CheckedChanged += chkContador_CheckedChanged;
            // 
            // chkTransportador
            // 
            chkTransportador.AutoSize = true;
            chkTransportador.Location = new System.Drawing.Point(10, 64);
            chkTransportador.Margin = new System.Windows.Forms.Padding(0);
            chkTransportador.Name = "chkTransportador";
            chkTransportador.Size = new System.Drawing.Size(92, 17);
            chkTransportador.TabIndex = 202;
            chkTransportador.Text = "Transportador";
            chkTransportador.UseVisualStyleBackColor = true;
            chkTransportador.CheckedChanged += chkTransportador_CheckedChanged;
            // 
            // gpEnderecos
            // 
            gpEnderecos.Controls.Add(panel2);
            gpEnderecos.Controls.Add(lvEnderecos);
            gpEnderecos.Controls.Add(pnEndereco);
            gpEnderecos.Location = new System.Drawing.Point(20, 249);
            gpEnderecos.Name = "gpEnderecos";
            gpEnderecos.Size = new System.Drawing.Size(588, 250);
            gpEnderecos.TabIndex = 18;
            gpEnderecos.Text = "Endereços:";
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.Transparent;
            panel2.Controls.Add(btEnderecoNovo);
            panel2.Controls.Add(btEnderecoAlterar);
            panel2.Controls.Add(btEnderecoMapa);
            panel2.Controls.Add(btEnderecoExcluir);
            panel2.Location = new System.Drawing.Point(491, 2);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(92, 16);
            panel2.TabIndex = 308;
            // 
            // btEnderecoNovo
            // 
            btEnderecoNovo.BackColor = System.Drawing.Color.Transparent;
            btEnderecoNovo.BackgroundImage = Properties.Resources.add;
            btEnderecoNovo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btEnderecoNovo.Cursor = System.Windows.Forms.Cursors.Hand;
            btEnderecoNovo.Dock = System.Windows.Forms.DockStyle.Right;
            btEnderecoNovo.FlatAppearance.BorderSize = 0;
            btEnderecoNovo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btEnderecoNovo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btEnderecoNovo.ForeColor = System.Drawing.Color.Navy;
            btEnderecoNovo.ImagemClique = Properties.Resources.add;
            btEnderecoNovo.ImagemFundo = Properties.Resources.add;
            btEnderecoNovo.ImagemInativo = Properties.Resources.add;
            btEnderecoNovo.ImagemMouse = Properties.Resources.add;
            btEnderecoNovo.Location = new System.Drawing.Point(0, 0);
            btEnderecoNovo.Name = "btEnderecoNovo";
            btEnderecoNovo.Size = new System.Drawing.Size(23, 16);
            toolTipTitleItem1.Appearance.Image = Properties.Resources.add;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = Properties.Resources.add;
            toolTipTitleItem1.Text = "Incluir novo endereço";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para adicionar mais endereços";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            toolTip.SetSuperTip(btEnderecoNovo, superToolTip1);
            btEnderecoNovo.TabIndex = 303;
            btEnderecoNovo.UseVisualStyleBackColor = false;
            btEnderecoNovo.Visible = false;
            btEnderecoNovo.Click += btEnderecoNovo_Click;
            // 
            // btEnderecoAlterar
            // 
            btEnderecoAlterar.BackColor = System.Drawing.Color.Transparent;
            btEnderecoAlterar.BackgroundImage = Properties.Resources.alterar;
            btEnderecoAlterar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btEnderecoAlterar.Cursor = System.Windows.Forms.Cursors.Hand;
            btEnderecoAlterar.Dock = System.Windows.Forms.DockStyle.Right;
            btEnderecoAlterar.FlatAppearance.BorderSize = 0;
            btEnderecoAlterar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btEnderecoAlterar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btEnderecoAlterar.ForeColor = System.Drawing.Color.Navy;
            btEnderecoAlterar.ImagemClique = Properties.Resources.alterar;
            btEnderecoAlterar.ImagemFundo = Properties.Resources.alterar;
            btEnderecoAlterar.ImagemInativo = Properties.Resources.alterar;
            btEnderecoAlterar.ImagemMouse = Properties.Resources.alterar;
            btEnderecoAlterar.Location = new System.Drawing.Point(23, 0);
            btEnderecoAlterar.Name = "btEnderecoAlterar";
            btEnderecoAlterar.Size = new System.Drawing.Size(23, 16);
            toolTipTitleItem2.Appearance.Image = Properties.Resources.alterar;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = Properties.Resources.alterar;
            toolTipTitleItem2.Text = "Alterar endereço";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para alterar o endereço selecionado";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            toolTip.SetSuperTip(btEnderecoAlterar, superToolTip2);
            btEnderecoAlterar.TabIndex = 306;
            btEnderecoAlterar.UseVisualStyleBackColor = false;
            btEnderecoAlterar.Visible = false;
            btEnderecoAlterar.Click += btEnderecoAlterar_Click;
            // 
            // btEnderecoMapa
            // 
            btEnderecoMapa.BackColor = System.Drawing.Color.Transparent;
            btEnderecoMapa.BackgroundImage = Properties.Resources.mapinha;
            btEnderecoMapa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btEnderecoMapa.Cursor = System.Windows.Forms.Cursors.Hand;
            btEnderecoMapa.Dock = System.Windows.Forms.DockStyle.Right;
            btEnderecoMapa.FlatAppearance.BorderSize = 0;
            btEnderecoMapa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btEnderecoMapa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btEnderecoMapa.ForeColor = System.Drawing.Color.Navy;
            btEnderecoMapa.ImagemClique = Properties.Resources.mapinha;
            btEnderecoMapa.ImagemFundo = Properties.Resources.mapinha;
            btEnderecoMapa.ImagemInativo = Properties.Resources.mapinha;
            btEnderecoMapa.ImagemMouse = Properties.Resources.mapinha;
            btEnderecoMapa.Location = new System.Drawing.Point(46, 0);
            btEnderecoMapa.Name = "btEnderecoMapa";
            btEnderecoMapa.Size = new System.Drawing.Size(23, 16);
            toolTipTitleItem3.Appearance.Image = Properties.Resources.mapinha;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = Properties.Resources.mapinha;
            toolTipTitleItem3.Text = "Exibir no mapa";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para exibir o endereço no mapa";
            toolTipTitleItem4.LeftIndent = 6;
            toolTipTitleItem4.Text = "Necessário, acesso a internet!";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem1);
            superToolTip3.Items.Add(toolTipTitleItem4);
            toolTip.SetSuperTip(btEnderecoMapa, superToolTip3);
            btEnderecoMapa.TabIndex = 307;
            btEnderecoMapa.UseVisualStyleBackColor = false;
            btEnderecoMapa.Visible = false;
            btEnderecoMapa.Click += btEnderecoMapa_Click;
            // 
            // btEnderecoExcluir
            // 
            btEnderecoExcluir.BackColor = System.Drawing.Color.Transparent;
            btEnderecoExcluir.BackgroundImage = Properties.Resources.delete;
            btEnderecoExcluir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            btEnderecoExcluir.Cursor = System.Windows.Forms.Cursors.Hand;
            btEnderecoExcluir.Dock = System.Windows.Forms.DockStyle.Right;
            btEnderecoExcluir.FlatAppearance.BorderSize = 0;
            btEnderecoExcluir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btEnderecoExcluir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btEnderecoExcluir.ForeColor = System.Drawing.Color.Navy;
            btEnderecoExcluir.ImagemClique = Properties.Resources.delete;
            btEnderecoExcluir.ImagemFundo = Properties.Resources.delete;
            btEnderecoExcluir.ImagemInativo = Properties.Resources.delete;
            btEnderecoExcluir.ImagemMouse = Properties.Resources.delete;
            btEnderecoExcluir.Location = new System.Drawing.Point(69, 0);
            btEnderecoExcluir.Name = "btEnderecoExcluir";
            btEnderecoExcluir.Size = new System.Drawing.Size(23, 16);
            toolTipTitleItem5.Appearance.Image = Properties.Resources.delete;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = Properties.Resources.delete;
            toolTipTitleItem5.Text = "Excluir endereço";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Clique aqui para excluir o endereço selecionado";
            superToolTip4.Items.Add(toolTipTitleItem5);
            superToolTip4.Items.Add(toolTipItem4);
            toolTip.SetSuperTip(btEnderecoExcluir, superToolTip4);
            btEnderecoExcluir.TabIndex = 305;
            btEnderecoExcluir.UseVisualStyleBackColor = false;
            btEnderecoExcluir.Visible = false;
            btEnderecoExcluir.Click += btEnderecoExcluir_Click;
            // 
            // lvEnderecos
            // 
            lvEnderecos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            lvEnderecos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { lvColIdEndereco, lvColLogradouro, lvColNumero, lvColBairro, lvColCEP, lvColCidade, lvColUF, lvComplemento, lvColNomeCF, lvColIE, lvColTipo, lvColCobranca, lvInativo, lvDataInativo });
            lvEnderecos.Dock = System.Windows.Forms.DockStyle.Fill;
            lvEnderecos.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lvEnderecos.FullRowSelect = true;
            lvEnderecos.GridLines = true;
            lvEnderecos.HideSelection = false;
            lvEnderecos.Location = new System.Drawing.Point(2, 22);
            lvEnderecos.MultiSelect = false;
            lvEnderecos.Name = "lvEnderecos";
            lvEnderecos.Size = new System.Drawing.Size(584, 226);
            lvEnderecos.TabIndex = 304;
            lvEnderecos.UseCompatibleStateImageBehavior = false;
            lvEnderecos.View = System.Windows.Forms.View.Details;
            lvEnderecos.Visible = false;
            lvEnderecos.SelectedIndexChanged += lvEnderecos_SelectedIndexChanged;
            lvEnderecos.DoubleClick += lvEnderecos_DoubleClick;
            // 
            // lvColIdEndereco
            // 
            lvColIdEndereco.Text = "Nº";
            lvColIdEndereco.Width = 30;
            // 
            // lvColLogradouro
            // 
            lvColLogradouro.Text = "Logradouro";
            lvColLogradouro.Width = 200;
            // 
            // lvColNumero
            // 
            lvColNumero.Text = "Número";
            lvColNumero.Width = 55;
            // 
            // lvColBairro
            // 
            lvColBairro.Text = "Bairro";
            lvColBairro.Width = 120;
            // 
            // lvColCEP
            // 
            lvColCEP.Text = "CEP";
            // 
            // lvColCidade
            // 
            lvColCidade.Text = "Cidade";
            lvColCidade.Width = 200;
            // 
            // lvColUF
            // 
            lvColUF.Text = "UF";
            lvColUF.Width = 30;
            // 
            // lvComplemento
            // 
            lvComplemento.Text = "Complemento";
            lvComplemento.Width = 200;
            // 
            // lvColNomeCF
            // 
            lvColNomeCF.Text = "Nome";
            lvColNomeCF.Width = 250;
            // 
            // lvColIE
            // 
            lvColIE.Text = "Insc. Estadual";
            lvColIE.Width = 120;
            // 
            // lvColTipo
            // 
            lvColTipo.Text = "Tipo";
            lvColTipo.Width = 65;
            // 
            // lvColCobranca
            // 
            lvColCobranca.Text = "Cobrança";
            lvColCobranca.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lvColCobranca.Width = 65;
            // 
            // lvInativo
            // 
            lvInativo.Text = "Inativo";
            lvInativo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lvInativo.Width = 50;
            // 
            // lvDataInativo
            // 
            lvDataInativo.Text = "Data inativo";
            lvDataInativo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            lvDataInativo.Width = 125;
            // 
            // pnEndereco
            // 
            pnEndereco.BackColor = System.Drawing.Color.Transparent;
            pnEndereco.Dock = System.Windows.Forms.DockStyle.Fill;
            pnEndereco.Location = new System.Drawing.Point(2, 22);
            pnEndereco.Name = "pnEndereco";
            pnEndereco.Size = new System.Drawing.Size(584, 226);
            pnEndereco.TabIndex = 309;
            // 
            // lblIdentificacao
            // 
            lblIdentificacao.AutoSize = true;
            lblIdentificacao.Location = new System.Drawing.Point(459, 36);
            lblIdentificacao.Name = "lblIdentificacao";
            lblIdentificacao.Size = new System.Drawing.Size(71, 13);
            lblIdentificacao.TabIndex = 71;
            lblIdentificacao.Text = "Identificação:";
            // 
            // txtIdentificacao
            // 
            txtIdentificacao.AceitarVazio = true;
            txtIdentificacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtIdentificacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtIdentificacao.BackColorAoSair = System.Drawing.Color.Empty;
            txtIdentificacao.DisableCaret = false;
            txtIdentificacao.DisableSelection = false;
            txtIdentificacao.EnterToTab = true;
            txtIdentificacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtIdentificacao.Location = new System.Drawing.Point(536, 33);
            txtIdentificacao.MaxLength = 0;
            txtIdentificacao.Name = "txtIdentificacao";
            txtIdentificacao.QuantDigitos = 9;
            txtIdentificacao.Size = new System.Drawing.Size(72, 21);
            txtIdentificacao.TabIndex = 701;
            txtIdentificacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtIdentificacao.Leave += VerificarIdentificacaoExistente_Leave;
            // 
            // chkEstrangeiro
            // 
            chkEstrangeiro.AutoSize = true;
            chkEstrangeiro.Location = new System.Drawing.Point(205, 35);
            chkEstrangeiro.Name = "chkEstrangeiro";
            chkEstrangeiro.Size = new System.Drawing.Size(79, 17);
            chkEstrangeiro.TabIndex = 700;
            chkEstrangeiro.Text = "Estrangeira";
            chkEstrangeiro.UseVisualStyleBackColor = true;
            chkEstrangeiro.CheckedChanged += chkEstrangeiro_CheckedChanged;
            // 
            // txtCelular
            // 
            txtCelular.AceitarEditar = true;
            txtCelular.AceitarVazio = true;
            txtCelular.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtCelular.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtCelular.BackColorAoSair = System.Drawing.Color.Empty;
            txtCelular.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtCelular.DisableCaret = false;
            txtCelular.DisableSelection = false;
            txtCelular.EnterToTab = true;
            txtCelular.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCelular.Location = new System.Drawing.Point(503, 195);
            txtCelular.MaxLength = 18;
            txtCelular.Name = "txtCelular";
            txtCelular.Size = new System.Drawing.Size(105, 21);
            txtCelular.TabIndex = 15;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(455, 198);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(42, 13);
            label29.TabIndex = 68;
            label29.Text = "Celular:";
            // 
            // txtTelefoneCom
            // 
            txtTelefoneCom.AceitarEditar = true;
            txtTelefoneCom.AceitarVazio = true;
            txtTelefoneCom.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtTelefoneCom.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtTelefoneCom.BackColorAoSair = System.Drawing.Color.Empty;
            txtTelefoneCom.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtTelefoneCom.DisableCaret = false;
            txtTelefoneCom.DisableSelection = false;
            txtTelefoneCom.EnterToTab = true;
            txtTelefoneCom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTelefoneCom.Location = new System.Drawing.Point(344, 195);
            txtTelefoneCom.MaxLength = 18;
            txtTelefoneCom.Name = "txtTelefoneCom";
            txtTelefoneCom.Size = new System.Drawing.Size(105, 21);
            txtTelefoneCom.TabIndex = 14;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(237, 198);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(101, 13);
            label28.TabIndex = 66;
            label28.Text = "Telefone Comercial:";
            // 
            // txtTelefoneRes
            // 
            txtTelefoneRes.AceitarEditar = true;
            txtTelefoneRes.AceitarVazio = true;
            txtTelefoneRes.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtTelefoneRes.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtTelefoneRes.BackColorAoSair = System.Drawing.Color.Empty;
            txtTelefoneRes.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtTelefoneRes.DisableCaret = false;
            txtTelefoneRes.DisableSelection = false;
            txtTelefoneRes.EnterToTab = true;
            txtTelefoneRes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTelefoneRes.Location = new System.Drawing.Point(120, 195);
            txtTelefoneRes.MaxLength = 18;
            txtTelefoneRes.Name = "txtTelefoneRes";
            txtTelefoneRes.Size = new System.Drawing.Size(111, 21);
            txtTelefoneRes.TabIndex = 13;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(62, 198);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 13);
            label2.TabIndex = 64;
            label2.Text = "Telefone:";
            // 
            // pnJuridica
            // 
            pnJuridica.Controls.Add(cboIndIEDest);
            pnJuridica.Controls.Add(txtIE);
            pnJuridica.Controls.Add(txtSUFRAMA);
            pnJuridica.Controls.Add(lblSUFRAMA);
            pnJuridica.Controls.Add(txtIM);
            pnJuridica.Controls.Add(lblCNAE);
            pnJuridica.Controls.Add(lblIM);
            pnJuridica.Controls.Add(txtCNAE);
            pnJuridica.Controls.Add(cboUFIE);
            pnJuridica.Controls.Add(txtContato);
            pnJuridica.Controls.Add(label27);
            pnJuridica.Controls.Add(lblIE);
            pnJuridica.Controls.Add(txtCNPJ);
            pnJuridica.Controls.Add(lblCNPJ);
            pnJuridica.Controls.Add(txtFantasia);
            pnJuridica.Controls.Add(label38);
            pnJuridica.Location = new System.Drawing.Point(635, 87);
            pnJuridica.Name = "pnJuridica";
            pnJuridica.Size = new System.Drawing.Size(609, 102);
            pnJuridica.TabIndex = 2;
            // 
            // cboIndIEDest
            // 
            cboIndIEDest.AceitarIndiceZero = true;
            cboIndIEDest.AceitarVazio = false;
            cboIndIEDest.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            cboIndIEDest.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            cboIndIEDest.BackColorAoSair = System.Drawing.Color.Empty;
            cboIndIEDest.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
