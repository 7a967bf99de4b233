using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using zFerramentas;
using GENOMA.UserInterface.Properties;

namespace GENOMA.UserInterface
{
    partial class ctrRelatPessoas
    {
        // InitializeComponent: the people
        // list (tpPessoas) with its details below (addresses, open titles, exclusive prices), the ABC curve
        // (tpCurvaABC) with its chart, the Opções/Tipos/Status/Região menus whose Opções items become the
        // toolbar (BotoesFormularios), and the floating filter boxes (period, birthdays, address, telephone).

        private static ToolStripMenuItem Item(string nome, string texto, Image imagem, EventHandler clique, Keys atalho = Keys.None) =>
            new ToolStripMenuItem(texto, imagem, clique) { Name = nome, ShortcutKeys = atalho };

        private static DataGridViewTextBoxColumn Coluna(string nome, string propriedade, string titulo, string formato = null) =>
            new DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, ReadOnly = true, DefaultCellStyle = { Format = formato } };

        private static ColumnHeader[] Cabecalhos(params (string texto, int largura)[] colunas)
        {
            var r = new ColumnHeader[colunas.Length];
            for (int i = 0; i < colunas.Length; i++)
                r[i] = new ColumnHeader { Text = colunas[i].texto, Width = colunas[i].largura };
            return r;
        }

        private static ListView Lista(ColumnHeader[] colunas)
        {
            var lv = new ListView { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill, FullRowSelect = true, GridLines = true, HideSelection = false, MultiSelect = false, View = View.Details };
            lv.Columns.AddRange(colunas);
            return lv;
        }

        private static zGrade Grade(string nome, DataGridViewColumn[] colunas)
        {
            var g = new zGrade
            {
                Name = nome, AllowUserToAddRows = false, AllowUserToDeleteRows = false, BackgroundColor = Color.White, BorderStyle = BorderStyle.None,
                Dock = DockStyle.Fill, GridColor = Color.Gainsboro, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize,
                AlternatingRowsDefaultCellStyle = { BackColor = Color.FromArgb(235, 236, 239) }
            };
            g.Columns.AddRange(colunas);
            return g;
        }

        private static T Caixa<T>(T c, int x, int y, int largura) where T : Control
        {
            c.Location = new Point(x, y);
            c.Size = new Size(largura, 21);
            return c;
        }

        private static GroupControl Quadro(string texto, Size tamanho, params Control[] controles)
        {
            var g = new GroupControl { Text = texto, Size = tamanho, Visible = false };
            g.Controls.AddRange(controles);
            return g;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();

            // menus
            this.mnuNovo = Item("mnuNovo", "Novo...", Resources.add, mnuNovo_Click, Keys.Control | Keys.N);
            this.mnuAlterar = Item("mnuAlterar", "Alterar...", Resources.alterar, mnuAlterar_Click, Keys.Control | Keys.A);
            this.mnuExcluir = Item("mnuExcluir", "Excluir...", Resources.delete, mnuExcluir_Click, Keys.Control | Keys.Delete);
            this.mnuOpcoesDivisor1 = new ToolStripSeparator { Name = "mnuOpcoesDivisor1" };
            this.mnuImprimir = Item("mnuImprimir", "Imprimir...", Resources.printer, mnuImprimir_Click, Keys.Control | Keys.P);
            this.mnuImpEnderecos = Item("mnuImpEnderecos", "Imprimir endereços...", Resources.printer, mnuImpEnderecos_Click);
            this.mnuImpPrecoExclusivos = Item("mnuImpPrecoExclusivos", "Imprimir preços exclusivos...", Resources.printer, mnuImpPrecoExclusivos_Click);
            this.mnuImpEnderecos.AccessibleName = this.mnuImpPrecoExclusivos.AccessibleName = "x";
            this.mnuExportaExcel = Item("mnuExportaExcel", "Exportar para Excel...", Resources.Excel2, mnuExportaExcel_Click);
            this.toolStripSeparator1 = new ToolStripSeparator { Name = "toolStripSeparator1" };
            this.mnuFiltrar = Item("mnuFiltrar", "Filtrar...", Resources.filtro, mnuFiltrar_Click, Keys.Control | Keys.F);
            this.mnuPeriodo = Item("mnuPeriodo", "Período...", Resources.calendar, mnuPeriodo_Click, Keys.F4);
            this.mnuAniversariantes = Item("mnuAniversariantes", "Aniversariantes...", Resources.calendar, mnuAniversariantes_Click);
            this.mnuBuscaEndereco = Item("mnuBuscaEndereco", "Buscar por endereço...", Resources.mapinha, mnuBuscaEndereco_Click);
            this.mnuBuscaTelefone = Item("mnuBuscaTelefone", "Buscar por telefone...", Resources.lupa, mnuBuscaTelefone_Click);
            this.toolStripSeparator4 = new ToolStripSeparator { Name = "toolStripSeparator4" };
            this.mnuHistorico = Item("mnuHistorico", "Histórico...", Resources.Historico16x16, mnuHistorico_Click, Keys.F8);
            this.mnuEnviarEmail = Item("mnuEnviarEmail", "Enviar email...", Resources.enviarEmail, mnuEnviarEmail_Click);
            this.mnuAjustarColunas = Item("mnuAjustarColunas", "Ajustar Colunas", Resources.ExpandHorizontal, mnuAjustarColunas_Click, Keys.F5);
            this.mnuGerenciarColunas = Item("mnuGerenciarColunas", "Gerenciar Colunas...", Resources.AjusteColunas, mnuGerenciarColunas_Click, Keys.F6);
            this.mnuOpcoesDivisor2 = new ToolStripSeparator { Name = "mnuOpcoesDivisor2" };
            this.mnuFechar = Item("mnuFechar", "Fechar", Resources.fechar, mnuFechar_Click, Keys.Control | Keys.F4);
            this.mnuOpcoes = new ToolStripMenuItem("Opções") { Name = "mnuOpcoes" };
            this.mnuOpcoes.DropDownItems.AddRange(new ToolStripItem[] { mnuNovo, mnuAlterar, mnuExcluir, mnuOpcoesDivisor1, mnuImprimir, mnuImpEnderecos, mnuImpPrecoExclusivos,
                mnuExportaExcel, toolStripSeparator1, mnuFiltrar, mnuPeriodo, mnuAniversariantes, mnuBuscaEndereco, mnuBuscaTelefone, toolStripSeparator4, mnuHistorico,
                mnuEnviarEmail, mnuAjustarColunas, mnuGerenciarColunas, mnuOpcoesDivisor2, mnuFechar });

            this.mnuTipoTodos = Item("mnuTipoTodos", "(Todos)", null, ClickTipos_Click);
            this.mnuClientes = Item("mnuClientes", "Clientes", null, ClickTipos_Click);
            this.mnuFornecedores = Item("mnuFornecedores", "Fornecedores", null, ClickTipos_Click);
            this.mnuFuncionarios = Item("mnuFuncionarios", "Funcionários", null, ClickTipos_Click);
            this.mnuTransportadores = Item("mnuTransportadores", "Transportadores", null, ClickTipos_Click);
            this.mnuContadores = Item("mnuContadores", "Contadores", null, ClickTipos_Click);
            this.mnuColaboradores = Item("mnuColaboradores", "Colaboradores", null, ClickTipos_Click);
            this.mnuCondutores = Item("mnuCondutores", "Condutores", null, ClickTipos_Click);
            this.toolStripSeparator3 = new ToolStripSeparator { Name = "toolStripSeparator3" };
            this.mnuTipoFisica = Item("mnuTipoFisica", "Física", null, ClickPessoa_Click);
            this.mnuTipoJuridica = Item("mnuTipoJuridica", "Jurídica", null, ClickPessoa_Click);
            this.mnuTipoFisicaJuridica = Item("mnuTipoFisicaJuridica", "Física e Jurídica", null, ClickPessoa_Click);
            this.mnuTipoTodos.Checked = this.mnuTipoFisicaJuridica.Checked = true;
            this.mnuTipos = new ToolStripMenuItem("Tipos") { Name = "mnuTipos" };
            this.mnuTipos.DropDownItems.AddRange(new ToolStripItem[] { mnuTipoTodos, mnuClientes, mnuFornecedores, mnuFuncionarios, mnuTransportadores, mnuContadores,
                mnuColaboradores, mnuCondutores, toolStripSeparator3, mnuTipoFisica, mnuTipoJuridica, mnuTipoFisicaJuridica });
            this.mnuStatusAtivas = Item("mnuStatusAtivas", "Ativas", null, ClickStatus_Click);
            this.mnuStatusInativas = Item("mnuStatusInativas", "Inativas", null, ClickStatus_Click);
            this.mnuStatusAtivasInativas = Item("mnuStatusAtivasInativas", "Ativas e inativas", null, ClickStatus_Click);
            this.mnuStatusAtivasInativas.Checked = true;
            this.mnuStatus = new ToolStripMenuItem("Situação") { Name = "mnuStatus" };
            this.mnuStatus.DropDownItems.AddRange(new ToolStripItem[] { mnuStatusAtivas, mnuStatusInativas, mnuStatusAtivasInativas });
            this.mnuRegiaoTodas = Item("mnuRegiaoTodas", "(Todas)", null, ClickRegiao_Click);
            this.mnuRegiaoSemRegiao = Item("mnuRegiaoSemRegiao", "Sem região", null, ClickRegiao_Click);
            this.mnuRegiaoSeparador = new ToolStripSeparator { Name = "mnuRegiaoSeparador" };
            this.mnuRegiaoTodas.Checked = true;
            this.mnuRegiao = new ToolStripMenuItem("Região") { Name = "mnuRegiao" };
            this.mnuRegiao.DropDownItems.AddRange(new ToolStripItem[] { mnuRegiaoTodas, mnuRegiaoSemRegiao, mnuRegiaoSeparador });
            this.msMenu = new MenuStrip { BackColor = Color.Transparent, Dock = DockStyle.Fill, Name = "msMenu" };
            this.msMenu.Items.AddRange(new ToolStripItem[] { mnuOpcoes, mnuTipos, mnuStatus, mnuRegiao });

            // title and toolbar
            this.lblTitulo = new Label
            {
                BackColor = Color.Transparent, Dock = DockStyle.Top, Font = new Font("Segoe UI", 14.25F), ForeColor = Color.FromArgb(255, 128, 0),
                Name = "lblTitulo", Padding = new Padding(8, 0, 0, 0), Size = new Size(871, 30), Text = "Relação de Pessoas Cadastradas", TextAlign = ContentAlignment.MiddleLeft
            };
            this.panel1 = new Panel { Dock = DockStyle.Left, Name = "panel1", Size = new Size(300, 26) };
            this.panel1.Controls.Add(this.msMenu);
            this.pnFerramentas = new Panel { BackColor = Color.Transparent, Dock = DockStyle.Top, Name = "pnFerramentas", Padding = new Padding(0, 2, 14, 2), Size = new Size(871, 30) };
            this.pnFerramentas.Controls.Add(this.panel1);

            // status bar
            this.lblQtdRegistros = new Label { Dock = DockStyle.Left, Font = new Font("Tahoma", 8.25F, FontStyle.Bold), Name = "lblQtdRegistros", Padding = new Padding(3, 0, 0, 0), Size = new Size(300, 20), Text = "...", TextAlign = ContentAlignment.MiddleLeft };
            this.btAtualizar = new zBotao { BackColor = Color.Transparent, Dock = DockStyle.Left, Image = Resources.arrow_refresh, Name = "btAtualizar", Size = new Size(20, 20) };
            this.btAtualizar.Click += new EventHandler(this.btAtualizar_Click);
            this.pcStatus = new PanelControl { Dock = DockStyle.Fill, Name = "pcStatus" };
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pnDivisor2 = new Panel { Dock = DockStyle.Bottom, Name = "pnDivisor2", Padding = new Padding(0, 2, 3, 0), Size = new Size(871, 26) };
            this.pnDivisor2.Controls.Add(this.pcStatus);

            // people list
            this.colIDPessoa = Coluna("colIDPessoa", "idPessoa", "Código", "0000000000000");
            this.colIdAuxiliar = Coluna("colIdAuxiliar", "idAuxiliar", "Identificação");
            this.colNome = Coluna("colNome", "Nome", "Nome / Razão social");
            this.xcolPessoa = Coluna("xcolPessoa", "Pessoa", "Pessoa");
            this.colFantasia = Coluna("colFantasia", "Fantasia", "Nome fantasia");
            this.colContato = Coluna("colContato", "Contato", "Contato");
            this.colEmail = Coluna("colEmail", "Email", "Email");
            this.colTelefoneCom = Coluna("colTelefoneCom", "TelefoneCom", "Telefone comercial");
            this.colTelefoneRes = Coluna("colTelefoneRes", "TelefoneRes", "Telefone");
            this.colCelular = Coluna("colCelular", "Celular", "Celular");
            this.colCPFCNPJ = Coluna("colCPFCNPJ", "CPFCNPJ", "CPF/CNPJ");
            this.colRGIE = Coluna("colRGIE", "IE", "RG/IE");
            this.colNascimento = Coluna("colNascimento", "Nascimento", "Nascimento", "d");
            this.colInativo = new DataGridViewCheckBoxColumn { Name = "colInativo", DataPropertyName = "Inativo", HeaderText = "Inativo", ReadOnly = true };
            this.colCadastro = Coluna("colCadastro", "Cadastro", "Cadastro", "G");
            this.colAtualizacao = Coluna("colAtualizacao", "Atualizacao", "Atualização", "G");
            this.colUltimoAtendimento = Coluna("colUltimoAtendimento", "UltimoAtendimento", "Último atendimento", "G");
            this.colMeses = Coluna("colMeses", "Meses", "Meses sem atendimento");
            this.colObs = Coluna("colObs", "Obs", "Observações");
            this.colBusca = Coluna("colBusca", "Busca", "Busca");
            this.colBusca.Visible = false;
            this.dgvRelatPessoas = Grade("dgvRelatPessoas", new DataGridViewColumn[] { colIDPessoa, colIdAuxiliar, colNome, xcolPessoa, colFantasia, colContato, colEmail,
                colTelefoneCom, colTelefoneRes, colCelular, colCPFCNPJ, colRGIE, colNascimento, colInativo, colCadastro, colAtualizacao, colUltimoAtendimento, colMeses, colObs, colBusca });
            this.dgvRelatPessoas.MultiSelect = true;
            this.dgvRelatPessoas.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvRelatPessoas_CellFormatting);
            this.dgvRelatPessoas.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvRelatPessoas_ColumnWidthChanged);
            this.dgvRelatPessoas.DoubleClick += new EventHandler(this.dgvRelatPessoas_DoubleClick);
            this.dgvRelatPessoas.SelectionChanged += new EventHandler(this.dgvRelatPessoas_SelectionChanged);
            this.labelControl1 = new LabelControl { AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None, Dock = DockStyle.Bottom, LineVisible = true, Name = "labelControl1", Size = new Size(861, 5) };
            this.txtLocalizar = new zCaixaTexto { BorderStyle = BorderStyle.None, Dock = DockStyle.Bottom, Name = "txtLocalizar" };
            this.txtLocalizar.TextChanged += new EventHandler(this.txtLocalizar_TextChanged);
            this.pcGrid = new Panel { Dock = DockStyle.Fill, Name = "pcGrid" };
            this.pcGrid.Controls.AddRange(new Control[] { dgvRelatPessoas, labelControl1, txtLocalizar });
            this.tpPessoas = new XtraTabPage { Name = "tpPessoas", Padding = new Padding(2), Text = "Pessoas" };
            this.tpPessoas.Controls.Add(this.pcGrid);

            // ABC curve
            this.colNumero = Coluna("colNumero", "Numero", "Nº", "000000");
            this.colCodigoABC = Coluna("colCodigoABC", "idPessoa", "Código", "0000000000000");
            this.colCurva = Coluna("colCurva", "Curva", "Curva");
            this.colNomeABC = Coluna("colNomeABC", "Nome", "Nome / Razão social");
            this.colQuantidadeABC = Coluna("colQuantidadeABC", "Quantidade", "Quantidade", "N3");
            this.colValor = Coluna("colValor", "Valor", "Valor total", "N2");
            this.colValorMedio = Coluna("colValorMedio", "ValorMedio", "Valor médio", "N2");
            this.colCusto = Coluna("colCusto", "Custo", "Custo", "N2");
            this.colCustoMedio = Coluna("colCustoMedio", "CustoMedio", "Custo médio", "N2");
            this.colMC = Coluna("colMC", "MC", "Margem de contribuição", "N2");
            this.colMCA = Coluna("colMCA", "MCA", "Margem de contribuição acumulada", "N2");
            this.colP = Coluna("colP", "P", "Percentual", "P4");
            this.colPA = Coluna("colPA", "PA", "Percentual acumulado", "P4");
            this.dgvRelatPessoasCurvaABC = Grade("dgvRelatPessoasCurvaABC", new DataGridViewColumn[] { colNumero, colCodigoABC, colCurva, colNomeABC, colQuantidadeABC, colValor,
                colValorMedio, colCusto, colCustoMedio, colMC, colMCA, colP, colPA });
            this.dgvRelatPessoasCurvaABC.CellClick += new DataGridViewCellEventHandler(this.dgvRelatPessoasCurvaABC_CellClick);
            this.dgvRelatPessoasCurvaABC.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvRelatPessoasCurvaABC_ColumnWidthChanged);
            this.dgvRelatPessoasCurvaABC.DoubleClick += new EventHandler(this.dgvRelatPessoasCurvaABC_DoubleClick);
            this.dgvRelatPessoasCurvaABC.SelectionChanged += new EventHandler(this.dgvRelatPessoasCurvaABC_SelectionChanged);
            // the ABC curve as the print copy draws it: rank against accumulated percentage
            this.GraficoCurvaABC = new Chart { Dock = DockStyle.Right, Name = "GraficoCurvaABC", Size = new Size(400, 300), Visible = false };
            this.GraficoCurvaABC.ChartAreas.Add(new ChartArea { Name = "ChartArea1" });
            this.GraficoCurvaABC.Series.Add(new Series { Name = "Series1", ChartArea = "ChartArea1", ChartType = SeriesChartType.Spline, BorderWidth = 2, Color = Color.Navy,
                IsVisibleInLegend = false, XValueMember = "Numero", XValueType = ChartValueType.Int32, YValueMembers = "PA", YValueType = ChartValueType.Double });
            this.GraficoCurvaABC.Titles.Add(new Title("Curva ABC") { Font = new Font("Tahoma", 9.75F, FontStyle.Bold) });
            this.GraficoCurvaABC.Titles.Add(new Title("Percentual acumulado") { Docking = Docking.Left });
            this.GraficoCurvaABC.Titles.Add(new Title("Nº do item") { Docking = Docking.Bottom });
            this.divisorCurvaABC = new SplitterControl { Dock = DockStyle.Right, Name = "divisorCurvaABC", Visible = false };
            this.panelControl3 = new PanelControl { Dock = DockStyle.Fill, Name = "panelControl3" };
            this.panelControl3.Controls.AddRange(new Control[] { dgvRelatPessoasCurvaABC, divisorCurvaABC, GraficoCurvaABC });
            this.txtDataIniABC = Caixa(new zCaixaDatas { Name = "txtDataIniABC" }, 10, 24, 80);
            this.lblE1 = new Label { AutoSize = true, Location = new Point(95, 27), Name = "lblE1", Text = "e" };
            this.txtDataFimABC = Caixa(new zCaixaDatas { Name = "txtDataFimABC" }, 110, 24, 80);
            this.txtDataFimABC.KeyDown += new KeyEventHandler(this.txtDataFimABC_KeyDown);
            this.label10 = new Label { AutoSize = true, Location = new Point(200, 27), Name = "label10", Text = "(vendas do período)" };
            this.gpCurvaABCPeriodo = new GroupControl { Dock = DockStyle.Left, Name = "gpCurvaABCPeriodo", Size = new Size(320, 56), Text = "Período:" };
            this.gpCurvaABCPeriodo.Controls.AddRange(new Control[] { txtDataIniABC, lblE1, txtDataFimABC, label10 });
            this.btAtualizarCurvaABC = new SimpleButton { Location = new Point(10, 23), Name = "btAtualizarCurvaABC", Size = new Size(90, 23), Text = "&Atualizar" };
            this.btAtualizarCurvaABC.Click += new EventHandler(this.btAtualizarCurvaABC_Click);
            this.chkExibirGrafico = new CheckBox { AutoSize = true, Location = new Point(115, 26), Name = "chkExibirGrafico", Text = "Exibir gráfico" };
            this.chkExibirGrafico.CheckedChanged += new EventHandler(this.chkExibirGrafico_CheckedChanged);
            this.gpCurvaABCFuncoes = new GroupControl { Dock = DockStyle.Left, Name = "gpCurvaABCFuncoes", Size = new Size(230, 56), Text = "Funções:" };
            this.gpCurvaABCFuncoes.Controls.AddRange(new Control[] { btAtualizarCurvaABC, chkExibirGrafico });
            this.panel7 = new Panel { Dock = DockStyle.Top, Name = "panel7", Size = new Size(861, 60) };
            this.panel7.Controls.AddRange(new Control[] { gpCurvaABCFuncoes, gpCurvaABCPeriodo });
            this.labelControl2 = new LabelControl { AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None, Dock = DockStyle.Top, LineVisible = true, Name = "labelControl2", Size = new Size(861, 5) };
            this.txtLocalizarABC = new zCaixaTexto { BorderStyle = BorderStyle.None, Dock = DockStyle.Bottom, Name = "txtLocalizarABC" };
            this.txtLocalizarABC.TextChanged += new EventHandler(this.txtLocalizarABC_TextChanged);
            this.panel13 = new Panel { Dock = DockStyle.Bottom, Name = "panel13", Size = new Size(861, 20) };
            this.panel13.Controls.AddRange(new Control[] { txtLocalizarABC, labelControl2 });
            this.tpCurvaABC = new XtraTabPage { Name = "tpCurvaABC", Padding = new Padding(2), Text = "Curva ABC" };
            this.tpCurvaABC.Controls.AddRange(new Control[] { panelControl3, panel13, panel7 });
            this.tabPrincipal = new XtraTabControl { Dock = DockStyle.Fill, Name = "tabPrincipal" };
            this.tabPrincipal.TabPages.AddRange(new XtraTabPage[] { tpPessoas, tpCurvaABC });
            this.tabPrincipal.SelectedTabPage = this.tpPessoas;
            this.tabPrincipal.SelectedPageChanging += new TabPageChangingEventHandler(this.tabPrincipal_SelectedPageChanging);

            // details of the selected person
            ColumnHeader[] enderecos = Cabecalhos(("Nº", 30), ("Logradouro", 200), ("Número", 55), ("Bairro", 120), ("CEP", 60), ("Cidade", 150), ("UF", 30), ("Complemento", 150),
                ("Região", 100), ("Nome", 200), ("Insc. Estadual", 100), ("Tipo", 40), ("Cobrança", 60), ("Inativo", 50), ("Data inativo", 120));
            this.lvColIdEndereco = enderecos[0]; this.lvColLogradouro = enderecos[1]; this.lvColNumero = enderecos[2]; this.lvColBairro = enderecos[3]; this.lvColCEP = enderecos[4];
            this.lvColCidade = enderecos[5]; this.lvColUF = enderecos[6]; this.lvComplemento = enderecos[7]; this.lvColRegiao = enderecos[8]; this.lvColNomeCF = enderecos[9];
            this.lvColIE = enderecos[10]; this.lvColTipo = enderecos[11]; this.lvColCobranca = enderecos[12]; this.lvInativo = enderecos[13]; this.lvDataInativo = enderecos[14];
            this.lvEnderecos = Lista(enderecos);
            this.lvEnderecos.Name = "lvEnderecos";
            this.lvEnderecos.DoubleClick += new EventHandler(this.lvEnderecos_DoubleClick);
            ColumnHeader[] titulos = Cabecalhos(("", 24), ("Título", 80), ("Documento", 100), ("Emissão", 120), ("Vencimento", 80), ("Histórico", 250), ("Valor", 80), ("Juros", 70), ("Multa", 70), ("Total", 80));
            this.lvcImagem = titulos[0]; this.lvcidTitulo = titulos[1]; this.lvcDocumento = titulos[2]; this.lvcEmissao = titulos[3]; this.lvcVencimento = titulos[4];
            this.lvcHistorico = titulos[5]; this.lvcValor = titulos[6]; this.lvcJuros = titulos[7]; this.lvcMulta = titulos[8]; this.lvcTotal = titulos[9];
            this.imagens = new ImageList(this.components);
            this.imagens.Images.AddRange(new Image[] { Resources.carteira16x16, Resources.carteira16x16, Resources.cheque16x16, Resources.cartao16x16 });
            this.lvTitulosPorPessoa = Lista(titulos);
            this.lvTitulosPorPessoa.Name = "lvTitulosPorPessoa";
            this.lvTitulosPorPessoa.SmallImageList = this.imagens;
            ColumnHeader[] precos = Cabecalhos(("Código", 100), ("Unidade", 60), ("Fator", 60), ("Descrição", 300), ("Preço", 80), ("Cadastro", 120), ("Atualização", 120));
            this.lvcidItem = precos[0]; this.lvcidMedida = precos[1]; this.lvcFator = precos[2]; this.lvcDescricao = precos[3]; this.lvcPreco = precos[4];
            this.lvcCadastroItem = precos[5]; this.lvcAtualizacaoItem = precos[6];
            this.listaPrecosExclusivos = Lista(precos);
            this.listaPrecosExclusivos.Name = "listaPrecosExclusivos";
            this.tpEnderecos = new XtraTabPage { Name = "tpEnderecos", Text = "Endereços" };
            this.tpEnderecos.Controls.Add(this.lvEnderecos);
            this.tpTitulos = new XtraTabPage { Name = "tpTitulos", Text = "Títulos em aberto" };
            this.tpTitulos.Controls.Add(this.lvTitulosPorPessoa);
            this.tpPrecosExclusivos = new XtraTabPage { Name = "tpPrecosExclusivos", Text = "Preços exclusivos" };
            this.tpPrecosExclusivos.Controls.Add(this.listaPrecosExclusivos);
            this.tabDetalhes = new XtraTabControl { Dock = DockStyle.Bottom, Name = "tabDetalhes", Size = new Size(871, 150) };
            this.tabDetalhes.TabPages.AddRange(new XtraTabPage[] { tpEnderecos, tpTitulos, tpPrecosExclusivos });
            this.tabDetalhes.SelectedTabPage = this.tpEnderecos;
            this.splitterControl1 = new SplitterControl { Dock = DockStyle.Bottom, Name = "splitterControl1" };

            // floating filter boxes
            this.txtDataIni = Caixa(new zCaixaDatas { Name = "txtDataIni" }, 10, 40, 80);
            this.txtDataFim = Caixa(new zCaixaDatas { Name = "txtDataFim" }, 100, 40, 80);
            this.label2 = new Label { AutoSize = true, Location = new Point(10, 24), Name = "label2", Text = "Data inicial:       Data final:" };
            this.panel3 = new Panel { Dock = DockStyle.Top, Name = "panel3", Size = new Size(200, 66) };
            this.panel3.Controls.AddRange(new Control[] { label2, txtDataIni, txtDataFim });
            this.cboFiltrarPor = Caixa(new zCaixaCombo { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboFiltrarPor" }, 10, 18, 180);
            this.cboFiltrarPor.Items.AddRange(new object[] { "Data de cadastro", "Data de atualização", "Data do último atendimento", "Atendimentos no período", "Aniversário" });
            this.label1 = new Label { AutoSize = true, Location = new Point(10, 2), Name = "label1", Text = "Filtrar por:" };
            this.panel4 = new Panel { Dock = DockStyle.Top, Name = "panel4", Size = new Size(200, 42) };
            this.panel4.Controls.AddRange(new Control[] { label1, cboFiltrarPor });
            this.btOkPeriodo = new SimpleButton { Dock = DockStyle.Bottom, Name = "btOkPeriodo", Size = new Size(200, 23), Text = "&Ok" };
            this.btOkPeriodo.Click += new EventHandler(this.btOkPeriodo_Click);
            this.gpPeriodo = Quadro("Período:", new Size(220, 170), btOkPeriodo, panel3, panel4);
            this.gpPeriodo.Padding = new Padding(8);

            this.label5 = new Label { AutoSize = true, Location = new Point(10, 28), Name = "label5", Text = "De:" };
            this.label6 = new Label { AutoSize = true, Location = new Point(10, 55), Name = "label6", Text = "Até:" };
            this.label3 = new Label { AutoSize = true, Location = new Point(50, 12), Name = "label3", Text = "Mês" };
            this.label4 = new Label { AutoSize = true, Location = new Point(170, 12), Name = "label4", Text = "Dia" };
            this.label7 = new Label { AutoSize = true, Location = new Point(10, 82), Name = "label7", Text = "→ Sem mês: todos os aniversariantes." };
            object[] meses = { "", "JANEIRO", "FEVEREIRO", "MARÇO", "ABRIL", "MAIO", "JUNHO", "JULHO", "AGOSTO", "SETEMBRO", "OUTUBRO", "NOVEMBRO", "DEZEMBRO" };
            object[] dias = new object[31];
            for (int i = 0; i < 31; i++) dias[i] = (i + 1).ToString("00");
            this.cboMes1 = Caixa(new zCaixaCombo { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboMes1" }, 50, 25, 110);
            this.cboMes2 = Caixa(new zCaixaCombo { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboMes2" }, 50, 52, 110);
            this.cboDia1 = Caixa(new zCaixaCombo { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboDia1" }, 170, 25, 50);
            this.cboDia2 = Caixa(new zCaixaCombo { DropDownStyle = ComboBoxStyle.DropDownList, Name = "cboDia2" }, 170, 52, 50);
            this.cboMes1.Items.AddRange(meses);
            this.cboMes2.Items.AddRange(meses);
            this.cboDia1.Items.AddRange(dias);
            this.cboDia2.Items.AddRange(dias);
            this.cboMes1.SelectedIndexChanged += new EventHandler(this.cboMesNiver_SelectedIndexChanged);
            this.cboMes2.SelectedIndexChanged += new EventHandler(this.cboMesNiver_SelectedIndexChanged);
            this.btNiverOk = new SimpleButton { Location = new Point(60, 105), Name = "btNiverOk", Size = new Size(75, 23), Text = "&Ok" };
            this.btNiverOk.Click += new EventHandler(this.btNiverOk_Click);
            this.btNiverLimpar = new SimpleButton { Location = new Point(145, 105), Name = "btNiverLimpar", Size = new Size(75, 23), Text = "&Limpar" };
            this.btNiverLimpar.Click += new EventHandler(this.btNiverLimpar_Click);
            this.gpNiver = Quadro("Aniversariantes:", new Size(240, 140), label3, label4, label5, label6, label7, cboMes1, cboDia1, cboMes2, cboDia2, btNiverOk, btNiverLimpar);

            this.label11 = new Label { AutoSize = true, Location = new Point(10, 28), Name = "label11", Text = "Logradouro, bairro, cidade ou CEP:" };
            this.label12 = new Label { AutoSize = true, Location = new Point(10, 72), Name = "label12", Text = "→ Enter busca, Esc fecha." };
            this.txtBuscaEnd = Caixa(new zCaixaTexto { CharacterCasing = CharacterCasing.Upper, Name = "txtBuscaEnd" }, 10, 45, 300);
            this.txtBuscaEnd.KeyDown += new KeyEventHandler(this.txtBuscaEnd_KeyDown);
            this.btOkEnd = new SimpleButton { Location = new Point(154, 90), Name = "btOkEnd", Size = new Size(75, 23), Text = "&Ok" };
            this.btOkEnd.Click += new EventHandler(this.btOkEnd_Click);
            this.btLimparEnd = new SimpleButton { Location = new Point(235, 90), Name = "btLimparEnd", Size = new Size(75, 23), Text = "&Limpar" };
            this.btLimparEnd.Click += new EventHandler(this.btLimparEnd_Click);
            this.gpBuscaEndereco = Quadro("Buscar por endereço:", new Size(322, 125), label11, label12, txtBuscaEnd, btOkEnd, btLimparEnd);

            this.label8 = new Label { AutoSize = true, Location = new Point(10, 28), Name = "label8", Text = "Telefone:" };
            this.label9 = new Label { AutoSize = true, Location = new Point(10, 72), Name = "label9", Text = "→ Enter busca, Esc fecha." };
            this.txtBuscaTel = Caixa(new zCaixaTexto { Name = "txtBuscaTel" }, 10, 45, 300);
            this.txtBuscaTel.KeyDown += new KeyEventHandler(this.txtBuscaTel_KeyDown);
            this.btOkTel = new SimpleButton { Location = new Point(154, 90), Name = "btOkTel", Size = new Size(75, 23), Text = "&Ok" };
            this.btOkTel.Click += new EventHandler(this.btOkTel_Click);
            this.btLimparTel = new SimpleButton { Location = new Point(235, 90), Name = "btLimparTel", Size = new Size(75, 23), Text = "&Limpar" };
            this.btLimparTel.Click += new EventHandler(this.btLimparTel_Click);
            this.gpBuscaTelefone = Quadro("Buscar por telefone:", new Size(322, 125), label8, label9, txtBuscaTel, btOkTel, btLimparTel);

            // ctrRelatPessoas
            this.AccessibleName = "Relação de Pessoas";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.AddRange(new Control[] { gpPeriodo, gpNiver, gpBuscaEndereco, gpBuscaTelefone, tabPrincipal, splitterControl1, tabDetalhes, pnDivisor2, pnFerramentas, lblTitulo });
            this.Name = "ctrRelatPessoas";
            this.Padding = new Padding(5, 0, 2, 0);
            this.Size = new Size(878, 507);
            this.Load += new EventHandler(this.frmRelatPessoas_Load);
            this.ResumeLayout(false);
        }
    }
}
