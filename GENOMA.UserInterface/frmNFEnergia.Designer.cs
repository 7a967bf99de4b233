using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.UserInterface.Properties;
using zFerramentas;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// frmNFEnergia's Designer part: the
    /// layout of its sibling frmNFTelefone (same template and control names) with the supply
    /// voltage, consumer class and connection type, the ICMS ST fields and a page for the
    /// electronic document's key, purpose and referenced key.
    /// </summary>
    public partial class frmNFEnergia : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var dataGridViewCellStyle13 = new DataGridViewCellStyle();
            var dataGridViewCellStyle14 = new DataGridViewCellStyle();
            var dataGridViewCellStyle15 = new DataGridViewCellStyle();
            var dataGridViewCellStyle16 = new DataGridViewCellStyle();
            var dataGridViewCellStyle17 = new DataGridViewCellStyle();
            var dataGridViewCellStyle18 = new DataGridViewCellStyle();
            var dataGridViewCellStyle19 = new DataGridViewCellStyle();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            tabNotaFiscal = new DevExpress.XtraTab.XtraTabControl();
            tpPrincipal = new DevExpress.XtraTab.XtraTabPage();
            pagina1 = new Panel();
            label23 = new Label();
            cboTensao = new zFerramentas.zCaixaCombo();
            lblTipoLigacao = new Label();
            cboTipoLigacao = new zFerramentas.zCaixaCombo();
            txtSubserie = new zFerramentas.zCaixaCodigoNumerico();
            label7 = new Label();
            cboClasse = new zFerramentas.zCaixaCombo();
            label1 = new Label();
            cboSituacao = new zFerramentas.zCaixaCombo();
            label30 = new Label();
            txtEntrada = new zFerramentas.zCaixaDatas();
            label8 = new Label();
            label13 = new Label();
            label3 = new Label();
            cboResponsavel = new zFerramentas.zCaixaCombo();
            txtSerie = new zFerramentas.zCaixaCodigoNumerico();
            txtNumNF = new zFerramentas.zCaixaCodigoNumerico();
            label2 = new Label();
            txtEmissao = new zFerramentas.zCaixaDatas();
            label4 = new Label();
            pnDestinatario = new zFerramentas.zPainel();
            btFornecedorAlterar = new zFerramentas.zBotao();
            cboFornecedor = new zFerramentas.zCaixaCombo();
            cboEndereco = new zFerramentas.zCaixaCombo();
            label12 = new Label();
            btFornecedorBuscar = new zFerramentas.zBotao();
            label11 = new Label();
            pnNotaExistente = new zFerramentas.zPainel();
            label79 = new Label();
            btExibirDadosNF = new DevExpress.XtraEditors.SimpleButton();
            tpValores = new DevExpress.XtraTab.XtraTabPage();
            pagina2 = new Panel();
            label21 = new Label();
            txtValorICMSST = new zFerramentas.zCaixaValores();
            txtAliquotaICMS = new zFerramentas.zCaixaValores();
            label20 = new Label();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lblCFOP = new Label();
            cboCFOP = new zFerramentas.zCaixaCombo();
            label74 = new Label();
            label75 = new Label();
            cboTabelaB = new zFerramentas.zCaixaCombo();
            cboTabelaA = new zFerramentas.zCaixaCombo();
            label18 = new Label();
            txtValorTerceiros = new zFerramentas.zCaixaValores();
            label19 = new Label();
            txtDespesasAcessorias = new zFerramentas.zCaixaValores();
            txtBaseCalculoCOFINS = new zFerramentas.zCaixaValores();
            txtAliquotaCOFINS = new zFerramentas.zCaixaValores();
            label14 = new Label();
            label15 = new Label();
            label16 = new Label();
            txtValorCOFINS = new zFerramentas.zCaixaValores();
            cboCSTCOFINS = new zFerramentas.zCaixaCombo();
            label17 = new Label();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            txtBaseCalculoPIS = new zFerramentas.zCaixaValores();
            txtAliquotaPIS = new zFerramentas.zCaixaValores();
            lblPAliquotaPIS = new Label();
            lblBCPIS = new Label();
            lblPIS = new Label();
            txtValorPIS = new zFerramentas.zCaixaValores();
            cboCSTPIS = new zFerramentas.zCaixaCombo();
            label9 = new Label();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            label6 = new Label();
            txtValorNaoTributado = new zFerramentas.zCaixaValores();
            label51 = new Label();
            label45 = new Label();
            label38 = new Label();
            label31 = new Label();
            label29 = new Label();
            label28 = new Label();
            txtValorTotalDocumento = new zFerramentas.zCaixaValores();
            txtDescontoTotal = new zFerramentas.zCaixaValores();
            txtValorICMS = new zFerramentas.zCaixaValores();
            txtValorTotalFornecido = new zFerramentas.zCaixaValores();
            txtBaseCalculoICMSST = new zFerramentas.zCaixaValores();
            txtBaseCalculoICMS = new zFerramentas.zCaixaValores();
            tpNFe = new DevExpress.XtraTab.XtraTabPage();
            pagina3 = new Panel();
            lblChaveNFe = new Label();
            txtChaveNFe = new zFerramentas.zCaixaNumeros();
            lblFinalidadeNFe = new Label();
            cboFinalidadeNFe = new zFerramentas.zCaixaCombo();
            lblChaveNFeRef = new Label();
            txtChaveNFeRef = new zFerramentas.zCaixaNumeros();
            tpPagamento = new DevExpress.XtraTab.XtraTabPage();
            gpDuplicatas = new DevExpress.XtraEditors.GroupControl();
            pnDuplicatasGrid = new DevExpress.XtraEditors.PanelControl();
            dgvDuplicatas = new DataGridView();
            colIDTitulo = new DataGridViewTextBoxColumn();
            colVencimento = new DataGridViewTextBoxColumn();
            colDocumento = new DataGridViewTextBoxColumn();
            colValor = new DataGridViewTextBoxColumn();
            colPortador = new DataGridViewTextBoxColumn();
            xcolNumControle = new DataGridViewTextBoxColumn();
            xcolIDGFinanceiro = new DataGridViewTextBoxColumn();
            pnDuplicatas = new Panel();
            btLimparDuplicata = new DevExpress.XtraEditors.SimpleButton();
            btExcluirDuplicata = new DevExpress.XtraEditors.SimpleButton();
            btGerarDuplicata = new DevExpress.XtraEditors.SimpleButton();
            label24 = new Label();
            txt1Vencto = new zFerramentas.zCaixaDatas();
            label22 = new Label();
            txtQtdParcela = new zFerramentas.zCaixaValores();
            panel1 = new Panel();
            gpFatura = new DevExpress.XtraEditors.GroupControl();
            pnFatura = new Panel();
            label25 = new Label();
            cboContaP = new zFerramentas.zCaixaCombo();
            label103 = new Label();
            cboCentroP = new zFerramentas.zCaixaCombo();
            txtFaturaValLiquido = new zFerramentas.zCaixaValores();
            txtFaturaNumero = new zFerramentas.zCaixaTexto();
            label90 = new Label();
            label89 = new Label();
            txtFaturaValDesconto = new zFerramentas.zCaixaValores();
            label88 = new Label();
            txtFaturaValOriginal = new zFerramentas.zCaixaValores();
            label87 = new Label();
            pnGFinanceiro = new Panel();
            gpGFinanceiro = new DevExpress.XtraEditors.GroupControl();
            pnExibirDadosFatura = new Panel();
            chkGerarFinanceiro = new CheckBox();
            panel4 = new Panel();
            btFechar = new DevExpress.XtraEditors.SimpleButton();
            btNovo = new DevExpress.XtraEditors.SimpleButton();
            btGravar = new DevExpress.XtraEditors.SimpleButton();
            btExcluir = new DevExpress.XtraEditors.SimpleButton();
            lblTitulo = new Label();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabNotaFiscal).BeginInit();
            tabNotaFiscal.SuspendLayout();
            tpPrincipal.SuspendLayout();
            pagina1.SuspendLayout();
            pnDestinatario.SuspendLayout();
            pnNotaExistente.SuspendLayout();
            tpValores.SuspendLayout();
            pagina2.SuspendLayout();
            tpNFe.SuspendLayout();
            pagina3.SuspendLayout();
            tpPagamento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpDuplicatas).BeginInit();
            gpDuplicatas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnDuplicatasGrid).BeginInit();
            pnDuplicatasGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvDuplicatas).BeginInit();
            pnDuplicatas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpFatura).BeginInit();
            gpFatura.SuspendLayout();
            pnFatura.SuspendLayout();
            pnGFinanceiro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpGFinanceiro).BeginInit();
            pnExibirDadosFatura.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(tabNotaFiscal);
            panelControl1.Controls.Add(panel4);
            panelControl1.Dock = DockStyle.Fill;
            panelControl1.Location = new Point(0, 42);
            panelControl1.Name = "panelControl1";
            panelControl1.Padding = new Padding(3, 3, 0, 0);
            panelControl1.Size = new Size(784, 519);
            panelControl1.TabIndex = 31;
            // 
            // tabNotaFiscal
            // 
            tabNotaFiscal.Dock = DockStyle.Fill;
            tabNotaFiscal.Location = new Point(5, 5);
            tabNotaFiscal.Name = "tabNotaFiscal";
            tabNotaFiscal.SelectedTabPage = tpPrincipal;
            tabNotaFiscal.Size = new Size(777, 470);
            tabNotaFiscal.TabIndex = 28;
            tabNotaFiscal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tpPrincipal, tpValores, tpNFe, tpPagamento });
            tabNotaFiscal.SelectedPageChanging += tabNotaFiscal_SelectedPageChanging;
            // 
            // tpPrincipal
            // 
            tpPrincipal.Controls.Add(pagina1);
            tpPrincipal.Name = "tpPrincipal";
            tpPrincipal.Size = new Size(771, 444);
            tpPrincipal.Text = "Página principal";
            // 
            // pagina1
            // 
            pagina1.Controls.Add(label23);
            pagina1.Controls.Add(cboTensao);
            pagina1.Controls.Add(lblTipoLigacao);
            pagina1.Controls.Add(cboTipoLigacao);
            pagina1.Controls.Add(txtSubserie);
            pagina1.Controls.Add(label7);
            pagina1.Controls.Add(cboClasse);
            pagina1.Controls.Add(label1);
            pagina1.Controls.Add(cboSituacao);
            pagina1.Controls.Add(label30);
            pagina1.Controls.Add(txtEntrada);
            pagina1.Controls.Add(label8);
            pagina1.Controls.Add(label13);
            pagina1.Controls.Add(label3);
            pagina1.Controls.Add(cboResponsavel);
            pagina1.Controls.Add(txtSerie);
            pagina1.Controls.Add(txtNumNF);
            pagina1.Controls.Add(label2);
            pagina1.Controls.Add(txtEmissao);
            pagina1.Controls.Add(label4);
            pagina1.Controls.Add(pnDestinatario);
            pagina1.Controls.Add(pnNotaExistente);
            pagina1.Dock = DockStyle.Fill;
            pagina1.Location = new Point(0, 0);
            pagina1.Name = "pagina1";
            pagina1.Padding = new Padding(24, 6, 24, 6);
            pagina1.Size = new Size(771, 444);
            pagina1.TabIndex = 1;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new Point(69, 186);
            label23.Name = "label23";
            label23.Size = new Size(45, 13);
            label23.TabIndex = 629;
            label23.Text = "Tensão:";
            // 
            // cboTensao
            // 
            cboTensao.AceitarIndiceZero = true;
            cboTensao.AceitarVazio = true;
            cboTensao.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboTensao.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboTensao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboTensao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboTensao.BackColorAoSair = Color.Empty;
            cboTensao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboTensao.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTensao.EnterToTab = true;
            cboTensao.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboTensao.FormattingEnabled = true;
            cboTensao.Items.AddRange(new object[] { "01 - A1 - Alta Tensão (230kV ou mais)", "02 - A2 (88 a 138kV)", "03 - A3 (69kV)", "04 - A3a (30kV a 44kV)", "05 - A4 (2,3kV a 25kV)", "06 - AS (Subterrâneo)", "07 - B1 - Residencial", "08 - B1 - Residencial Baixa Renda", "09 - B2 - Rural", "10 - B2 - Cooperativa de Eletrificação Rural", "11 - B2 - Serviço Público de Irrigação", "12 - B3 - Demais Classes", "13 - B4a - Iluminação Pública - Rede de Distribuição", "14 - B4b - Iluminação Pública - Bulbo de Lâmpada" });
            cboTensao.Location = new Point(120, 183);
            cboTensao.Margin = new Padding(3, 3, 0, 3);
            cboTensao.Name = "cboTensao";
            cboTensao.Size = new Size(596, 21);
            cboTensao.TabIndex = 5;
            // 
            // cboTipoLigacao
            // 
            cboTipoLigacao.AceitarIndiceZero = true;
            cboTipoLigacao.AceitarVazio = true;
            cboTipoLigacao.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboTipoLigacao.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboTipoLigacao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboTipoLigacao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboTipoLigacao.BackColorAoSair = Color.Empty;
            cboTipoLigacao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboTipoLigacao.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTipoLigacao.EnterToTab = true;
            cboTipoLigacao.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboTipoLigacao.FormattingEnabled = true;
            cboTipoLigacao.Items.AddRange(new object[] { "1 - Monofásico", "2 - Bifásico", "3 - Trifásico" });
            cboTipoLigacao.Location = new Point(120, 345);
            cboTipoLigacao.Margin = new Padding(3, 3, 0, 3);
            cboTipoLigacao.Name = "cboTipoLigacao";
            cboTipoLigacao.Size = new Size(596, 21);
            cboTipoLigacao.TabIndex = 11;
            // 
            // lblTipoLigacao
            // 
            lblTipoLigacao.AutoSize = true;
            lblTipoLigacao.Location = new Point(31, 348);
            lblTipoLigacao.Name = "lblTipoLigacao";
            lblTipoLigacao.Size = new Size(83, 13);
            lblTipoLigacao.TabIndex = 629;
            lblTipoLigacao.Text = "Tipo de ligação:";
            // 
            // txtSubserie
            // 
            txtSubserie.AceitarVazio = false;
            txtSubserie.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtSubserie.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtSubserie.BackColorAoSair = Color.Empty;
            txtSubserie.DisableCaret = false;
            txtSubserie.DisableSelection = false;
            txtSubserie.EnterToTab = true;
            txtSubserie.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSubserie.Location = new Point(120, 264);
            txtSubserie.MaxLength = 3;
            txtSubserie.Name = "txtSubserie";
            txtSubserie.QuantDigitos = 3;
            txtSubserie.Size = new Size(75, 21);
            txtSubserie.TabIndex = 8;
            txtSubserie.Text = "001";
            txtSubserie.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(19, 159);
            label7.Name = "label7";
            label7.Size = new Size(95, 13);
            label7.TabIndex = 627;
            label7.Text = "Classe de consumo:";
            // 
            // cboClasse
            // 
            cboClasse.AceitarIndiceZero = true;
            cboClasse.AceitarVazio = true;
            cboClasse.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboClasse.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboClasse.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboClasse.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboClasse.BackColorAoSair = Color.Empty;
            cboClasse.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboClasse.DropDownStyle = ComboBoxStyle.DropDownList;
            cboClasse.EnterToTab = true;
            cboClasse.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboClasse.FormattingEnabled = true;
            cboClasse.Items.AddRange(new object[] { "01 - Comercial", "02 - Consumo Próprio", "03 - Iluminação Pública", "04 - Industrial", "05 - Poder Público", "06 - Residencial", "07 - Rural", "08 - Serviço Público" });
            cboClasse.Location = new Point(120, 156);
            cboClasse.Margin = new Padding(3, 3, 0, 3);
            cboClasse.Name = "cboClasse";
            cboClasse.Size = new Size(596, 21);
            cboClasse.TabIndex = 4;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(63, 267);
            label1.Name = "label1";
            label1.Size = new Size(51, 13);
            label1.TabIndex = 623;
            label1.Text = "Subsérie:";
            // 
            // cboSituacao
            // 
            cboSituacao.AceitarIndiceZero = true;
            cboSituacao.AceitarVazio = false;
            cboSituacao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboSituacao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboSituacao.BackColorAoSair = Color.Empty;
            cboSituacao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboSituacao.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSituacao.EnterToTab = true;
            cboSituacao.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboSituacao.FormattingEnabled = true;
            cboSituacao.Items.AddRange(new object[] { "00 - DOCUMENTO REGULAR", "01 - DOCUMENTO REGULAR EXTEMPORÂNEO", "02 - DOCUMENTO CANCELADO", "03 - DOCUMENTO CANCELADO EXTEMPORÂNEO", "04 - NFE OU CT-E DENEGADA", "05 - NFE OU CT-E NUMERAÇÃO INUTILIZADA", "06 - DOCUMENTO FISCAL COMPLEMENTAR", "07 - DOCUMENTO FISCAL COMPLEMENTAR EXTEMPORÂNEO", "08 - DOCUMENTO FISCAL EMITIDO COM BASE EM REGIME ESPECIAL OU NORMA ESPECÍFICA" });
            cboSituacao.Location = new Point(120, 32);
            cboSituacao.Name = "cboSituacao";
            cboSituacao.Size = new Size(596, 21);
            cboSituacao.TabIndex = 0;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new Point(62, 35);
            label30.Name = "label30";
            label30.Size = new Size(52, 13);
            label30.TabIndex = 616;
            label30.Text = "Situação:";
            // 
            // txtEntrada
            // 
            txtEntrada.AceitarEditar = true;
            txtEntrada.AceitarVazio = false;
            txtEntrada.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtEntrada.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtEntrada.BackColorAoSair = Color.Empty;
            txtEntrada.CharacterCasing = CharacterCasing.Upper;
            txtEntrada.EnterToTab = true;
            txtEntrada.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtEntrada.Location = new Point(120, 318);
            txtEntrada.MaxLength = 10;
            txtEntrada.Name = "txtEntrada";
            txtEntrada.Size = new Size(75, 21);
            txtEntrada.TabIndex = 10;
            txtEntrada.TextAlign = HorizontalAlignment.Center;
            txtEntrada.Valor = new DateTime(0L);
            txtEntrada.ValorNullable = null;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(26, 321);
            label8.Name = "label8";
            label8.Size = new Size(88, 13);
            label8.TabIndex = 60;
            label8.Text = "Data da Entrada:";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(42, 132);
            label13.Name = "label13";
            label13.Size = new Size(72, 13);
            label13.TabIndex = 51;
            label13.Text = "Responsável:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(80, 240);
            label3.Name = "label3";
            label3.Size = new Size(34, 13);
            label3.TabIndex = 11;
            label3.Text = "Série:";
            // 
            // cboResponsavel
            // 
            cboResponsavel.AceitarIndiceZero = true;
            cboResponsavel.AceitarVazio = true;
            cboResponsavel.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboResponsavel.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboResponsavel.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboResponsavel.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboResponsavel.BackColorAoSair = Color.Empty;
            cboResponsavel.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            cboResponsavel.DropDownStyle = ComboBoxStyle.DropDownList;
            cboResponsavel.EnterToTab = true;
            cboResponsavel.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboResponsavel.FormattingEnabled = true;
            cboResponsavel.Location = new Point(120, 129);
            cboResponsavel.Margin = new Padding(3, 3, 0, 3);
            cboResponsavel.Name = "cboResponsavel";
            cboResponsavel.Size = new Size(596, 21);
            cboResponsavel.TabIndex = 3;
            // 
            // txtSerie
            // 
            txtSerie.AceitarVazio = false;
            txtSerie.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtSerie.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtSerie.BackColorAoSair = Color.Empty;
            txtSerie.DisableCaret = false;
            txtSerie.DisableSelection = false;
            txtSerie.EnterToTab = true;
            txtSerie.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSerie.Location = new Point(120, 237);
            txtSerie.MaxLength = 4;
            txtSerie.Name = "txtSerie";
            txtSerie.QuantDigitos = 4;
            txtSerie.Size = new Size(75, 21);
            txtSerie.TabIndex = 7;
            txtSerie.Text = "0001";
            txtSerie.TextAlign = HorizontalAlignment.Center;
            txtSerie.Leave += VerificarExistenciaNF_Leave;
            // 
            // txtNumNF
            // 
            txtNumNF.AceitarVazio = true;
            txtNumNF.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtNumNF.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtNumNF.BackColorAoSair = Color.Empty;
            txtNumNF.DisableCaret = false;
            txtNumNF.DisableSelection = false;
            txtNumNF.EnterToTab = true;
            txtNumNF.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNumNF.ForeColor = Color.FromArgb(192, 0, 0);
            txtNumNF.Location = new Point(120, 210);
            txtNumNF.MaxLength = 9;
            txtNumNF.Name = "txtNumNF";
            txtNumNF.QuantDigitos = 9;
            txtNumNF.Size = new Size(75, 21);
            txtNumNF.TabIndex = 6;
            txtNumNF.TextAlign = HorizontalAlignment.Center;
            txtNumNF.TextChanged += txtNumNF_TextChanged;
            txtNumNF.Leave += VerificarExistenciaNF_Leave;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(26, 213);
            label2.Name = "label2";
            label2.Size = new Size(88, 13);
            label2.TabIndex = 10;
            label2.Text = "Número da Nota:";
            // 
            // txtEmissao
            // 
            txtEmissao.AceitarEditar = true;
            txtEmissao.AceitarVazio = false;
            txtEmissao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtEmissao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtEmissao.BackColorAoSair = Color.Empty;
            txtEmissao.EnterToTab = true;
            txtEmissao.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtEmissao.Location = new Point(120, 291);
            txtEmissao.MaxLength = 10;
            txtEmissao.Name = "txtEmissao";
            txtEmissao.Size = new Size(75, 21);
            txtEmissao.TabIndex = 9;
            txtEmissao.TextAlign = HorizontalAlignment.Center;
            txtEmissao.Valor = new DateTime(0L);
            txtEmissao.ValorNullable = null;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(24, 294);
            label4.Name = "label4";
            label4.Size = new Size(90, 13);
            label4.TabIndex = 19;
            label4.Text = "Data de Emissão:";
            // 
            // pnDestinatario
            // 
            pnDestinatario.BackColor = Color.FromArgb(235, 243, 251);
            pnDestinatario.BackColor2 = Color.FromArgb(213, 233, 254);
            pnDestinatario.BorderColor = Color.FromArgb(129, 174, 219);
            pnDestinatario.BorderStyle = BorderStyle.FixedSingle;
            pnDestinatario.Controls.Add(btFornecedorAlterar);
            pnDestinatario.Controls.Add(cboFornecedor);
            pnDestinatario.Controls.Add(cboEndereco);
            pnDestinatario.Controls.Add(label12);
            pnDestinatario.Controls.Add(btFornecedorBuscar);
            pnDestinatario.Controls.Add(label11);
            pnDestinatario.Curvature = 4;
            pnDestinatario.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            pnDestinatario.Location = new Point(21, 59);
            pnDestinatario.Name = "pnDestinatario";
            pnDestinatario.Padding = new Padding(5);
            pnDestinatario.Size = new Size(724, 64);
            pnDestinatario.TabIndex = 1;
            pnDestinatario.TextPanel = null;
            // 
            // btFornecedorAlterar
            // 
            btFornecedorAlterar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btFornecedorAlterar.BackColor = Color.Transparent;
            btFornecedorAlterar.BackgroundImageLayout = ImageLayout.Stretch;
            btFornecedorAlterar.Cursor = Cursors.Hand;
            btFornecedorAlterar.FlatAppearance.BorderSize = 0;
            btFornecedorAlterar.FlatStyle = FlatStyle.Flat;
            btFornecedorAlterar.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btFornecedorAlterar.ForeColor = Color.Navy;
            btFornecedorAlterar.Image = Resources.alterar;
            btFornecedorAlterar.ImagemClique = null;
            btFornecedorAlterar.ImagemFundo = null;
            btFornecedorAlterar.ImagemInativo = null;
            btFornecedorAlterar.ImagemMouse = Resources.FundoBotao;
            btFornecedorAlterar.Location = new Point(695, 35);
            btFornecedorAlterar.Margin = new Padding(0, 3, 3, 3);
            btFornecedorAlterar.Name = "btFornecedorAlterar";
            btFornecedorAlterar.Size = new Size(21, 21);
            btFornecedorAlterar.TabIndex = 15;
            btFornecedorAlterar.UseVisualStyleBackColor = false;
            btFornecedorAlterar.Click += btFornecedorAlterar_Click;
            // 
            // cboFornecedor
            // 
            cboFornecedor.AceitarIndiceZero = true;
            cboFornecedor.AceitarVazio = true;
            cboFornecedor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboFornecedor.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboFornecedor.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboFornecedor.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboFornecedor.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboFornecedor.BackColorAoSair = Color.Empty;
            cboFornecedor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            cboFornecedor.EnterToTab = true;
            cboFornecedor.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboFornecedor.FormattingEnabled = true;
            cboFornecedor.Location = new Point(99, 8);
            cboFornecedor.Margin = new Padding(3, 3, 0, 3);
            cboFornecedor.Name = "cboFornecedor";
            cboFornecedor.Size = new Size(596, 21);
            cboFornecedor.TabIndex = 1;
            cboFornecedor.Leave += VerificarExistenciaNF_Leave;
            // 
            // cboEndereco
            // 
            cboEndereco.AceitarIndiceZero = true;
            cboEndereco.AceitarVazio = true;
            cboEndereco.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboEndereco.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboEndereco.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboEndereco.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboEndereco.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboEndereco.BackColorAoSair = Color.Empty;
            cboEndereco.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboEndereco.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEndereco.EnterToTab = false;
            cboEndereco.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboEndereco.FormattingEnabled = true;
            cboEndereco.Location = new Point(99, 35);
            cboEndereco.Margin = new Padding(3, 3, 0, 3);
            cboEndereco.Name = "cboEndereco";
            cboEndereco.Size = new Size(596, 21);
            cboEndereco.TabIndex = 2;
            cboEndereco.KeyDown += cboEndereco_KeyDown;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(37, 38);
            label12.Name = "label12";
            label12.Size = new Size(56, 13);
            label12.TabIndex = 49;
            label12.Text = "Endereço:";
            // 
            // btFornecedorBuscar
            // 
            btFornecedorBuscar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btFornecedorBuscar.BackColor = Color.Transparent;
            btFornecedorBuscar.BackgroundImageLayout = ImageLayout.Stretch;
            btFornecedorBuscar.Cursor = Cursors.Hand;
            btFornecedorBuscar.FlatAppearance.BorderSize = 0;
            btFornecedorBuscar.FlatStyle = FlatStyle.Flat;
            btFornecedorBuscar.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btFornecedorBuscar.ForeColor = Color.Navy;
            btFornecedorBuscar.Image = Resources.lupa;
            btFornecedorBuscar.ImagemClique = null;
            btFornecedorBuscar.ImagemFundo = null;
            btFornecedorBuscar.ImagemInativo = null;
            btFornecedorBuscar.ImagemMouse = Resources.FundoBotao;
            btFornecedorBuscar.Location = new Point(695, 8);
            btFornecedorBuscar.Margin = new Padding(0, 3, 3, 3);
            btFornecedorBuscar.Name = "btFornecedorBuscar";
            btFornecedorBuscar.Size = new Size(21, 21);
            btFornecedorBuscar.TabIndex = 14;
            btFornecedorBuscar.UseVisualStyleBackColor = false;
            btFornecedorBuscar.Click += btFornecedorBuscar_Click;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(29, 11);
            label11.Name = "label11";
            label11.Size = new Size(64, 13);
            label11.TabIndex = 47;
            label11.Text = "Fornecedor:";
            // 
            // pnNotaExistente
            // 
            pnNotaExistente.BackColor = Color.White;
            pnNotaExistente.BackColor2 = Color.FromArgb(255, 255, 192);
            pnNotaExistente.BorderColor = Color.Empty;
            pnNotaExistente.Controls.Add(label79);
            pnNotaExistente.Controls.Add(btExibirDadosNF);
            pnNotaExistente.Curvature = 4;
            pnNotaExistente.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            pnNotaExistente.Location = new Point(120, 210);
            pnNotaExistente.Name = "pnNotaExistente";
            pnNotaExistente.Padding = new Padding(5);
            pnNotaExistente.Size = new Size(596, 75);
            pnNotaExistente.TabIndex = 45;
            pnNotaExistente.TextPanel = null;
            pnNotaExistente.Visible = false;
            // 
            // label79
            // 
            label79.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label79.ForeColor = Color.Black;
            label79.Location = new Point(272, 5);
            label79.Name = "label79";
            label79.Size = new Size(316, 36);
            label79.TabIndex = 6;
            label79.Text = "Já existe uma nota fiscal de energia elétrica com este número, série e fornecedor.";
            label79.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btExibirDadosNF
            // 
            btExibirDadosNF.Location = new Point(500, 44);
            btExibirDadosNF.Name = "btExibirDadosNF";
            btExibirDadosNF.Size = new Size(88, 23);
            btExibirDadosNF.TabIndex = 5;
            btExibirDadosNF.Text = "E&xibir dados";
            btExibirDadosNF.Click += btExibirDadosNF_Click;
            // 
            // tpValores
            // 
            tpValores.Controls.Add(pagina2);
            tpValores.Name = "tpValores";
            tpValores.Size = new Size(771, 444);
            tpValores.Text = "Impostos, demais informações e valores";
            // 
            // pagina2
            // 
            pagina2.BackColor = Color.Transparent;
            pagina2.Controls.Add(label21);
            pagina2.Controls.Add(txtValorICMSST);
            pagina2.Controls.Add(txtAliquotaICMS);
            pagina2.Controls.Add(label20);
            pagina2.Controls.Add(labelControl3);
            pagina2.Controls.Add(lblCFOP);
            pagina2.Controls.Add(cboCFOP);
            pagina2.Controls.Add(label74);
            pagina2.Controls.Add(label75);
            pagina2.Controls.Add(cboTabelaB);
            pagina2.Controls.Add(cboTabelaA);
            pagina2.Controls.Add(label18);
            pagina2.Controls.Add(txtValorTerceiros);
            pagina2.Controls.Add(label19);
            pagina2.Controls.Add(txtDespesasAcessorias);
            pagina2.Controls.Add(txtBaseCalculoCOFINS);
            pagina2.Controls.Add(txtAliquotaCOFINS);
            pagina2.Controls.Add(label14);
            pagina2.Controls.Add(label15);
            pagina2.Controls.Add(label16);
            pagina2.Controls.Add(txtValorCOFINS);
            pagina2.Controls.Add(cboCSTCOFINS);
            pagina2.Controls.Add(label17);
            pagina2.Controls.Add(labelControl2);
            pagina2.Controls.Add(txtBaseCalculoPIS);
            pagina2.Controls.Add(txtAliquotaPIS);
            pagina2.Controls.Add(lblPAliquotaPIS);
            pagina2.Controls.Add(lblBCPIS);
            pagina2.Controls.Add(lblPIS);
            pagina2.Controls.Add(txtValorPIS);
            pagina2.Controls.Add(cboCSTPIS);
            pagina2.Controls.Add(label9);
            pagina2.Controls.Add(labelControl1);
            pagina2.Controls.Add(label6);
            pagina2.Controls.Add(txtValorNaoTributado);
            pagina2.Controls.Add(label51);
            pagina2.Controls.Add(label45);
            pagina2.Controls.Add(label38);
            pagina2.Controls.Add(label31);
            pagina2.Controls.Add(label29);
            pagina2.Controls.Add(label28);
            pagina2.Controls.Add(txtValorTotalDocumento);
            pagina2.Controls.Add(txtDescontoTotal);
            pagina2.Controls.Add(txtValorICMS);
            pagina2.Controls.Add(txtValorTotalFornecido);
            pagina2.Controls.Add(txtBaseCalculoICMSST);
            pagina2.Controls.Add(txtBaseCalculoICMS);
            pagina2.Dock = DockStyle.Fill;
            pagina2.Location = new Point(0, 0);
            pagina2.Name = "pagina2";
            pagina2.Size = new Size(771, 444);
            pagina2.TabIndex = 30;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.BackColor = Color.Transparent;
            label21.Location = new Point(290, 208);
            label21.Name = "label21";
            label21.Size = new Size(105, 13);
            label21.TabIndex = 680;
            label21.Text = "Valor do ICMS ST:";
            // 
            // txtValorICMSST
            // 
            txtValorICMSST.AceitarEditar = true;
            txtValorICMSST.AceitarNegativo = false;
            txtValorICMSST.BackColorAoDesativarEdicao = Color.Empty;
            txtValorICMSST.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtValorICMSST.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtValorICMSST.BackColorAoSair = Color.Empty;
            txtValorICMSST.CasasDecimais = 2;
            txtValorICMSST.EnterToTab = true;
            txtValorICMSST.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtValorICMSST.ForeColor = Color.Black;
            txtValorICMSST.Location = new Point(401, 205);
            txtValorICMSST.Name = "txtValorICMSST";
            txtValorICMSST.Porcentagem = false;
            txtValorICMSST.Size = new Size(100, 21);
            txtValorICMSST.TabIndex = 13;
            txtValorICMSST.Text = "0,00";
            txtValorICMSST.TextAlign = HorizontalAlignment.Right;
            txtValorICMSST.UserAlterPercent = false;
            // 
            // txtAliquotaICMS
            // 
            txtAliquotaICMS.AceitarEditar = true;
            txtAliquotaICMS.AceitarNegativo = false;
            txtAliquotaICMS.BackColorAoDesativarEdicao = Color.Empty;
            txtAliquotaICMS.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtAliquotaICMS.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtAliquotaICMS.BackColorAoSair = Color.Empty;
            txtAliquotaICMS.CasasDecimais = 2;
            txtAliquotaICMS.EnterToTab = true;
            txtAliquotaICMS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAliquotaICMS.ForeColor = Color.Black;
            txtAliquotaICMS.Location = new Point(401, 178);
            txtAliquotaICMS.Margin = new Padding(3, 3, 0, 3);
            txtAliquotaICMS.Name = "txtAliquotaICMS";
            txtAliquotaICMS.Porcentagem = true;
            txtAliquotaICMS.Size = new Size(100, 21);
            txtAliquotaICMS.TabIndex = 10;
            txtAliquotaICMS.Text = "0,00%";
            txtAliquotaICMS.TextAlign = HorizontalAlignment.Right;
            txtAliquotaICMS.UserAlterPercent = false;
            txtAliquotaICMS.TextChanged += CalculoICMS_TextChanged;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new Point(301, 181);
            label20.Name = "label20";
            label20.Size = new Size(94, 13);
            label20.TabIndex = 678;
            label20.Text = "Alíquota do ICMS:";
            // 
            // labelControl3
            // 
            labelControl3.Appearance.BackColor = Color.Transparent;
            labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            labelControl3.LineVisible = true;
            labelControl3.Location = new Point(6, 86);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(760, 5);
            labelControl3.TabIndex = 676;
            // 
            // lblCFOP
            // 
            lblCFOP.AutoSize = true;
            lblCFOP.Location = new Point(117, 154);
            lblCFOP.Name = "lblCFOP";
            lblCFOP.Size = new Size(38, 13);
            lblCFOP.TabIndex = 675;
            lblCFOP.Text = "CFOP:";
            // 
            // cboCFOP
            // 
            cboCFOP.AceitarIndiceZero = true;
            cboCFOP.AceitarVazio = true;
            cboCFOP.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboCFOP.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboCFOP.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboCFOP.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboCFOP.BackColorAoSair = Color.Empty;
            cboCFOP.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboCFOP.DropDownWidth = 600;
            cboCFOP.EnterToTab = true;
            cboCFOP.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboCFOP.Location = new Point(161, 151);
            cboCFOP.MaxLength = 4;
            cboCFOP.Name = "cboCFOP";
            cboCFOP.Size = new Size(558, 21);
            cboCFOP.TabIndex = 8;
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Location = new Point(80, 127);
            label74.Name = "label74";
            label74.Size = new Size(75, 13);
            label74.TabIndex = 674;
            label74.Text = "CST do ICMS:";
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Location = new Point(112, 100);
            label75.Name = "label75";
            label75.Size = new Size(43, 13);
            label75.TabIndex = 673;
            label75.Text = "Origem:";
            // 
            // cboTabelaB
            // 
            cboTabelaB.AceitarIndiceZero = true;
            cboTabelaB.AceitarVazio = false;
            cboTabelaB.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboTabelaB.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboTabelaB.BackColorAoSair = Color.Empty;
            cboTabelaB.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboTabelaB.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTabelaB.DropDownWidth = 500;
            cboTabelaB.EnterToTab = true;
            cboTabelaB.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboTabelaB.FormattingEnabled = true;
            cboTabelaB.Location = new Point(161, 124);
            cboTabelaB.Name = "cboTabelaB";
            cboTabelaB.Size = new Size(558, 21);
            cboTabelaB.TabIndex = 7;
            // 
            // cboTabelaA
            // 
            cboTabelaA.AceitarIndiceZero = true;
            cboTabelaA.AceitarVazio = false;
            cboTabelaA.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboTabelaA.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboTabelaA.BackColorAoSair = Color.Empty;
            cboTabelaA.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboTabelaA.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTabelaA.DropDownWidth = 300;
            cboTabelaA.EnterToTab = true;
            cboTabelaA.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboTabelaA.FormattingEnabled = true;
            cboTabelaA.Location = new Point(161, 97);
            cboTabelaA.Name = "cboTabelaA";
            cboTabelaA.Size = new Size(558, 21);
            cboTabelaA.TabIndex = 6;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.BackColor = Color.Transparent;
            label18.Location = new Point(63, 62);
            label18.Name = "label18";
            label18.Size = new Size(92, 13);
            label18.TabIndex = 669;
            label18.Text = "Valor de terceiros:";
            // 
            // txtValorTerceiros
            // 
            txtValorTerceiros.AceitarEditar = true;
            txtValorTerceiros.AceitarNegativo = false;
            txtValorTerceiros.BackColorAoDesativarEdicao = Color.Empty;
            txtValorTerceiros.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtValorTerceiros.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtValorTerceiros.BackColorAoSair = Color.Empty;
            txtValorTerceiros.CasasDecimais = 2;
            txtValorTerceiros.EnterToTab = true;
            txtValorTerceiros.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtValorTerceiros.ForeColor = Color.Black;
            txtValorTerceiros.Location = new Point(161, 59);
            txtValorTerceiros.Name = "txtValorTerceiros";
            txtValorTerceiros.Porcentagem = false;
            txtValorTerceiros.Size = new Size(100, 21);
            txtValorTerceiros.TabIndex = 3;
            txtValorTerceiros.Text = "0,00";
            txtValorTerceiros.TextAlign = HorizontalAlignment.Right;
            txtValorTerceiros.UserAlterPercent = false;
            txtValorTerceiros.TextChanged += CalcularValorTotal_TextChanged;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.BackColor = Color.Transparent;
            label19.Location = new Point(285, 62);
            label19.Name = "label19";
            label19.Size = new Size(110, 13);
            label19.TabIndex = 668;
            label19.Text = "Despesas acessórias:";
            // 
            // txtDespesasAcessorias
            // 
            txtDespesasAcessorias.AceitarEditar = true;
            txtDespesasAcessorias.AceitarNegativo = false;
            txtDespesasAcessorias.BackColorAoDesativarEdicao = Color.Empty;
            txtDespesasAcessorias.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtDespesasAcessorias.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtDespesasAcessorias.BackColorAoSair = Color.Empty;
            txtDespesasAcessorias.CasasDecimais = 2;
            txtDespesasAcessorias.EnterToTab = true;
            txtDespesasAcessorias.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDespesasAcessorias.ForeColor = Color.Black;
            txtDespesasAcessorias.Location = new Point(401, 59);
            txtDespesasAcessorias.Name = "txtDespesasAcessorias";
            txtDespesasAcessorias.Porcentagem = false;
            txtDespesasAcessorias.Size = new Size(100, 21);
            txtDespesasAcessorias.TabIndex = 4;
            txtDespesasAcessorias.Text = "0,00";
            txtDespesasAcessorias.TextAlign = HorizontalAlignment.Right;
            txtDespesasAcessorias.UserAlterPercent = false;
            txtDespesasAcessorias.TextChanged += CalcularValorTotal_TextChanged;
            // 
            // txtBaseCalculoCOFINS
            // 
            txtBaseCalculoCOFINS.AceitarEditar = true;
            txtBaseCalculoCOFINS.AceitarNegativo = false;
            txtBaseCalculoCOFINS.BackColorAoDesativarEdicao = Color.Empty;
            txtBaseCalculoCOFINS.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtBaseCalculoCOFINS.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtBaseCalculoCOFINS.BackColorAoSair = Color.Empty;
            txtBaseCalculoCOFINS.CasasDecimais = 2;
            txtBaseCalculoCOFINS.EnterToTab = true;
            txtBaseCalculoCOFINS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBaseCalculoCOFINS.ForeColor = Color.Black;
            txtBaseCalculoCOFINS.Location = new Point(161, 389);
            txtBaseCalculoCOFINS.Margin = new Padding(3, 3, 0, 3);
            txtBaseCalculoCOFINS.Name = "txtBaseCalculoCOFINS";
            txtBaseCalculoCOFINS.Porcentagem = false;
            txtBaseCalculoCOFINS.Size = new Size(100, 21);
            txtBaseCalculoCOFINS.TabIndex = 21;
            txtBaseCalculoCOFINS.Text = "0,00";
            txtBaseCalculoCOFINS.TextAlign = HorizontalAlignment.Right;
            txtBaseCalculoCOFINS.UserAlterPercent = false;
            txtBaseCalculoCOFINS.TextChanged += CalculoCOFINS_TextChanged;
            // 
            // txtAliquotaCOFINS
            // 
            txtAliquotaCOFINS.AceitarEditar = true;
            txtAliquotaCOFINS.AceitarNegativo = false;
            txtAliquotaCOFINS.BackColorAoDesativarEdicao = Color.Empty;
            txtAliquotaCOFINS.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtAliquotaCOFINS.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtAliquotaCOFINS.BackColorAoSair = Color.Empty;
            txtAliquotaCOFINS.CasasDecimais = 2;
            txtAliquotaCOFINS.EnterToTab = true;
            txtAliquotaCOFINS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAliquotaCOFINS.ForeColor = Color.Black;
            txtAliquotaCOFINS.Location = new Point(401, 389);
            txtAliquotaCOFINS.Margin = new Padding(3, 3, 0, 3);
            txtAliquotaCOFINS.Name = "txtAliquotaCOFINS";
            txtAliquotaCOFINS.Porcentagem = true;
            txtAliquotaCOFINS.Size = new Size(100, 21);
            txtAliquotaCOFINS.TabIndex = 22;
            txtAliquotaCOFINS.Text = "0,00%";
            txtAliquotaCOFINS.TextAlign = HorizontalAlignment.Right;
            txtAliquotaCOFINS.UserAlterPercent = false;
            txtAliquotaCOFINS.TextChanged += CalculoCOFINS_TextChanged;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(288, 392);
            label14.Name = "label14";
            label14.Size = new Size(107, 13);
            label14.TabIndex = 662;
            label14.Text = "Alíquota do COFINS:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(27, 392);
            label15.Name = "label15";
            label15.Size = new Size(128, 13);
            label15.TabIndex = 663;
            label15.Text = "Base de cálculo COFINS:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(522, 392);
            label16.Name = "label16";
            label16.Size = new Size(91, 13);
            label16.TabIndex = 664;
            label16.Text = "Valor do COFINS:";
            // 
            // txtValorCOFINS
            // 
            txtValorCOFINS.AceitarEditar = true;
            txtValorCOFINS.AceitarNegativo = false;
            txtValorCOFINS.BackColorAoDesativarEdicao = Color.Empty;
            txtValorCOFINS.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtValorCOFINS.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtValorCOFINS.BackColorAoSair = Color.Empty;
            txtValorCOFINS.CasasDecimais = 2;
            txtValorCOFINS.EnterToTab = true;
            txtValorCOFINS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtValorCOFINS.ForeColor = Color.Black;
            txtValorCOFINS.Location = new Point(619, 389);
            txtValorCOFINS.Margin = new Padding(3, 3, 0, 3);
            txtValorCOFINS.Name = "txtValorCOFINS";
            txtValorCOFINS.Porcentagem = false;
            txtValorCOFINS.Size = new Size(100, 21);
            txtValorCOFINS.TabIndex = 23;
            txtValorCOFINS.Text = "0,00";
            txtValorCOFINS.TextAlign = HorizontalAlignment.Right;
            txtValorCOFINS.UserAlterPercent = false;
            // 
            // cboCSTCOFINS
            // 
            cboCSTCOFINS.AceitarIndiceZero = true;
            cboCSTCOFINS.AceitarVazio = false;
            cboCSTCOFINS.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboCSTCOFINS.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboCSTCOFINS.BackColorAoSair = Color.Empty;
            cboCSTCOFINS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboCSTCOFINS.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCSTCOFINS.EnterToTab = true;
            cboCSTCOFINS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboCSTCOFINS.FormattingEnabled = true;
            cboCSTCOFINS.Items.AddRange(new object[] { "50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno", "51 - Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno", "52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação", "53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno", "54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado Interno e de Exportação", "55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação", "56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação", "60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno Guia Prático EFD – Versão 2.0.5 Atualização: 19 de maio de 2011 Página 41 de 163", "61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno", "62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação", "63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno", "64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação", "65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação", "66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação", "67 - Crédito Presumido - Outras Operações", "70 - Operação de Aquisição sem Direito a Crédito", "71 - Operação de Aquisição com Isenção", "72 - Operação de Aquisição com Suspensão", "73 - Operação de Aquisição a Alíquota Zero", "74 - Operação de Aquisição sem Incidência da Contribuição", "75 - Operação de Aquisição por Substituição Tributária", "98 - Outras Operações de Entrada", "99 - Outras Operações" });
            cboCSTCOFINS.Location = new Point(161, 335);
            cboCSTCOFINS.Name = "cboCSTCOFINS";
            cboCSTCOFINS.Size = new Size(558, 21);
            cboCSTCOFINS.TabIndex = 19;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(67, 338);
            label17.Name = "label17";
            label17.Size = new Size(88, 13);
            label17.TabIndex = 661;
            label17.Text = "CST do COFINS:";
            // 
            // labelControl2
            // 
            labelControl2.Appearance.BackColor = Color.Transparent;
            labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            labelControl2.LineVisible = true;
            labelControl2.Location = new Point(6, 324);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(760, 5);
            labelControl2.TabIndex = 656;
            // 
            // txtBaseCalculoPIS
            // 
            txtBaseCalculoPIS.AceitarEditar = true;
            txtBaseCalculoPIS.AceitarNegativo = false;
            txtBaseCalculoPIS.BackColorAoDesativarEdicao = Color.Empty;
            txtBaseCalculoPIS.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtBaseCalculoPIS.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtBaseCalculoPIS.BackColorAoSair = Color.Empty;
            txtBaseCalculoPIS.CasasDecimais = 2;
            txtBaseCalculoPIS.EnterToTab = true;
            txtBaseCalculoPIS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBaseCalculoPIS.ForeColor = Color.Black;
            txtBaseCalculoPIS.Location = new Point(161, 297);
            txtBaseCalculoPIS.Margin = new Padding(3, 3, 0, 3);
            txtBaseCalculoPIS.Name = "txtBaseCalculoPIS";
            txtBaseCalculoPIS.Porcentagem = false;
            txtBaseCalculoPIS.Size = new Size(100, 21);
            txtBaseCalculoPIS.TabIndex = 16;
            txtBaseCalculoPIS.Text = "0,00";
            txtBaseCalculoPIS.TextAlign = HorizontalAlignment.Right;
            txtBaseCalculoPIS.UserAlterPercent = false;
            txtBaseCalculoPIS.TextChanged += CalculoPIS_TextChanged;
            // 
            // txtAliquotaPIS
            // 
            txtAliquotaPIS.AceitarEditar = true;
            txtAliquotaPIS.AceitarNegativo = false;
            txtAliquotaPIS.BackColorAoDesativarEdicao = Color.Empty;
            txtAliquotaPIS.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtAliquotaPIS.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtAliquotaPIS.BackColorAoSair = Color.Empty;
            txtAliquotaPIS.CasasDecimais = 2;
            txtAliquotaPIS.EnterToTab = true;
            txtAliquotaPIS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAliquotaPIS.ForeColor = Color.Black;
            txtAliquotaPIS.Location = new Point(401, 297);
            txtAliquotaPIS.Margin = new Padding(3, 3, 0, 3);
            txtAliquotaPIS.Name = "txtAliquotaPIS";
            txtAliquotaPIS.Porcentagem = true;
            txtAliquotaPIS.Size = new Size(100, 21);
            txtAliquotaPIS.TabIndex = 17;
            txtAliquotaPIS.Text = "0,00%";
            txtAliquotaPIS.TextAlign = HorizontalAlignment.Right;
            txtAliquotaPIS.UserAlterPercent = false;
            txtAliquotaPIS.TextChanged += CalculoPIS_TextChanged;
            // 
            // lblPAliquotaPIS
            // 
            lblPAliquotaPIS.AutoSize = true;
            lblPAliquotaPIS.Location = new Point(310, 300);
            lblPAliquotaPIS.Name = "lblPAliquotaPIS";
            lblPAliquotaPIS.Size = new Size(85, 13);
            lblPAliquotaPIS.TabIndex = 653;
            lblPAliquotaPIS.Text = "Alíquota do PIS:";
            // 
            // lblBCPIS
            // 
            lblBCPIS.AutoSize = true;
            lblBCPIS.Location = new Point(49, 300);
            lblBCPIS.Name = "lblBCPIS";
            lblBCPIS.Size = new Size(106, 13);
            lblBCPIS.TabIndex = 654;
            lblBCPIS.Text = "Base de cálculo PIS:";
            // 
            // lblPIS
            // 
            lblPIS.AutoSize = true;
            lblPIS.Location = new Point(544, 300);
            lblPIS.Name = "lblPIS";
            lblPIS.Size = new Size(69, 13);
            lblPIS.TabIndex = 655;
            lblPIS.Text = "Valor do PIS:";
            // 
            // txtValorPIS
            // 
            txtValorPIS.AceitarEditar = true;
            txtValorPIS.AceitarNegativo = false;
            txtValorPIS.BackColorAoDesativarEdicao = Color.Empty;
            txtValorPIS.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtValorPIS.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtValorPIS.BackColorAoSair = Color.Empty;
            txtValorPIS.CasasDecimais = 2;
            txtValorPIS.EnterToTab = true;
            txtValorPIS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtValorPIS.ForeColor = Color.Black;
            txtValorPIS.Location = new Point(619, 297);
            txtValorPIS.Margin = new Padding(3, 3, 0, 3);
            txtValorPIS.Name = "txtValorPIS";
            txtValorPIS.Porcentagem = false;
            txtValorPIS.Size = new Size(100, 21);
            txtValorPIS.TabIndex = 18;
            txtValorPIS.Text = "0,00";
            txtValorPIS.TextAlign = HorizontalAlignment.Right;
            txtValorPIS.UserAlterPercent = false;
            // 
            // cboCSTPIS
            // 
            cboCSTPIS.AceitarIndiceZero = true;
            cboCSTPIS.AceitarVazio = false;
            cboCSTPIS.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboCSTPIS.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboCSTPIS.BackColorAoSair = Color.Empty;
            cboCSTPIS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboCSTPIS.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCSTPIS.EnterToTab = true;
            cboCSTPIS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboCSTPIS.FormattingEnabled = true;
            cboCSTPIS.Items.AddRange(new object[] { "50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada no Mercado Interno", "51 - Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não Tributada no Mercado Interno", "52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Exportação", "53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno", "54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado Interno e de Exportação", "55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação", "56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação", "60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Tributada no Mercado Interno Guia Prático EFD – Versão 2.0.5 Atualização: 19 de maio de 2011 Página 41 de 163", "61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita Não-Tributada no Mercado Interno", "62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita de Exportação", "63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno", "64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no Mercado Interno e de Exportação", "65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributadas no Mercado Interno e de Exportação", "66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e Não-Tributadas no Mercado Interno, e de Exportação", "67 - Crédito Presumido - Outras Operações", "70 - Operação de Aquisição sem Direito a Crédito", "71 - Operação de Aquisição com Isenção", "72 - Operação de Aquisição com Suspensão", "73 - Operação de Aquisição a Alíquota Zero", "74 - Operação de Aquisição sem Incidência da Contribuição", "75 - Operação de Aquisição por Substituição Tributária", "98 - Outras Operações de Entrada", "99 - Outras Operações" });
            cboCSTPIS.Location = new Point(161, 243);
            cboCSTPIS.Name = "cboCSTPIS";
            cboCSTPIS.Size = new Size(558, 21);
            cboCSTPIS.TabIndex = 14;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(89, 246);
            label9.Name = "label9";
            label9.Size = new Size(66, 13);
            label9.TabIndex = 652;
            label9.Text = "CST do PIS:";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.BackColor = Color.Transparent;
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            labelControl1.LineVisible = true;
            labelControl1.Location = new Point(6, 232);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(760, 5);
            labelControl1.TabIndex = 644;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Location = new Point(296, 35);
            label6.Name = "label6";
            label6.Size = new Size(99, 13);
            label6.TabIndex = 637;
            label6.Text = "Valor não tributado:";
            // 
            // txtValorNaoTributado
            // 
            txtValorNaoTributado.AceitarEditar = true;
            txtValorNaoTributado.AceitarNegativo = false;
            txtValorNaoTributado.BackColorAoDesativarEdicao = Color.Empty;
            txtValorNaoTributado.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtValorNaoTributado.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtValorNaoTributado.BackColorAoSair = Color.Empty;
            txtValorNaoTributado.CasasDecimais = 2;
            txtValorNaoTributado.EnterToTab = true;
            txtValorNaoTributado.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtValorNaoTributado.ForeColor = Color.Black;
            txtValorNaoTributado.Location = new Point(401, 32);
            txtValorNaoTributado.Name = "txtValorNaoTributado";
            txtValorNaoTributado.Porcentagem = false;
            txtValorNaoTributado.Size = new Size(100, 21);
            txtValorNaoTributado.TabIndex = 1;
            txtValorNaoTributado.Text = "0,00";
            txtValorNaoTributado.TextAlign = HorizontalAlignment.Right;
            txtValorNaoTributado.UserAlterPercent = false;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.BackColor = Color.Transparent;
            label51.Location = new Point(508, 62);
            label51.Name = "label51";
            label51.Size = new Size(105, 13);
            label51.TabIndex = 28;
            label51.Text = "Valor do documento:";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.BackColor = Color.Transparent;
            label45.Location = new Point(534, 35);
            label45.Name = "label45";
            label45.Size = new Size(79, 13);
            label45.TabIndex = 22;
            label45.Text = "Desconto total:";
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.BackColor = Color.Transparent;
            label38.Location = new Point(46, 35);
            label38.Name = "label38";
            label38.Size = new Size(109, 13);
            label38.TabIndex = 19;
            label38.Text = "Valor total fornecido:";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.BackColor = Color.Transparent;
            label31.Location = new Point(33, 208);
            label31.Name = "label31";
            label31.Size = new Size(122, 13);
            label31.TabIndex = 17;
            label31.Text = "Base de cálculo ICMS ST:";
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.BackColor = Color.Transparent;
            label29.Location = new Point(535, 181);
            label29.Name = "label29";
            label29.Size = new Size(78, 13);
            label29.TabIndex = 16;
            label29.Text = "Valor do ICMS:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.BackColor = Color.Transparent;
            label28.Location = new Point(40, 181);
            label28.Name = "label28";
            label28.Size = new Size(115, 13);
            label28.TabIndex = 15;
            label28.Text = "Base de cálculo ICMS:";
            // 
            // txtValorTotalDocumento
            // 
            txtValorTotalDocumento.AceitarEditar = true;
            txtValorTotalDocumento.AceitarNegativo = false;
            txtValorTotalDocumento.BackColorAoDesativarEdicao = Color.Empty;
            txtValorTotalDocumento.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtValorTotalDocumento.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtValorTotalDocumento.BackColorAoSair = Color.Empty;
            txtValorTotalDocumento.CasasDecimais = 2;
            txtValorTotalDocumento.EnterToTab = true;
            txtValorTotalDocumento.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtValorTotalDocumento.ForeColor = Color.Black;
            txtValorTotalDocumento.Location = new Point(619, 59);
            txtValorTotalDocumento.Name = "txtValorTotalDocumento";
            txtValorTotalDocumento.Porcentagem = false;
            txtValorTotalDocumento.Size = new Size(100, 21);
            txtValorTotalDocumento.TabIndex = 5;
            txtValorTotalDocumento.Text = "0,00";
            txtValorTotalDocumento.TextAlign = HorizontalAlignment.Right;
            txtValorTotalDocumento.UserAlterPercent = false;
            // 
            // txtDescontoTotal
            // 
            txtDescontoTotal.AceitarEditar = true;
            txtDescontoTotal.AceitarNegativo = false;
            txtDescontoTotal.BackColorAoDesativarEdicao = Color.Empty;
            txtDescontoTotal.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtDescontoTotal.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtDescontoTotal.BackColorAoSair = Color.Empty;
            txtDescontoTotal.CasasDecimais = 2;
            txtDescontoTotal.EnterToTab = true;
            txtDescontoTotal.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDescontoTotal.ForeColor = Color.Black;
            txtDescontoTotal.Location = new Point(619, 32);
            txtDescontoTotal.Name = "txtDescontoTotal";
            txtDescontoTotal.Porcentagem = false;
            txtDescontoTotal.Size = new Size(100, 21);
            txtDescontoTotal.TabIndex = 2;
            txtDescontoTotal.Text = "0,00";
            txtDescontoTotal.TextAlign = HorizontalAlignment.Right;
            txtDescontoTotal.UserAlterPercent = false;
            txtDescontoTotal.TextChanged += CalcularValorTotal_TextChanged;
            // 
            // txtValorICMS
            // 
            txtValorICMS.AceitarEditar = true;
            txtValorICMS.AceitarNegativo = false;
            txtValorICMS.BackColorAoDesativarEdicao = Color.Empty;
            txtValorICMS.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtValorICMS.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtValorICMS.BackColorAoSair = Color.Empty;
            txtValorICMS.CasasDecimais = 2;
            txtValorICMS.EnterToTab = true;
            txtValorICMS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtValorICMS.ForeColor = Color.Black;
            txtValorICMS.Location = new Point(619, 178);
            txtValorICMS.Name = "txtValorICMS";
            txtValorICMS.Porcentagem = false;
            txtValorICMS.Size = new Size(100, 21);
            txtValorICMS.TabIndex = 11;
            txtValorICMS.Text = "0,00";
            txtValorICMS.TextAlign = HorizontalAlignment.Right;
            txtValorICMS.UserAlterPercent = false;
            // 
            // txtValorTotalFornecido
            // 
            txtValorTotalFornecido.AceitarEditar = true;
            txtValorTotalFornecido.AceitarNegativo = false;
            txtValorTotalFornecido.BackColorAoDesativarEdicao = Color.Empty;
            txtValorTotalFornecido.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtValorTotalFornecido.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtValorTotalFornecido.BackColorAoSair = Color.Empty;
            txtValorTotalFornecido.CasasDecimais = 2;
            txtValorTotalFornecido.EnterToTab = true;
            txtValorTotalFornecido.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtValorTotalFornecido.ForeColor = Color.Black;
            txtValorTotalFornecido.Location = new Point(161, 32);
            txtValorTotalFornecido.Name = "txtValorTotalFornecido";
            txtValorTotalFornecido.Porcentagem = false;
            txtValorTotalFornecido.Size = new Size(100, 21);
            txtValorTotalFornecido.TabIndex = 0;
            txtValorTotalFornecido.Text = "0,00";
            txtValorTotalFornecido.TextAlign = HorizontalAlignment.Right;
            txtValorTotalFornecido.UserAlterPercent = false;
            txtValorTotalFornecido.TextChanged += CalcularValorTotal_TextChanged;
            // 
            // txtBaseCalculoICMSST
            // 
            txtBaseCalculoICMSST.AceitarEditar = true;
            txtBaseCalculoICMSST.AceitarNegativo = false;
            txtBaseCalculoICMSST.BackColorAoDesativarEdicao = Color.Empty;
            txtBaseCalculoICMSST.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtBaseCalculoICMSST.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtBaseCalculoICMSST.BackColorAoSair = Color.Empty;
            txtBaseCalculoICMSST.CasasDecimais = 2;
            txtBaseCalculoICMSST.EnterToTab = true;
            txtBaseCalculoICMSST.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBaseCalculoICMSST.ForeColor = Color.Black;
            txtBaseCalculoICMSST.Location = new Point(161, 205);
            txtBaseCalculoICMSST.Name = "txtBaseCalculoICMSST";
            txtBaseCalculoICMSST.Porcentagem = false;
            txtBaseCalculoICMSST.Size = new Size(100, 21);
            txtBaseCalculoICMSST.TabIndex = 12;
            txtBaseCalculoICMSST.Text = "0,00";
            txtBaseCalculoICMSST.TextAlign = HorizontalAlignment.Right;
            txtBaseCalculoICMSST.UserAlterPercent = false;
            // 
            // txtBaseCalculoICMS
            // 
            txtBaseCalculoICMS.AceitarEditar = true;
            txtBaseCalculoICMS.AceitarNegativo = false;
            txtBaseCalculoICMS.BackColorAoDesativarEdicao = Color.Empty;
            txtBaseCalculoICMS.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtBaseCalculoICMS.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtBaseCalculoICMS.BackColorAoSair = Color.Empty;
            txtBaseCalculoICMS.CasasDecimais = 2;
            txtBaseCalculoICMS.EnterToTab = true;
            txtBaseCalculoICMS.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBaseCalculoICMS.ForeColor = Color.Black;
            txtBaseCalculoICMS.Location = new Point(161, 178);
            txtBaseCalculoICMS.Name = "txtBaseCalculoICMS";
            txtBaseCalculoICMS.Porcentagem = false;
            txtBaseCalculoICMS.Size = new Size(100, 21);
            txtBaseCalculoICMS.TabIndex = 9;
            txtBaseCalculoICMS.Text = "0,00";
            txtBaseCalculoICMS.TextAlign = HorizontalAlignment.Right;
            txtBaseCalculoICMS.UserAlterPercent = false;
            txtBaseCalculoICMS.TextChanged += CalculoICMS_TextChanged;            // 
            // tpNFe
            // 
            tpNFe.Controls.Add(pagina3);
            tpNFe.Name = "tpNFe";
            tpNFe.Size = new Size(771, 444);
            tpNFe.Text = "NF-e de energia elétrica";
            // 
            // pagina3
            // 
            pagina3.Controls.Add(lblChaveNFe);
            pagina3.Controls.Add(txtChaveNFe);
            pagina3.Controls.Add(lblFinalidadeNFe);
            pagina3.Controls.Add(cboFinalidadeNFe);
            pagina3.Controls.Add(lblChaveNFeRef);
            pagina3.Controls.Add(txtChaveNFeRef);
            pagina3.Dock = DockStyle.Fill;
            pagina3.Location = new Point(0, 0);
            pagina3.Name = "pagina3";
            pagina3.Size = new Size(771, 444);
            pagina3.TabIndex = 0;
            // 
            // lblChaveNFe
            // 
            lblChaveNFe.AutoSize = true;
            lblChaveNFe.Location = new Point(50, 35);
            lblChaveNFe.Name = "lblChaveNFe";
            lblChaveNFe.Size = new Size(105, 13);
            lblChaveNFe.TabIndex = 0;
            lblChaveNFe.Text = "Chave da NF-e:";
            // 
            // txtChaveNFe
            // 
            txtChaveNFe.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtChaveNFe.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtChaveNFe.EnterToTab = true;
            txtChaveNFe.Location = new Point(161, 32);
            txtChaveNFe.MaxLength = 44;
            txtChaveNFe.Name = "txtChaveNFe";
            txtChaveNFe.Size = new Size(320, 21);
            txtChaveNFe.TabIndex = 1;
            // 
            // lblFinalidadeNFe
            // 
            lblFinalidadeNFe.AutoSize = true;
            lblFinalidadeNFe.Location = new Point(14, 62);
            lblFinalidadeNFe.Name = "lblFinalidadeNFe";
            lblFinalidadeNFe.Size = new Size(141, 13);
            lblFinalidadeNFe.TabIndex = 2;
            lblFinalidadeNFe.Text = "Finalidade da emissão da NF-e:";
            // 
            // cboFinalidadeNFe
            // 
            cboFinalidadeNFe.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboFinalidadeNFe.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboFinalidadeNFe.DropDownStyle = ComboBoxStyle.DropDownList;
            cboFinalidadeNFe.EnterToTab = true;
            cboFinalidadeNFe.FormattingEnabled = true;
            cboFinalidadeNFe.Items.AddRange(new object[] { "", "1 - Normal", "2 - Substituição", "3 - Normal com ajuste" });
            cboFinalidadeNFe.Location = new Point(161, 59);
            cboFinalidadeNFe.Name = "cboFinalidadeNFe";
            cboFinalidadeNFe.Size = new Size(320, 21);
            cboFinalidadeNFe.TabIndex = 3;
            // 
            // lblChaveNFeRef
            // 
            lblChaveNFeRef.AutoSize = true;
            lblChaveNFeRef.Location = new Point(22, 89);
            lblChaveNFeRef.Name = "lblChaveNFeRef";
            lblChaveNFeRef.Size = new Size(133, 13);
            lblChaveNFeRef.TabIndex = 4;
            lblChaveNFeRef.Text = "Chave da NF-e referenciada:";
            // 
            // txtChaveNFeRef
            // 
            txtChaveNFeRef.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtChaveNFeRef.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtChaveNFeRef.EnterToTab = true;
            txtChaveNFeRef.Location = new Point(161, 86);
            txtChaveNFeRef.MaxLength = 44;
            txtChaveNFeRef.Name = "txtChaveNFeRef";
            txtChaveNFeRef.Size = new Size(320, 21);
            txtChaveNFeRef.TabIndex = 5;

            // 
            // tpPagamento
            // 
            tpPagamento.Controls.Add(gpDuplicatas);
            tpPagamento.Controls.Add(gpFatura);
            tpPagamento.Controls.Add(pnGFinanceiro);
            tpPagamento.Controls.Add(pnExibirDadosFatura);
            tpPagamento.Controls.Add(panel1);
            tpPagamento.Name = "tpPagamento";
            tpPagamento.Padding = new Padding(16);
            tpPagamento.Size = new Size(771, 444);
            tpPagamento.Text = "Pagamento";
            // 
            // gpDuplicatas
            // 
            gpDuplicatas.Controls.Add(pnDuplicatasGrid);
            gpDuplicatas.Controls.Add(pnDuplicatas);
            gpDuplicatas.Dock = DockStyle.Fill;
            gpDuplicatas.Location = new Point(16, 199);
            gpDuplicatas.Name = "gpDuplicatas";
            gpDuplicatas.Padding = new Padding(6);
            gpDuplicatas.Size = new Size(483, 229);
            gpDuplicatas.TabIndex = 5;
            gpDuplicatas.Text = "Duplicatas";
            // 
            // pnDuplicatasGrid
            // 
            pnDuplicatasGrid.Controls.Add(dgvDuplicatas);
            pnDuplicatasGrid.Dock = DockStyle.Fill;
            pnDuplicatasGrid.Location = new Point(107, 28);
            pnDuplicatasGrid.Name = "pnDuplicatasGrid";
            pnDuplicatasGrid.Size = new Size(368, 193);
            pnDuplicatasGrid.TabIndex = 1;
            // 
            // dgvDuplicatas
            // 
            dgvDuplicatas.AllowUserToAddRows = false;
            dgvDuplicatas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle13.BackColor = Color.FromArgb(235, 236, 239);
            dgvDuplicatas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            dgvDuplicatas.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvDuplicatas.BackgroundColor = Color.White;
            dgvDuplicatas.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = SystemColors.Control;
            dataGridViewCellStyle14.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            dgvDuplicatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle14;
            dgvDuplicatas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvDuplicatas.Columns.AddRange(new DataGridViewColumn[] { colIDTitulo, colVencimento, colDocumento, colValor, colPortador, xcolNumControle, xcolIDGFinanceiro });
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = Color.White;
            dataGridViewCellStyle15.Font = new Font("Calibri", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle15.ForeColor = Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle15.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = DataGridViewTriState.False;
            dgvDuplicatas.DefaultCellStyle = dataGridViewCellStyle15;
            dgvDuplicatas.Dock = DockStyle.Fill;
            dgvDuplicatas.GridColor = Color.Gainsboro;
            dgvDuplicatas.Location = new Point(2, 2);
            dgvDuplicatas.Name = "dgvDuplicatas";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = SystemColors.Control;
            dataGridViewCellStyle16.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle16.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = DataGridViewTriState.True;
            dgvDuplicatas.RowHeadersDefaultCellStyle = dataGridViewCellStyle16;
            dgvDuplicatas.RowHeadersVisible = false;
            dataGridViewCellStyle17.SelectionBackColor = Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle17.SelectionForeColor = Color.White;
            dgvDuplicatas.RowsDefaultCellStyle = dataGridViewCellStyle17;
            dgvDuplicatas.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvDuplicatas.Size = new Size(364, 189);
            dgvDuplicatas.TabIndex = 10;
            dgvDuplicatas.CellValidated += dgvDuplicatas_CellValidated;
            dgvDuplicatas.CellValidating += dgvDuplicatas_CellValidating;
            dgvDuplicatas.EditingControlShowing += dgvDuplicatas_EditingControlShowing;
            dgvDuplicatas.KeyDown += dgvDuplicatas_KeyDown;
            // 
            // colIDTitulo
            // 
            colIDTitulo.DataPropertyName = "idTitulo";
            colIDTitulo.HeaderText = "idTitulo";
            colIDTitulo.Name = "colIDTitulo";
            colIDTitulo.Visible = false;
            colIDTitulo.Width = 47;
            // 
            // colVencimento
            // 
            colVencimento.DataPropertyName = "vencimento";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "d";
            dataGridViewCellStyle18.NullValue = null;
            colVencimento.DefaultCellStyle = dataGridViewCellStyle18;
            colVencimento.HeaderText = "Vencimento";
            colVencimento.MaxInputLength = 10;
            colVencimento.Name = "colVencimento";
            colVencimento.Width = 87;
            // 
            // colDocumento
            // 
            colDocumento.DataPropertyName = "documento";
            colDocumento.HeaderText = "Documento";
            colDocumento.MaxInputLength = 15;
            colDocumento.Name = "colDocumento";
            colDocumento.ReadOnly = true;
            colDocumento.Width = 86;
            // 
            // colValor
            // 
            colValor.DataPropertyName = "valor";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            colValor.DefaultCellStyle = dataGridViewCellStyle19;
            colValor.HeaderText = "Valor";
            colValor.Name = "colValor";
            colValor.Width = 56;
            // 
            // colPortador
            // 
            colPortador.DataPropertyName = "portador";
            colPortador.HeaderText = "Portador";
            colPortador.MaxInputLength = 25;
            colPortador.Name = "colPortador";
            colPortador.Width = 74;
            // 
            // xcolNumControle
            // 
            xcolNumControle.DataPropertyName = "NumControle";
            xcolNumControle.HeaderText = "NumControle";
            xcolNumControle.Name = "xcolNumControle";
            xcolNumControle.Visible = false;
            xcolNumControle.Width = 94;
            // 
            // xcolIDGFinanceiro
            // 
            xcolIDGFinanceiro.DataPropertyName = "idGFinanceiro";
            xcolIDGFinanceiro.HeaderText = "IDGFinanceiro";
            xcolIDGFinanceiro.Name = "xcolIDGFinanceiro";
            xcolIDGFinanceiro.Visible = false;
            xcolIDGFinanceiro.Width = 99;
            // 
            // pnDuplicatas
            // 
            pnDuplicatas.Controls.Add(btLimparDuplicata);
            pnDuplicatas.Controls.Add(btExcluirDuplicata);
            pnDuplicatas.Controls.Add(btGerarDuplicata);
            pnDuplicatas.Controls.Add(label24);
            pnDuplicatas.Controls.Add(txt1Vencto);
            pnDuplicatas.Controls.Add(label22);
            pnDuplicatas.Controls.Add(txtQtdParcela);
            pnDuplicatas.Dock = DockStyle.Left;
            pnDuplicatas.Location = new Point(8, 28);
            pnDuplicatas.Name = "pnDuplicatas";
            pnDuplicatas.Size = new Size(99, 193);
            pnDuplicatas.TabIndex = 5;
            // 
            // btLimparDuplicata
            // 
            btLimparDuplicata.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btLimparDuplicata.Location = new Point(9, 167);
            btLimparDuplicata.Name = "btLimparDuplicata";
            btLimparDuplicata.Size = new Size(79, 23);
            btLimparDuplicata.TabIndex = 9;
            btLimparDuplicata.Text = "Limpar";
            btLimparDuplicata.Click += btLimparDuplicata_Click;
            // 
            // btExcluirDuplicata
            // 
            btExcluirDuplicata.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btExcluirDuplicata.Location = new Point(9, 138);
            btExcluirDuplicata.Name = "btExcluirDuplicata";
            btExcluirDuplicata.Size = new Size(79, 23);
            btExcluirDuplicata.TabIndex = 8;
            btExcluirDuplicata.Text = "Excluir";
            btExcluirDuplicata.Click += btExcluirDuplicata_Click;
            // 
            // btGerarDuplicata
            // 
            btGerarDuplicata.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btGerarDuplicata.Location = new Point(9, 109);
            btGerarDuplicata.Name = "btGerarDuplicata";
            btGerarDuplicata.Size = new Size(79, 23);
            btGerarDuplicata.TabIndex = 7;
            btGerarDuplicata.Text = "Gerar";
            btGerarDuplicata.Click += btGerarDuplicata_Click;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.ForeColor = SystemColors.ControlText;
            label24.Location = new Point(9, 10);
            label24.Name = "label24";
            label24.Size = new Size(73, 13);
            label24.TabIndex = 21;
            label24.Text = "Qtd. parcelas:";
            // 
            // txt1Vencto
            // 
            txt1Vencto.AceitarEditar = true;
            txt1Vencto.AceitarVazio = true;
            txt1Vencto.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txt1Vencto.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txt1Vencto.BackColorAoSair = Color.Empty;
            txt1Vencto.EnterToTab = true;
            txt1Vencto.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txt1Vencto.Location = new Point(9, 74);
            txt1Vencto.Margin = new Padding(3, 3, 9, 3);
            txt1Vencto.MaxLength = 10;
            txt1Vencto.Name = "txt1Vencto";
            txt1Vencto.Size = new Size(80, 21);
            txt1Vencto.TabIndex = 6;
            txt1Vencto.TextAlign = HorizontalAlignment.Center;
            txt1Vencto.Valor = new DateTime(0L);
            txt1Vencto.ValorNullable = null;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.ForeColor = SystemColors.ControlText;
            label22.Location = new Point(9, 58);
            label22.Margin = new Padding(3, 8, 3, 0);
            label22.Name = "label22";
            label22.Size = new Size(79, 13);
            label22.TabIndex = 19;
            label22.Text = "1º Vencimento:";
            // 
            // txtQtdParcela
            // 
            txtQtdParcela.AceitarEditar = true;
            txtQtdParcela.AceitarNegativo = false;
            txtQtdParcela.BackColorAoDesativarEdicao = Color.Empty;
            txtQtdParcela.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtQtdParcela.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtQtdParcela.BackColorAoSair = Color.Empty;
            txtQtdParcela.CasasDecimais = 0;
            txtQtdParcela.EnterToTab = true;
            txtQtdParcela.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtQtdParcela.ForeColor = Color.Black;
            txtQtdParcela.Location = new Point(9, 26);
            txtQtdParcela.Name = "txtQtdParcela";
            txtQtdParcela.Porcentagem = false;
            txtQtdParcela.Size = new Size(80, 21);
            txtQtdParcela.TabIndex = 5;
            txtQtdParcela.Text = "1";
            txtQtdParcela.TextAlign = HorizontalAlignment.Right;
            txtQtdParcela.UserAlterPercent = false;
            // 
            // panel1
            // 
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(16, 16);
            panel1.Name = "panel1";
            panel1.Size = new Size(739, 5);
            panel1.TabIndex = 7;
            // 
            // gpFatura
            // 
            gpFatura.Controls.Add(pnFatura);
            gpFatura.Dock = DockStyle.Top;
            gpFatura.Location = new Point(16, 53);
            gpFatura.Name = "gpFatura";
            gpFatura.Size = new Size(483, 146);
            gpFatura.TabIndex = 1;
            gpFatura.Text = "Fatura";
            // 
            // pnFatura
            // 
            pnFatura.Controls.Add(label25);
            pnFatura.Controls.Add(cboContaP);
            pnFatura.Controls.Add(label103);
            pnFatura.Controls.Add(cboCentroP);
            pnFatura.Controls.Add(txtFaturaValLiquido);
            pnFatura.Controls.Add(txtFaturaNumero);
            pnFatura.Controls.Add(label90);
            pnFatura.Controls.Add(label89);
            pnFatura.Controls.Add(txtFaturaValDesconto);
            pnFatura.Controls.Add(label88);
            pnFatura.Controls.Add(txtFaturaValOriginal);
            pnFatura.Controls.Add(label87);
            pnFatura.Dock = DockStyle.Fill;
            pnFatura.Location = new Point(2, 22);
            pnFatura.Name = "pnFatura";
            pnFatura.Padding = new Padding(12);
            pnFatura.Size = new Size(479, 122);
            pnFatura.TabIndex = 1;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(23, 92);
            label25.Name = "label25";
            label25.Size = new Size(78, 13);
            label25.TabIndex = 664;
            label25.Text = "Conta prevista:";
            // 
            // cboContaP
            // 
            cboContaP.AceitarIndiceZero = true;
            cboContaP.AceitarVazio = false;
            cboContaP.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboContaP.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboContaP.BackColorAoSair = Color.Empty;
            cboContaP.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboContaP.DropDownStyle = ComboBoxStyle.DropDownList;
            cboContaP.EnterToTab = true;
            cboContaP.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboContaP.FormattingEnabled = true;
            cboContaP.Items.AddRange(new object[] { "Diária", "Semanal", "A cada 10 dias", "A cada 15 dias", "A cada 20 dias", "A cada 28 dias", "Mensal", "Bimestral", "Trimestral", "Quadrimestral", "Semestral", "Anual" });
            cboContaP.Location = new Point(107, 89);
            cboContaP.Name = "cboContaP";
            cboContaP.Size = new Size(357, 21);
            cboContaP.TabIndex = 6;
            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.Location = new Point(15, 65);
            label103.Name = "label103";
            label103.Size = new Size(86, 13);
            label103.TabIndex = 658;
            label103.Text = "Centro de Custo:";
            // 
            // cboCentroP
            // 
            cboCentroP.AceitarIndiceZero = true;
            cboCentroP.AceitarVazio = false;
            cboCentroP.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboCentroP.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboCentroP.BackColorAoSair = Color.Empty;
            cboCentroP.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboCentroP.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCentroP.EnterToTab = true;
            cboCentroP.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboCentroP.FormattingEnabled = true;
            cboCentroP.Items.AddRange(new object[] { "Diária", "Semanal", "A cada 10 dias", "A cada 15 dias", "A cada 20 dias", "A cada 28 dias", "Mensal", "Bimestral", "Trimestral", "Quadrimestral", "Semestral", "Anual" });
            cboCentroP.Location = new Point(107, 62);
            cboCentroP.Name = "cboCentroP";
            cboCentroP.Size = new Size(357, 21);
            cboCentroP.TabIndex = 5;
            // 
            // txtFaturaValLiquido
            // 
            txtFaturaValLiquido.AceitarEditar = true;
            txtFaturaValLiquido.AceitarNegativo = false;
            txtFaturaValLiquido.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtFaturaValLiquido.BackColorAoDesativarEdicao = Color.Empty;
            txtFaturaValLiquido.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtFaturaValLiquido.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtFaturaValLiquido.BackColorAoSair = Color.Empty;
            txtFaturaValLiquido.CasasDecimais = 2;
            txtFaturaValLiquido.EnterToTab = true;
            txtFaturaValLiquido.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtFaturaValLiquido.ForeColor = Color.Black;
            txtFaturaValLiquido.Location = new Point(368, 35);
            txtFaturaValLiquido.Name = "txtFaturaValLiquido";
            txtFaturaValLiquido.Porcentagem = false;
            txtFaturaValLiquido.Size = new Size(96, 21);
            txtFaturaValLiquido.TabIndex = 4;
            txtFaturaValLiquido.Text = "0,00";
            txtFaturaValLiquido.TextAlign = HorizontalAlignment.Right;
            txtFaturaValLiquido.UserAlterPercent = false;
            // 
            // txtFaturaNumero
            // 
            txtFaturaNumero.AceitarEditar = true;
            txtFaturaNumero.AceitarVazio = false;
            txtFaturaNumero.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtFaturaNumero.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtFaturaNumero.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtFaturaNumero.BackColorAoSair = Color.Empty;
            txtFaturaNumero.DisableCaret = false;
            txtFaturaNumero.DisableSelection = false;
            txtFaturaNumero.EnterToTab = true;
            txtFaturaNumero.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtFaturaNumero.Location = new Point(15, 35);
            txtFaturaNumero.MaxLength = 60;
            txtFaturaNumero.Name = "txtFaturaNumero";
            txtFaturaNumero.Size = new Size(143, 21);
            txtFaturaNumero.TabIndex = 1;
            // 
            // label90
            // 
            label90.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label90.AutoSize = true;
            label90.ForeColor = SystemColors.ControlText;
            label90.Location = new Point(365, 19);
            label90.Name = "label90";
            label90.Size = new Size(69, 13);
            label90.TabIndex = 19;
            label90.Text = "Valor líquido:";
            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.ForeColor = SystemColors.ControlText;
            label89.Location = new Point(15, 19);
            label89.Name = "label89";
            label89.Size = new Size(47, 13);
            label89.TabIndex = 13;
            label89.Text = "Numero:";
            // 
            // txtFaturaValDesconto
            // 
            txtFaturaValDesconto.AceitarEditar = true;
            txtFaturaValDesconto.AceitarNegativo = false;
            txtFaturaValDesconto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtFaturaValDesconto.BackColorAoDesativarEdicao = Color.Empty;
            txtFaturaValDesconto.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtFaturaValDesconto.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtFaturaValDesconto.BackColorAoSair = Color.Empty;
            txtFaturaValDesconto.CasasDecimais = 2;
            txtFaturaValDesconto.EnterToTab = true;
            txtFaturaValDesconto.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtFaturaValDesconto.ForeColor = Color.Black;
            txtFaturaValDesconto.Location = new Point(266, 35);
            txtFaturaValDesconto.Name = "txtFaturaValDesconto";
            txtFaturaValDesconto.Porcentagem = false;
            txtFaturaValDesconto.Size = new Size(96, 21);
            txtFaturaValDesconto.TabIndex = 3;
            txtFaturaValDesconto.Text = "0,00";
            txtFaturaValDesconto.TextAlign = HorizontalAlignment.Right;
            txtFaturaValDesconto.UserAlterPercent = false;
            txtFaturaValDesconto.TextChanged += CalcularValorLiquidoFatura_TextChanged;
            // 
            // label88
            // 
            label88.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label88.AutoSize = true;
            label88.ForeColor = SystemColors.ControlText;
            label88.Location = new Point(161, 19);
            label88.Name = "label88";
            label88.Size = new Size(70, 13);
            label88.TabIndex = 15;
            label88.Text = "Valor original:";
            // 
            // txtFaturaValOriginal
            // 
            txtFaturaValOriginal.AceitarEditar = true;
            txtFaturaValOriginal.AceitarNegativo = false;
            txtFaturaValOriginal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtFaturaValOriginal.BackColorAoDesativarEdicao = Color.Empty;
            txtFaturaValOriginal.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtFaturaValOriginal.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtFaturaValOriginal.BackColorAoSair = Color.Empty;
            txtFaturaValOriginal.CasasDecimais = 2;
            txtFaturaValOriginal.EnterToTab = true;
            txtFaturaValOriginal.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtFaturaValOriginal.ForeColor = Color.Black;
            txtFaturaValOriginal.Location = new Point(164, 35);
            txtFaturaValOriginal.Name = "txtFaturaValOriginal";
            txtFaturaValOriginal.Porcentagem = false;
            txtFaturaValOriginal.Size = new Size(96, 21);
            txtFaturaValOriginal.TabIndex = 2;
            txtFaturaValOriginal.Text = "0,00";
            txtFaturaValOriginal.TextAlign = HorizontalAlignment.Right;
            txtFaturaValOriginal.UserAlterPercent = false;
            txtFaturaValOriginal.TextChanged += CalcularValorLiquidoFatura_TextChanged;
            // 
            // label87
            // 
            label87.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label87.AutoSize = true;
            label87.ForeColor = SystemColors.ControlText;
            label87.Location = new Point(266, 19);
            label87.Name = "label87";
            label87.Size = new Size(56, 13);
            label87.TabIndex = 16;
            label87.Text = "Desconto:";
            // 
            // pnGFinanceiro
            // 
            pnGFinanceiro.Controls.Add(gpGFinanceiro);
            pnGFinanceiro.Dock = DockStyle.Right;
            pnGFinanceiro.Location = new Point(499, 53);
            pnGFinanceiro.Name = "pnGFinanceiro";
            pnGFinanceiro.Padding = new Padding(5, 0, 0, 0);
            pnGFinanceiro.Size = new Size(256, 375);
            pnGFinanceiro.TabIndex = 8;
            // 
            // gpGFinanceiro
            // 
            gpGFinanceiro.Dock = DockStyle.Fill;
            gpGFinanceiro.Location = new Point(5, 0);
            gpGFinanceiro.Name = "gpGFinanceiro";
            gpGFinanceiro.Size = new Size(251, 375);
            gpGFinanceiro.TabIndex = 11;
            gpGFinanceiro.Text = "Grupo Financeiro";
            // 
            // pnExibirDadosFatura
            // 
            pnExibirDadosFatura.Controls.Add(chkGerarFinanceiro);
            pnExibirDadosFatura.Dock = DockStyle.Top;
            pnExibirDadosFatura.Location = new Point(16, 21);
            pnExibirDadosFatura.Name = "pnExibirDadosFatura";
            pnExibirDadosFatura.Padding = new Padding(8, 0, 8, 8);
            pnExibirDadosFatura.Size = new Size(739, 32);
            pnExibirDadosFatura.TabIndex = 0;
            // 
            // chkGerarFinanceiro
            // 
            chkGerarFinanceiro.AutoSize = true;
            chkGerarFinanceiro.Checked = true;
            chkGerarFinanceiro.CheckState = CheckState.Checked;
            chkGerarFinanceiro.Dock = DockStyle.Left;
            chkGerarFinanceiro.Location = new Point(8, 0);
            chkGerarFinanceiro.Name = "chkGerarFinanceiro";
            chkGerarFinanceiro.Size = new Size(176, 24);
            chkGerarFinanceiro.TabIndex = 0;
            chkGerarFinanceiro.Text = "Gerar movimentação financeira.";
            chkGerarFinanceiro.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.Controls.Add(btFechar);
            panel4.Controls.Add(btNovo);
            panel4.Controls.Add(btGravar);
            panel4.Controls.Add(btExcluir);
            panel4.Dock = DockStyle.Bottom;
            panel4.Location = new Point(5, 475);
            panel4.Name = "panel4";
            panel4.Size = new Size(777, 42);
            panel4.TabIndex = 603;
            // 
            // btFechar
            // 
            btFechar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btFechar.Location = new Point(692, 9);
            btFechar.Name = "btFechar";
            btFechar.Size = new Size(75, 23);
            btFechar.TabIndex = 603;
            btFechar.Text = "&Fechar";
            btFechar.Click += btFechar_Click;
            // 
            // btNovo
            // 
            btNovo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btNovo.Enabled = false;
            btNovo.Location = new Point(449, 9);
            btNovo.Name = "btNovo";
            btNovo.Size = new Size(75, 23);
            btNovo.TabIndex = 600;
            btNovo.Text = "&Novo";
            btNovo.Click += btNovo_Click;
            // 
            // btGravar
            // 
            btGravar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btGravar.Location = new Point(530, 9);
            btGravar.Name = "btGravar";
            btGravar.Size = new Size(75, 23);
            btGravar.TabIndex = 601;
            btGravar.Text = "&Gravar";
            btGravar.Click += btGravar_Click;
            // 
            // btExcluir
            // 
            btExcluir.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btExcluir.Enabled = false;
            btExcluir.Location = new Point(611, 9);
            btExcluir.Name = "btExcluir";
            btExcluir.Size = new Size(75, 23);
            btExcluir.TabIndex = 602;
            btExcluir.Text = "&Excluir";
            btExcluir.Click += btExcluir_Click;
            // 
            // lblTitulo
            // 
            lblTitulo.BackColor = Color.White;
            lblTitulo.Dock = DockStyle.Top;
            lblTitulo.Font = new Font("Calibri", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitulo.ForeColor = SystemColors.ControlText;
            lblTitulo.Location = new Point(0, 0);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(784, 42);
            lblTitulo.TabIndex = 32;
            lblTitulo.Text = "Nota Fiscal de Energia Elétrica";
            lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmNFEnergia
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 561);
            Controls.Add(panelControl1);
            Controls.Add(lblTitulo);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNFEnergia";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Nota Fiscal de Energia Elétrica";
            HelpButtonClicked += frmNFEnergia_HelpButtonClicked;
            Shown += frmNFEnergia_Shown;
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabNotaFiscal).EndInit();
            tabNotaFiscal.ResumeLayout(false);
            tpPrincipal.ResumeLayout(false);
            pagina1.ResumeLayout(false);
            pagina1.PerformLayout();
            pnDestinatario.ResumeLayout(false);
            pnDestinatario.PerformLayout();
            pnNotaExistente.ResumeLayout(false);
            tpValores.ResumeLayout(false);
            pagina2.ResumeLayout(false);
            pagina2.PerformLayout();
            tpNFe.ResumeLayout(false);
            pagina3.ResumeLayout(false);
            pagina3.PerformLayout();
            tpPagamento.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gpDuplicatas).EndInit();
            gpDuplicatas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnDuplicatasGrid).EndInit();
            pnDuplicatasGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvDuplicatas).EndInit();
            pnDuplicatas.ResumeLayout(false);
            pnDuplicatas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gpFatura).EndInit();
            gpFatura.ResumeLayout(false);
            pnFatura.ResumeLayout(false);
            pnFatura.PerformLayout();
            pnGFinanceiro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gpGFinanceiro).EndInit();
            pnExibirDadosFatura.ResumeLayout(false);
            pnExibirDadosFatura.PerformLayout();
            panel4.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private PanelControl panelControl1;
        private XtraTabControl tabNotaFiscal;
        private XtraTabPage tpPrincipal;
        private Panel pagina1;
        private Label label7;
        private zCaixaCombo cboClasse;
        private Label label1;
        private zCaixaCombo cboSituacao;
        private Label label30;
        private zCaixaDatas txtEntrada;
        private Label label8;
        private Label label13;
        private Label label3;
        private zCaixaCombo cboResponsavel;
        private zCaixaCodigoNumerico txtSerie;
        private zCaixaCodigoNumerico txtNumNF;
        private Label label2;
        private zCaixaDatas txtEmissao;
        private Label label4;
        private zPainel pnDestinatario;
        private zBotao btFornecedorAlterar;
        private zCaixaCombo cboFornecedor;
        private zCaixaCombo cboEndereco;
        private Label label12;
        private zBotao btFornecedorBuscar;
        private Label label11;
        private zPainel pnNotaExistente;
        private Label label79;
        private SimpleButton btExibirDadosNF;
        private XtraTabPage tpValores;
        private Panel pagina2;
        private zCaixaValores txtBaseCalculoCOFINS;
        private zCaixaValores txtAliquotaCOFINS;
        private Label label14;
        private Label label15;
        private Label label16;
        private zCaixaValores txtValorCOFINS;
        private zCaixaCombo cboCSTCOFINS;
        private Label label17;
        private LabelControl labelControl2;
        private zCaixaValores txtBaseCalculoPIS;
        private zCaixaValores txtAliquotaPIS;
        private Label lblPAliquotaPIS;
        private Label lblBCPIS;
        private Label lblPIS;
        private zCaixaValores txtValorPIS;
        private zCaixaCombo cboCSTPIS;
        private Label label9;
        private LabelControl labelControl1;
        private Label label6;
        private zCaixaValores txtValorNaoTributado;
        private Label label51;
        private Label label45;
        private Label label38;
        private Label label31;
        private Label label29;
        private Label label28;
        private zCaixaValores txtValorTotalDocumento;
        private zCaixaValores txtDescontoTotal;
        private zCaixaValores txtValorICMS;
        private zCaixaValores txtValorTotalFornecido;
        private zCaixaValores txtBaseCalculoICMSST;
        private zCaixaValores txtBaseCalculoICMS;
        private XtraTabPage tpPagamento;
        private GroupControl gpDuplicatas;
        private PanelControl pnDuplicatasGrid;
        private DataGridView dgvDuplicatas;
        private DataGridViewTextBoxColumn colIDTitulo;
        private DataGridViewTextBoxColumn colVencimento;
        private DataGridViewTextBoxColumn colDocumento;
        private DataGridViewTextBoxColumn colValor;
        private DataGridViewTextBoxColumn colPortador;
        private DataGridViewTextBoxColumn xcolNumControle;
        private DataGridViewTextBoxColumn xcolIDGFinanceiro;
        private Panel pnDuplicatas;
        private SimpleButton btLimparDuplicata;
        private SimpleButton btExcluirDuplicata;
        private SimpleButton btGerarDuplicata;
        private Label label24;
        private zCaixaDatas txt1Vencto;
        private Label label22;
        private zCaixaValores txtQtdParcela;
        private Panel panel1;
        private GroupControl gpFatura;
        private Panel pnFatura;
        private zCaixaValores txtFaturaValLiquido;
        private zCaixaTexto txtFaturaNumero;
        private Label label90;
        private Label label89;
        private zCaixaValores txtFaturaValDesconto;
        private Label label88;
        private zCaixaValores txtFaturaValOriginal;
        private Label label87;
        private Panel pnGFinanceiro;
        private GroupControl gpGFinanceiro;
        private Panel pnExibirDadosFatura;
        private CheckBox chkGerarFinanceiro;
        private Panel panel4;
        private SimpleButton btNovo;
        private SimpleButton btGravar;
        private SimpleButton btExcluir;
        private Label lblTitulo;
        private Label label18;
        private zCaixaValores txtValorTerceiros;
        private Label label19;
        private zCaixaValores txtDespesasAcessorias;
        private zCaixaValores txtAliquotaICMS;
        private Label label20;
        private LabelControl labelControl3;
        private Label lblCFOP;
        private zCaixaCombo cboCFOP;
        private Label label74;
        private Label label75;
        private zCaixaCombo cboTabelaB;
        private zCaixaCombo cboTabelaA;
        private Label label21;
        private zCaixaValores txtValorICMSST;
        private zCaixaCodigoNumerico txtSubserie;
        private Label label23;
        private zCaixaCombo cboTensao;
        private Label label103;
        private zCaixaCombo cboCentroP;
        private SimpleButton btFechar;
        private Label label25;
        private zCaixaCombo cboContaP;
        private Label lblTipoLigacao;
        private zCaixaCombo cboTipoLigacao;
        private XtraTabPage tpNFe;
        private Panel pagina3;
        private Label lblChaveNFe;
        private zCaixaNumeros txtChaveNFe;
        private Label lblFinalidadeNFe;
        private zCaixaCombo cboFinalidadeNFe;
        private Label lblChaveNFeRef;
        private zCaixaNumeros txtChaveNFeRef;
    }
}
