namespace GENOMA.UserInterface
{
    partial class ctrRelatItens
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            pcGrid = new System.Windows.Forms.Panel();
            dgvRelatItens = new zFerramentas.zGrade();
            colIDItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colSKU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            xcolidCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colFator = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colVenda = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            colMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            xColTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            xcolidGenero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDescGenero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colInformaAdicional = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            xcolNCMErro = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPerecivel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            colValidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colQtdMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colQtdMinima = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPrecoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ColPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPrecoMinimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPauta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCustoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCustoMedioUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCustoMedio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDescAutomatico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDescontoMaximo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMargem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colQtdAtend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colQtdPendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colQtdDisp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colUltimoFornec = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCodigoGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ColCustoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCustoMedioTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCFOPDE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCFOPFE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCFOPEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCSTPIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAliquotaPIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCSTCOFINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAliquotaCOFINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCSTICMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAliquotaICMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAliquotaISS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colInativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            colCFOP_DE_Entrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCFOP_FE_Entrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCFOP_EX_Entrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCSTICMSCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAliquotaICMSCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCSTIPICompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCSTPISCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAliquotaPISCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCSTCOFOINSCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAliquotaCOFINSCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colUsaKit = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            xcolxDestacar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            xcolValidadeDias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtLocalizar = new zFerramentas.zCaixaTexto();
            pcStatus = new DevExpress.XtraEditors.PanelControl();
            lblDescCompleta = new System.Windows.Forms.Label();
            lblQtdRegistros = new System.Windows.Forms.Label();
            btAtualizar = new zFerramentas.zBotao();
            pnFerramentas = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            msMenu = new System.Windows.Forms.MenuStrip();
            mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            mnuNovo = new System.Windows.Forms.ToolStripMenuItem();
            mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            mnuAlterarSelecionados = new System.Windows.Forms.ToolStripMenuItem();
            mnuExcluir = new System.Windows.Forms.ToolStripMenuItem();
            mnuOpcoesDivisor1 = new System.Windows.Forms.ToolStripSeparator();
            mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            mnuEtiquetas = new System.Windows.Forms.ToolStripMenuItem();
            mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            mnuMovimentacao = new System.Windows.Forms.ToolStripMenuItem();
            mnuNovaMovimentacao = new System.Windows.Forms.ToolStripMenuItem();
            mnuRequisicao = new System.Windows.Forms.ToolStripMenuItem();
            mnuAjusteEstoque = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            mnuOpcoesConsultEstoqOutrasLojas = new System.Windows.Forms.ToolStripMenuItem();
            mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            mnuExibirGGS = new System.Windows.Forms.ToolStripMenuItem();
            mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipoTodos = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            mnuTipo00 = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipo01 = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipo02 = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipo03 = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipo04 = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipo05 = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipo06 = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipo07 = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipo08 = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipo09 = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipo10 = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipo99 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            mnuTipoAtivos = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipoInativos = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipoAtivosInativos = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            mnuTipoDestacados = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipoNaoDestacados = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipoDestacadosNaoDestacados = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            mnuTipoNCMErro = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipoQtdMinima = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            mnuTipoPereciveis = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipoPereciveisTodos = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipoPereciveisPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipoNaoPereciveis = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipoPereciveisVencidos = new System.Windows.Forms.ToolStripMenuItem();
            mnuTipoPereciveisNaoVencidos = new System.Windows.Forms.ToolStripMenuItem();
            mnuTabelaPreco = new System.Windows.Forms.ToolStripMenuItem();
            mnuTPGerenciar = new System.Windows.Forms.ToolStripMenuItem();
            mnuTPExibirApenas = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            mnuTPPadrao = new System.Windows.Forms.ToolStripMenuItem();
            lblTitulo = new System.Windows.Forms.Label();
            pnTreeView = new System.Windows.Forms.Panel();
            gcGrupos = new DevExpress.XtraEditors.GroupControl();
            tvGrupos = new System.Windows.Forms.TreeView();
            imageList1 = new System.Windows.Forms.ImageList(components);
            scDivisor2 = new DevExpress.XtraEditors.SplitterControl();
            gcGeneros = new DevExpress.XtraEditors.GroupControl();
            tvGeneros = new System.Windows.Forms.TreeView();
            tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            tpItens = new DevExpress.XtraTab.XtraTabPage();
            tpABC = new DevExpress.XtraTab.XtraTabPage();
            dgvRelatItensCurvaABC = new zFerramentas.zGrade();
            colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCurva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCodigoABC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colReferenciaABC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDescricaoABC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colInfAdic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            xcolidGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colCodGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDescGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colQuantidadeABC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTotalPercentual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTotalAcumulado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPercentual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            divisorCurvaABC = new DevExpress.XtraEditors.SplitterControl();
            GraficoCurvaABC = new System.Windows.Forms.DataVisualization.Charting.Chart();
            panel7 = new System.Windows.Forms.Panel();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            gpCurvaABCFuncoes = new DevExpress.XtraEditors.GroupControl();
            btAtualizarCurvaABC = new DevExpress.XtraEditors.SimpleButton();
            chkExibirGrafico = new System.Windows.Forms.CheckBox();
            panel13 = new System.Windows.Forms.Panel();
            gpCurvaABCOrigem = new DevExpress.XtraEditors.GroupControl();
            rbCaixaABC = new System.Windows.Forms.RadioButton();
            rbVendasABC = new System.Windows.Forms.RadioButton();
            panel12 = new System.Windows.Forms.Panel();
            gpCurvaABCDados = new DevExpress.XtraEditors.GroupControl();
            rbQuantidadeABC = new System.Windows.Forms.RadioButton();
            rbValorABC = new System.Windows.Forms.RadioButton();
            panel10 = new System.Windows.Forms.Panel();
            gpCurvaABCPeriodo = new DevExpress.XtraEditors.GroupControl();
            txtDataIniABC = new zFerramentas.zCaixaDatas();
            txtDataFimABC = new zFerramentas.zCaixaDatas();
            label8 = new System.Windows.Forms.Label();
            lblE2 = new System.Windows.Forms.Label();
            txtHoraFimABC = new zFerramentas.zCaixaHoras();
            chkHoraABC = new System.Windows.Forms.CheckBox();
            lblE1 = new System.Windows.Forms.Label();
            txtHoraIniABC = new zFerramentas.zCaixaHoras();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtLocalizarABC = new zFerramentas.zCaixaTexto();
            scDivisor = new DevExpress.XtraEditors.SplitterControl();
            panel2 = new System.Windows.Forms.Panel();
            divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            tabTotais = new DevExpress.XtraTab.XtraTabControl();
            tpTotais = new DevExpress.XtraTab.XtraTabPage();
            lvTotais = new System.Windows.Forms.ListView();
            lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            divisorMovimentacao = new DevExpress.XtraEditors.SplitterControl();
            tabMovimentacao = new DevExpress.XtraTab.XtraTabControl();
            tpMovimentacao = new DevExpress.XtraTab.XtraTabPage();
            listaMovimentacao = new System.Windows.Forms.ListView();
            lvcData = new System.Windows.Forms.ColumnHeader();
            lvcTipo = new System.Windows.Forms.ColumnHeader();
            lvcEntrada = new System.Windows.Forms.ColumnHeader();
            lvcSaida = new System.Windows.Forms.ColumnHeader();
            lvcSaldo = new System.Windows.Forms.ColumnHeader();
            lvcOrigem = new System.Windows.Forms.ColumnHeader();
            lvcNumero = new System.Windows.Forms.ColumnHeader();
            lvcModelo = new System.Windows.Forms.ColumnHeader();
            lvcSerie = new System.Windows.Forms.ColumnHeader();
            lvcChave = new System.Windows.Forms.ColumnHeader();
            panel3 = new System.Windows.Forms.Panel();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            lblQtdMov = new System.Windows.Forms.Label();
            btMovimentarEstoque = new DevExpress.XtraEditors.SimpleButton();
            btOkPeriodo = new zFerramentas.zBotao();
            txtDataFim = new zFerramentas.zCaixaDatas();
            label2 = new System.Windows.Forms.Label();
            txtDataIni = new zFerramentas.zCaixaDatas();
            label1 = new System.Windows.Forms.Label();
            tpEstoqueOutrasLojas = new DevExpress.XtraTab.XtraTabPage();
            listaEstoqueOutrasLojas = new System.Windows.Forms.ListView();
            lvcDescricao = new System.Windows.Forms.ColumnHeader();
            lvcPreco = new System.Windows.Forms.ColumnHeader();
            lvcQtdDisponivel = new System.Windows.Forms.ColumnHeader();
            lvcApelido = new System.Windows.Forms.ColumnHeader();
            lvcidItem = new System.Windows.Forms.ColumnHeader();
            lvcReferencia = new System.Windows.Forms.ColumnHeader();
            lvcCusto = new System.Windows.Forms.ColumnHeader();
            lvcCustoMedio = new System.Windows.Forms.ColumnHeader();
            lvcQtdEstoque = new System.Windows.Forms.ColumnHeader();
            lvcQtdAtend = new System.Windows.Forms.ColumnHeader();
            lvcQtdPendente = new System.Windows.Forms.ColumnHeader();
            lvcCNPJ = new System.Windows.Forms.ColumnHeader();
            lvcFone = new System.Windows.Forms.ColumnHeader();
            lvcCelular = new System.Windows.Forms.ColumnHeader();
            lvcEndereco = new System.Windows.Forms.ColumnHeader();
            tpAtendimentos = new DevExpress.XtraTab.XtraTabPage();
            listaAtendAbertos = new System.Windows.Forms.ListView();
            lvcNItem = new System.Windows.Forms.ColumnHeader();
            lvcAtendAbertura = new System.Windows.Forms.ColumnHeader();
            lvcAtendTipo = new System.Windows.Forms.ColumnHeader();
            lvcAtendNumero = new System.Windows.Forms.ColumnHeader();
            lviNumeroDAV = new System.Windows.Forms.ColumnHeader();
            lvcAtendQtd = new System.Windows.Forms.ColumnHeader();
            lvcAtendDestinatario = new System.Windows.Forms.ColumnHeader();
            lvcAtendAtendente = new System.Windows.Forms.ColumnHeader();
            tpEntradaPendente = new DevExpress.XtraTab.XtraTabPage();
            listaNFPendente = new System.Windows.Forms.ListView();
            lvEPNumero = new System.Windows.Forms.ColumnHeader();
            lvEPData = new System.Windows.Forms.ColumnHeader();
            lvEPQuantidade = new System.Windows.Forms.ColumnHeader();
            lvEPFornecedor = new System.Windows.Forms.ColumnHeader();
            tpInventario = new DevExpress.XtraTab.XtraTabPage();
            grafico = new System.Windows.Forms.DataVisualization.Charting.Chart();
            divisorInventario = new DevExpress.XtraEditors.SplitterControl();
            listInventario = new System.Windows.Forms.ListView();
            lvColInvData = new System.Windows.Forms.ColumnHeader();
            lvColInvReferencia = new System.Windows.Forms.ColumnHeader();
            lvColInvQuantidade = new System.Windows.Forms.ColumnHeader();
            lvColInvCusto = new System.Windows.Forms.ColumnHeader();
            lvColInvCustoMedio = new System.Windows.Forms.ColumnHeader();
            lvColInvIDMedida = new System.Windows.Forms.ColumnHeader();
            tpSimilares = new DevExpress.XtraTab.XtraTabPage();
            listaSimilares = new System.Windows.Forms.ListView();
            colSimilarIdItem = new System.Windows.Forms.ColumnHeader();
            colSimilarCodBarras = new System.Windows.Forms.ColumnHeader();
            colSimilarNCM = new System.Windows.Forms.ColumnHeader();
            colSimilarDescricao = new System.Windows.Forms.ColumnHeader();
            colSimilarReferencia = new System.Windows.Forms.ColumnHeader();
            colSimilarMarca = new System.Windows.Forms.ColumnHeader();
            colSimilarLocalItem = new System.Windows.Forms.ColumnHeader();
            colSimilarQtdEstoque = new System.Windows.Forms.ColumnHeader();
            colSimilarQtdPendente = new System.Windows.Forms.ColumnHeader();
            colSimilarQtdAtendimento = new System.Windows.Forms.ColumnHeader();
            colSimilarQtdDisponivel = new System.Windows.Forms.ColumnHeader();
            colSimilarCusto = new System.Windows.Forms.ColumnHeader();
            colSimilarCustoMedio = new System.Windows.Forms.ColumnHeader();
            colSimilarPreco = new System.Windows.Forms.ColumnHeader();
            colSimilarAplicacao = new System.Windows.Forms.ColumnHeader();
            tpObs = new DevExpress.XtraTab.XtraTabPage();
            txtObservacoes = new zFerramentas.zCaixaTexto();
            toolTip = new DevExpress.Utils.ToolTipController(components);
            btReqAdicionar = new zFerramentas.zBotao();
            btReqGravar = new zFerramentas.zBotao();
            btReqExcluir = new zFerramentas.zBotao();
            btReqNovo = new zFerramentas.zBotao();
            btAENovo = new zFerramentas.zBotao();
            btAEExcluir = new zFerramentas.zBotao();
            btAEGravar = new zFerramentas.zBotao();
            btAEAdicionar = new zFerramentas.zBotao();
            btTPNovo = new zFerramentas.zBotao();
            btTPExcluirItem = new zFerramentas.zBotao();
            btTPGravar = new zFerramentas.zBotao();
            btTPAdicionar = new zFerramentas.zBotao();
            btTPExcluir = new zFerramentas.zBotao();
            divisorRequisicao = new DevExpress.XtraEditors.SplitterControl();
            tab_RC_AE_TP = new DevExpress.XtraTab.XtraTabControl();
            tpRequisicao = new DevExpress.XtraTab.XtraTabPage();
            pnRequisicao = new System.Windows.Forms.Panel();
            btRCOcultar = new zFerramentas.zBotao();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            dgvRequisicao = new System.Windows.Forms.DataGridView();
            colPCidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPCDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colPCQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            xcolReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panel6 = new System.Windows.Forms.Panel();
            label15 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            tpAjustEstoq = new DevExpress.XtraTab.XtraTabPage();
            panel8 = new System.Windows.Forms.Panel();
            tpAEOcultar = new zFerramentas.zBotao();
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            dgvAjustEstoq = new System.Windows.Forms.DataGridView();
            colAEidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAEDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAEQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            panel11 = new System.Windows.Forms.Panel();
            txtAEJustificativa = new zFerramentas.zCaixaTexto();
            label13 = new System.Windows.Forms.Label();
            txtAETitulo = new zFerramentas.zCaixaTexto();
            label14 = new System.Windows.Forms.Label();
            panel9 = new System.Windows.Forms.Panel();
            label9 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            tpTabelaPreco = new DevExpress.XtraTab.XtraTabPage();
            panel15 = new System.Windows.Forms.Panel();
            btTPOcultar = new zFerramentas.zBotao();
            panelControl6 = new DevExpress.XtraEditors.PanelControl();
            dgvTPItens = new System.Windows.Forms.DataGridView();
            colTpIdItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTpDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTpMargem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colTpPreco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            panel16 = new System.Windows.Forms.Panel();
            chkCustoMedio = new System.Windows.Forms.CheckBox();
            txtTPTitulo = new zFerramentas.zCaixaTexto();
            label7 = new System.Windows.Forms.Label();
            panel17 = new System.Windows.Forms.Panel();
            label11 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            panel4 = new System.Windows.Forms.Panel();
            txtPeriodoDataFim = new zFerramentas.zCaixaDatas();
            txtPeriodoDataIni = new zFerramentas.zCaixaDatas();
            label3 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            cboFiltrarPor = new zFerramentas.zCaixaCombo();
            label4 = new System.Windows.Forms.Label();
            btOkPeriodo2 = new DevExpress.XtraEditors.SimpleButton();
            pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvRelatItens).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pcStatus).BeginInit();
            pcStatus.SuspendLayout();
            pnFerramentas.SuspendLayout();
            panel1.SuspendLayout();
            msMenu.SuspendLayout();
            pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcGrupos).BeginInit();
            gcGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcGeneros).BeginInit();
            gcGeneros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabPrincipal).BeginInit();
            tabPrincipal.SuspendLayout();
            tpItens.SuspendLayout();
            tpABC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvRelatItensCurvaABC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GraficoCurvaABC).BeginInit();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpCurvaABCFuncoes).BeginInit();
            gpCurvaABCFuncoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpCurvaABCOrigem).BeginInit();
            gpCurvaABCOrigem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpCurvaABCDados).BeginInit();
            gpCurvaABCDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpCurvaABCPeriodo).BeginInit();
            gpCurvaABCPeriodo.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabTotais).BeginInit();
            tabTotais.SuspendLayout();
            tpTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabMovimentacao).BeginInit();
            tabMovimentacao.SuspendLayout();
            tpMovimentacao.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            tpEstoqueOutrasLojas.SuspendLayout();
            tpAtendimentos.SuspendLayout();
            tpEntradaPendente.SuspendLayout();
            tpInventario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grafico).BeginInit();
            tpSimilares.SuspendLayout();
            tpObs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tab_RC_AE_TP).BeginInit();
            tab_RC_AE_TP.SuspendLayout();
            tpRequisicao.SuspendLayout();
            pnRequisicao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvRequisicao).BeginInit();
            panel6.SuspendLayout();
            tpAjustEstoq.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl4).BeginInit();
            panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvAjustEstoq).BeginInit();
            panel11.SuspendLayout();
            panel9.SuspendLayout();
            tpTabelaPreco.SuspendLayout();
            panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl6).BeginInit();
            panelControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvTPItens).BeginInit();
            panel16.SuspendLayout();
            panel17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpPeriodo).BeginInit();
            gpPeriodo.SuspendLayout();
            panel4.SuspendLayout();
            panel5.SuspendLayout();
            SuspendLayout();
            // 
            // pcGrid
            // 
            pcGrid.Controls.Add(dgvRelatItens);
            pcGrid.Controls.Add(labelControl1);
            pcGrid.Controls.Add(txtLocalizar);
            pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            pcGrid.Location = new System.Drawing.Point(2, 2);
            pcGrid.Name = "pcGrid";
            pcGrid.Size = new System.Drawing.Size(769, 346);
            pcGrid.TabIndex = 12;
            // 
            // dgvRelatItens
            // 
            dgvRelatItens.AllowUserToAddRows = false;
            dgvRelatItens.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            dgvRelatItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvRelatItens.BackgroundColor = System.Drawing.Color.White;
            dgvRelatItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvRelatItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvRelatItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRelatItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colIDItem, colSKU, colCodBarras, xcolidCodBarras, colFator, colVenda, colMedida, xColTipo, xcolidGenero, colDescGenero, colDescricao, colInformaAdicional, colNCM, xcolNCMErro, colObs, colPerecivel, colValidade, colQtdMax, colQtdMinima, colPrecoUnitario, ColPreco, colPrecoMinimo, colPauta, colCustoUnitario, colCustoMedioUnitario, colCusto, colCustoMedio, colDescAutomatico, colDescontoMaximo, colMargem, colQuantidade, colQtdAtend, colQtdPendente, colQtdDisp, colLocal, colReferencia, colMarca, colUltimoFornec, colGrupo, colCodigoGrupo, ColCustoTotal, colCustoMedioTotal, colCFOPDE, colCFOPFE, colCFOPEX, colCSTPIS, colAliquotaPIS, colCSTCOFINS, colAliquotaCOFINS, colCSTICMS, colAliquotaICMS, colAliquotaISS, colInativo, colCFOP_DE_Entrada, colCFOP_FE_Entrada, colCFOP_EX_Entrada, colCSTICMSCompra, colAliquotaICMSCompra, colCSTIPICompra, colCSTPISCompra, colAliquotaPISCompra, colCSTCOFOINSCompra, colAliquotaCOFINSCompra, colUsaKit, xcolxDestacar, xcolValidadeDias, colCadastro, colAtualizacao });
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvRelatItens.DefaultCellStyle = dataGridViewCellStyle3;
            dgvRelatItens.Dock = System.Windows.Forms.DockStyle.Fill;
            dgvRelatItens.GridColor = System.Drawing.Color.Gainsboro;
            dgvRelatItens.Location = new System.Drawing.Point(0, 0);
            dgvRelatItens.Name = "dgvRelatItens";
            dgvRelatItens.ReadOnly = true;
            dgvRelatItens.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dgvRelatItens.RowsDefaultCellStyle = dataGridViewCellStyle4;
            dgvRelatItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvRelatItens.Size = new System.Drawing.Size(769, 327);
            dgvRelatItens.TabIndex = 1;
            dgvRelatItens.CellClick += dgvRelatItens_CellClick;
            dgvRelatItens.CellDoubleClick += dgvRelatItens_CellDoubleClick;
            dgvRelatItens.CellFormatting += dgvRelatItens_CellFormatting;
            dgvRelatItens.ColumnWidthChanged += dgvRelatItens_ColumnWidthChanged;
            dgvRelatItens.SelectionChanged += dgvRelatItens_SelectionChanged;
            // 
            // colIDItem
            // 
            colIDItem.DataPropertyName = "iditem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            colIDItem.DefaultCellStyle = dataGridViewCellStyle5;
            colIDItem.HeaderText = "Código";
            colIDItem.Name = "colIDItem";
            colIDItem.ReadOnly = true;
            // 
            // colSKU
            // 
            colSKU.DataPropertyName = "SKU";
            colSKU.HeaderText = "SKU";
            colSKU.Name = "colSKU";
            colSKU.ReadOnly = true;
            // 
            // colCodBarras
            // 
            colCodBarras.DataPropertyName = "CodBarras";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colCodBarras.DefaultCellStyle = dataGridViewCellStyle6;
            colCodBarras.HeaderText = "Código de Barras";
            colCodBarras.Name = "colCodBarras";
            colCodBarras.ReadOnly = true;
            // 
            // xcolidCodBarras
            // 
            xcolidCodBarras.DataPropertyName = "idcodbarras";
            xcolidCodBarras.HeaderText = "idCodBarras";
            xcolidCodBarras.Name = "xcolidCodBarras";
            xcolidCodBarras.ReadOnly = true;
            xcolidCodBarras.Visible = false;
            // 
            // colFator
            // 
            colFator.DataPropertyName = "fator";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            colFator.DefaultCellStyle = dataGridViewCellStyle7;
            colFator.HeaderText = "Fator";
            colFator.Name = "colFator";
            colFator.ReadOnly = true;
            // 
            // colVenda
            // 
            colVenda.DataPropertyName = "Venda";
            colVenda.HeaderText = "Venda";
            colVenda.Name = "colVenda";
            colVenda.ReadOnly = true;
            colVenda.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colVenda.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colMedida
            // 
            colMedida.DataPropertyName = "idmedida";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colMedida.DefaultCellStyle = dataGridViewCellStyle8;
            colMedida.HeaderText = "Medida";
            colMedida.Name = "colMedida";
            colMedida.ReadOnly = true;
            // 
            // xColTipo
            // 
            xColTipo.DataPropertyName = "tipo";
            xColTipo.HeaderText = "Tipo";
            xColTipo.Name = "xColTipo";
            xColTipo.ReadOnly = true;
            xColTipo.Visible = false;
            // 
            // xcolidGenero
            // 
            xcolidGenero.DataPropertyName = "idgenero";
            xcolidGenero.HeaderText = "idGenero";
            xcolidGenero.Name = "xcolidGenero";
            xcolidGenero.ReadOnly = true;
            xcolidGenero.Visible = false;
            // 
            // colDescGenero
            // 
            colDescGenero.DataPropertyName = "DescGenero";
            colDescGenero.HeaderText = "Descrição do gênero";
            colDescGenero.Name = "colDescGenero";
            colDescGenero.ReadOnly = true;
            // 
            // colDescricao
            // 
            colDescricao.DataPropertyName = "descricao";
            colDescricao.HeaderText = "Descrição do Item";
            colDescricao.Name = "colDescricao";
            colDescricao.ReadOnly = true;
            // 
            // colInformaAdicional
            // 
            colInformaAdicional.DataPropertyName = "infAdic";
            colInformaAdicional.HeaderText = "Informações adicionais";
            colInformaAdicional.Name = "colInformaAdicional";
            colInformaAdicional.ReadOnly = true;
            // 
            // colNCM
            // 
            colNCM.DataPropertyName = "ncm";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "00000000";
            colNCM.DefaultCellStyle = dataGridViewCellStyle9;
            colNCM.HeaderText = "NCM/NBS";
            colNCM.Name = "colNCM";
            colNCM.ReadOnly = true;
            // 
            // xcolNCMErro
            // 
            xcolNCMErro.DataPropertyName = "NCMErro";
            xcolNCMErro.HeaderText = "NCMErro";
            xcolNCMErro.Name = "xcolNCMErro";
            xcolNCMErro.ReadOnly = true;
            xcolNCMErro.Visible = false;
            // 
            // colObs
            // 
            colObs.DataPropertyName = "obs";
            colObs.HeaderText = "Aplicação";
            colObs.Name = "colObs";
            colObs.ReadOnly = true;
            // 
            // colPerecivel
            // 
            colPerecivel.DataPropertyName = "perecivel";
            colPerecivel.HeaderText = "Perecível";
            colPerecivel.Name = "colPerecivel";
            colPerecivel.ReadOnly = true;
            // 
            // colValidade
            // 
            colValidade.DataPropertyName = "Validade";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            colValidade.DefaultCellStyle = dataGridViewCellStyle10;
            colValidade.HeaderText = "Validade";
            colValidade.Name = "colValidade";
            colValidade.ReadOnly = true;
            // 
            // colQtdMax
            // 
            colQtdMax.DataPropertyName = "qtdmaxima";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N3";
            colQtdMax.DefaultCellStyle = dataGridViewCellStyle11;
            colQtdMax.HeaderText = "Qtd. máxima";
            colQtdMax.Name = "colQtdMax";
            colQtdMax.ReadOnly = true;
            // 
            // colQtdMinima
            // 
            colQtdMinima.DataPropertyName = "qtdminima";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N3";
            colQtdMinima.DefaultCellStyle = dataGridViewCellStyle12;
            colQtdMinima.HeaderText = "Qtd. mínima";
            colQtdMinima.Name = "colQtdMinima";
            colQtdMinima.ReadOnly = true;
            // 
            // colPrecoUnitario
            // 
            colPrecoUnitario.DataPropertyName = "precounitario";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            colPrecoUnitario.DefaultCellStyle = dataGridViewCellStyle13;
            colPrecoUnitario.HeaderText = "Preço unitário";
            colPrecoUnitario.Name = "colPrecoUnitario";
            colPrecoUnitario.ReadOnly = true;
            // 
            // ColPreco
            // 
            ColPreco.DataPropertyName = "preco";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            ColPreco.DefaultCellStyle = dataGridViewCellStyle14;
            ColPreco.HeaderText = "Preço";
            ColPreco.Name = "ColPreco";
            ColPreco.ReadOnly = true;
            // 
            // colPrecoMinimo
            // 
            colPrecoMinimo.DataPropertyName = "precominimo";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            colPrecoMinimo.DefaultCellStyle = dataGridViewCellStyle15;
            colPrecoMinimo.HeaderText = "Preço mínimo";
            colPrecoMinimo.Name = "colPrecoMinimo";
            colPrecoMinimo.ReadOnly = true;
            // 
            // colPauta
            // 
            colPauta.DataPropertyName = "Pauta";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N4";
            colPauta.DefaultCellStyle = dataGridViewCellStyle16;
            colPauta.HeaderText = "Pauta";
            colPauta.Name = "colPauta";
            colPauta.ReadOnly = true;
            // 
            // colCustoUnitario
            // 
            colCustoUnitario.DataPropertyName = "custounitario";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N4";
            colCustoUnitario.DefaultCellStyle = dataGridViewCellStyle17;
            colCustoUnitario.HeaderText = "Custo unitário";
            colCustoUnitario.Name = "colCustoUnitario";
            colCustoUnitario.ReadOnly = true;
            // 
            // colCustoMedioUnitario
            // 
            colCustoMedioUnitario.DataPropertyName = "customediounitario";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N4";
            colCustoMedioUnitario.DefaultCellStyle = dataGridViewCellStyle18;
            colCustoMedioUnitario.HeaderText = "Custo médio unitário";
            colCustoMedioUnitario.Name = "colCustoMedioUnitario";
            colCustoMedioUnitario.ReadOnly = true;
            // 
            // colCusto
            // 
            colCusto.DataPropertyName = "custo";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N4";
            colCusto.DefaultCellStyle = dataGridViewCellStyle19;
            colCusto.HeaderText = "Custo";
            colCusto.Name = "colCusto";
            colCusto.ReadOnly = true;
            // 
            // colCustoMedio
            // 
            colCustoMedio.DataPropertyName = "customedio";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N4";
            colCustoMedio.DefaultCellStyle = dataGridViewCellStyle20;
            colCustoMedio.HeaderText = "Custo médio";
            colCustoMedio.Name = "colCustoMedio";
            colCustoMedio.ReadOnly = true;
            // 
            // colDescAutomatico
            // 
            colDescAutomatico.DataPropertyName = "descontoautomatico";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "P2";
            colDescAutomatico.DefaultCellStyle = dataGridViewCellStyle21;
            colDescAutomatico.HeaderText = "Desc. automático";
            colDescAutomatico.Name = "colDescAutomatico";
            colDescAutomatico.ReadOnly = true;
            // 
            // colDescontoMaximo
            // 
            colDescontoMaximo.DataPropertyName = "descontomaximo";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "P2";
            colDescontoMaximo.DefaultCellStyle = dataGridViewCellStyle22;
            colDescontoMaximo.HeaderText = "Desc. máximo";
            colDescontoMaximo.Name = "colDescontoMaximo";
            colDescontoMaximo.ReadOnly = true;
            // 
            // colMargem
            // 
            colMargem.DataPropertyName = "MargemLucro";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "P2";
            colMargem.DefaultCellStyle = dataGridViewCellStyle23;
            colMargem.HeaderText = "Margem";
            colMargem.Name = "colMargem";
            colMargem.ReadOnly = true;
            // 
            // colQuantidade
            // 
            colQuantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N3";
            colQuantidade.DefaultCellStyle = dataGridViewCellStyle24;
            colQuantidade.HeaderText = "Quantidade estoque";
            colQuantidade.Name = "colQuantidade";
            colQuantidade.ReadOnly = true;
            // 
            // colQtdAtend
            // 
            colQtdAtend.DataPropertyName = "qtdAtend";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N3";
            colQtdAtend.DefaultCellStyle = dataGridViewCellStyle25;
            colQtdAtend.HeaderText = "Quantidade atendimento";
            colQtdAtend.Name = "colQtdAtend";
            colQtdAtend.ReadOnly = true;
            // 
            // colQtdPendente
            // 
            colQtdPendente.DataPropertyName = "QtdPendente";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N3";
            colQtdPendente.DefaultCellStyle = dataGridViewCellStyle26;
            colQtdPendente.HeaderText = "Quantidade pendente de entrada";
            colQtdPendente.Name = "colQtdPendente";
            colQtdPendente.ReadOnly = true;
            // 
            // colQtdDisp
            // 
            colQtdDisp.DataPropertyName = "qtdDisponivel";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N3";
            colQtdDisp.DefaultCellStyle = dataGridViewCellStyle27;
            colQtdDisp.HeaderText = "Quantidade disponível";
            colQtdDisp.Name = "colQtdDisp";
            colQtdDisp.ReadOnly = true;
            // 
            // colLocal
            // 
            colLocal.DataPropertyName = "localitem";
            colLocal.HeaderText = "Local do item";
            colLocal.Name = "colLocal";
            colLocal.ReadOnly = true;
            // 
            // colReferencia
            // 
            colReferencia.DataPropertyName = "referencia";
            colReferencia.HeaderText = "Referência";
            colReferencia.Name = "colReferencia";
            colReferencia.ReadOnly = true;
            // 
            // colMarca
            // 
            colMarca.DataPropertyName = "marca";
            colMarca.HeaderText = "Marca";
            colMarca.Name = "colMarca";
            colMarca.ReadOnly = true;
            // 
            // colUltimoFornec
            // 
            colUltimoFornec.DataPropertyName = "UltimoFornec";
            colUltimoFornec.HeaderText = "Último fornecedor";
            colUltimoFornec.Name = "colUltimoFornec";
            colUltimoFornec.ReadOnly = true;
            // 
            // colGrupo
            // 
            colGrupo.DataPropertyName = "grupo";
            colGrupo.HeaderText = "Grupo";
            colGrupo.Name = "colGrupo";
            colGrupo.ReadOnly = true;
            // 
            // colCodigoGrupo
            // 
            colCodigoGrupo.DataPropertyName = "codigo";
            colCodigoGrupo.HeaderText = "Código do Grupo";
            colCodigoGrupo.Name = "colCodigoGrupo";
            colCodigoGrupo.ReadOnly = true;
            // 
            // ColCustoTotal
            // 
            ColCustoTotal.DataPropertyName = "custototal";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N4";
            ColCustoTotal.DefaultCellStyle = dataGridViewCellStyle28;
            ColCustoTotal.HeaderText = "Custo total";
            ColCustoTotal.Name = "ColCustoTotal";
            ColCustoTotal.ReadOnly = true;
            // 
            // colCustoMedioTotal
            // 
            colCustoMedioTotal.DataPropertyName = "customediototal";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N4";
            colCustoMedioTotal.DefaultCellStyle = dataGridViewCellStyle29;
            colCustoMedioTotal.HeaderText = "Custo médio total";
            colCustoMedioTotal.Name = "colCustoMedioTotal";
            colCustoMedioTotal.ReadOnly = true;
            // 
            // colCFOPDE
            // 
            colCFOPDE.DataPropertyName = "cfop_de";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colCFOPDE.DefaultCellStyle = dataGridViewCellStyle30;
            colCFOPDE.HeaderText = "CFOP D.E.";
            colCFOPDE.Name = "colCFOPDE";
            colCFOPDE.ReadOnly = true;
            // 
            // colCFOPFE
            // 
            colCFOPFE.DataPropertyName = "cfop_fe";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colCFOPFE.DefaultCellStyle = dataGridViewCellStyle31;
            colCFOPFE.HeaderText = "CFOP F.E.";
            colCFOPFE.Name = "colCFOPFE";
            colCFOPFE.ReadOnly = true;
            // 
            // colCFOPEX
            // 
            colCFOPEX.DataPropertyName = "cfop_ex";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colCFOPEX.DefaultCellStyle = dataGridViewCellStyle32;
            colCFOPEX.HeaderText = "CFOP EX.";
            colCFOPEX.Name = "colCFOPEX";
            colCFOPEX.ReadOnly = true;
            // 
            // colCSTPIS
            // 
            colCSTPIS.DataPropertyName = "sittribpis";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.Format = "00";
            colCSTPIS.DefaultCellStyle = dataGridViewCellStyle33;
            colCSTPIS.HeaderText = "CST PIS";
            colCSTPIS.Name = "colCSTPIS";
            colCSTPIS.ReadOnly = true;
            // 
            // colAliquotaPIS
            // 
            colAliquotaPIS.DataPropertyName = "PAliquotaPIS";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle34.Format = "P2";
            colAliquotaPIS.DefaultCellStyle = dataGridViewCellStyle34;
            colAliquotaPIS.HeaderText = "Alíquota PIS";
            colAliquotaPIS.Name = "colAliquotaPIS";
            colAliquotaPIS.ReadOnly = true;
            // 
            // colCSTCOFINS
            // 
            colCSTCOFINS.DataPropertyName = "sittribcofins";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.Format = "00";
            colCSTCOFINS.DefaultCellStyle = dataGridViewCellStyle35;
            colCSTCOFINS.HeaderText = "CST COFINS";
            colCSTCOFINS.Name = "colCSTCOFINS";
            colCSTCOFINS.ReadOnly = true;
            // 
            // colAliquotaCOFINS
            // 
            colAliquotaCOFINS.DataPropertyName = "PAliquotaCOFINS";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle36.Format = "P2";
            colAliquotaCOFINS.DefaultCellStyle = dataGridViewCellStyle36;
            colAliquotaCOFINS.HeaderText = "Alíquota COFINS";
            colAliquotaCOFINS.Name = "colAliquotaCOFINS";
            colAliquotaCOFINS.ReadOnly = true;
            // 
            // colCSTICMS
            // 
            colCSTICMS.DataPropertyName = "csticms";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colCSTICMS.DefaultCellStyle = dataGridViewCellStyle37;
            colCSTICMS.HeaderText = "CST ICMS";
            colCSTICMS.Name = "colCSTICMS";
            colCSTICMS.ReadOnly = true;
            // 
            // colAliquotaICMS
            // 
            colAliquotaICMS.DataPropertyName = "aliqt_icms";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle38.Format = "P2";
            colAliquotaICMS.DefaultCellStyle = dataGridViewCellStyle38;
            colAliquotaICMS.HeaderText = "Aliquota ICMS";
            colAliquotaICMS.Name = "colAliquotaICMS";
            colAliquotaICMS.ReadOnly = true;
            // 
            // colAliquotaISS
            // 
            colAliquotaISS.DataPropertyName = "aliqt_iss";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.Format = "P2";
            colAliquotaISS.DefaultCellStyle = dataGridViewCellStyle39;
            colAliquotaISS.HeaderText = "Aliquota ISS";
            colAliquotaISS.Name = "colAliquotaISS";
            colAliquotaISS.ReadOnly = true;
            // 
            // colInativo
            // 
            colInativo.DataPropertyName = "inativo";
            colInativo.HeaderText = "Inativo";
            colInativo.Name = "colInativo";
            colInativo.ReadOnly = true;
            colInativo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            colInativo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colCFOP_DE_Entrada
            // 
            colCFOP_DE_Entrada.DataPropertyName = "CFOP_DE_Entrada";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colCFOP_DE_Entrada.DefaultCellStyle = dataGridViewCellStyle40;
            colCFOP_DE_Entrada.HeaderText = "CFOP D.E. Compra";
            colCFOP_DE_Entrada.Name = "colCFOP_DE_Entrada";
            colCFOP_DE_Entrada.ReadOnly = true;
            // 
            // colCFOP_FE_Entrada
            // 
            colCFOP_FE_Entrada.DataPropertyName = "CFOP_FE_Entrada";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colCFOP_FE_Entrada.DefaultCellStyle = dataGridViewCellStyle41;
            colCFOP_FE_Entrada.HeaderText = "CFOP F.E. Compra";
            colCFOP_FE_Entrada.Name = "colCFOP_FE_Entrada";
            colCFOP_FE_Entrada.ReadOnly = true;
            // 
            // colCFOP_EX_Entrada
            // 
            colCFOP_EX_Entrada.DataPropertyName = "CFOP_EX_Entrada";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colCFOP_EX_Entrada.DefaultCellStyle = dataGridViewCellStyle42;
            colCFOP_EX_Entrada.HeaderText = "CFOP EX. Compra";
            colCFOP_EX_Entrada.Name = "colCFOP_EX_Entrada";
            colCFOP_EX_Entrada.ReadOnly = true;
            // 
            // colCSTICMSCompra
            // 
            colCSTICMSCompra.DataPropertyName = "CSTICMSCompra";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colCSTICMSCompra.DefaultCellStyle = dataGridViewCellStyle43;
            colCSTICMSCompra.HeaderText = "CST ICMS Compra";
            colCSTICMSCompra.Name = "colCSTICMSCompra";
            colCSTICMSCompra.ReadOnly = true;
            // 
            // colAliquotaICMSCompra
            // 
            colAliquotaICMSCompra.DataPropertyName = "AliquotaICMSCompra";
            dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle44.Format = "P2";
            colAliquotaICMSCompra.DefaultCellStyle = dataGridViewCellStyle44;
            colAliquotaICMSCompra.HeaderText = "Alíquota ICMS Compra";
            colAliquotaICMSCompra.Name = "colAliquotaICMSCompra";
            colAliquotaICMSCompra.ReadOnly = true;
            // 
            // colCSTIPICompra
            // 
            colCSTIPICompra.DataPropertyName = "CSTIPICompra";
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            colCSTIPICompra.DefaultCellStyle = dataGridViewCellStyle45;
            colCSTIPICompra.HeaderText = "CST IPI Compra";
            colCSTIPICompra.Name = "colCSTIPICompra";
            colCSTIPICompra.ReadOnly = true;
            // 
            // colCSTPISCompra
            // 
            colCSTPISCompra.DataPropertyName = "CSTPISCompra";
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle46.Format = "00";
            colCSTPISCompra.DefaultCellStyle = dataGridViewCellStyle46;
            colCSTPISCompra.HeaderText = "CST PIS Compra";
            colCSTPISCompra.Name = "colCSTPISCompra";
            colCSTPISCompra.ReadOnly = true;
            // 
            // colAliquotaPISCompra
            // 
            colAliquotaPISCompra.DataPropertyName = "AliquotaPISCompra";
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
