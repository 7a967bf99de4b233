using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.UserInterface.Properties;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// frmNFTransp's Designer part: the
    /// layout of its sibling frmNFTelefone (same template and control names) with the carrier in
    /// place of the supplier, the freight type, the transport models, the CT-e key and remarks.
    /// </summary>
    public partial class frmNFTransp : Form
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            btImportarXML = new DevExpress.XtraEditors.SimpleButton();
            lblChaveCTe = new Label();
            txtChaveCTe = new zFerramentas.zCaixaNumeros();
            btConsultar = new zFerramentas.zBotao();
            label5 = new Label();
            txtObservacoes = new zFerramentas.zCaixaTexto();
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
            cboModelo = new zFerramentas.zCaixaCombo();
            txtSubserie = new zFerramentas.zCaixaTexto();
            label7 = new Label();
            cboTipoFrete = new zFerramentas.zCaixaCombo();
            label1 = new Label();
            cboSituacao = new zFerramentas.zCaixaCombo();
            label30 = new Label();
            txtAquisicao = new zFerramentas.zCaixaDatas();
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
            btTransportadorAlterar = new zFerramentas.zBotao();
            cboTransportador = new zFerramentas.zCaixaCombo();
            cboEndereco = new zFerramentas.zCaixaCombo();
            label12 = new Label();
            btTransportadorBuscar = new zFerramentas.zBotao();
            label11 = new Label();
            pnNotaExistente = new zFerramentas.zPainel();
            label79 = new Label();
            btExibirDadosNF = new DevExpress.XtraEditors.SimpleButton();
            tpValores = new DevExpress.XtraTab.XtraTabPage();
            pagina2 = new Panel();
            txtAliquotaICMS = new zFerramentas.zCaixaValores();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            lblCFOP = new Label();
            cboCFOP = new zFerramentas.zCaixaCombo();
            label74 = new Label();
            label75 = new Label();
            cboTabelaB = new zFerramentas.zCaixaCombo();
            cboTabelaA = new zFerramentas.zCaixaCombo();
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
            txtValorTotalServicos = new zFerramentas.zCaixaValores();
            txtBaseCalculoICMS = new zFerramentas.zCaixaValores();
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
            tabNotaFiscal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tpPrincipal, tpValores, tpPagamento });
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
            pagina1.Controls.Add(cboModelo);
            pagina1.Controls.Add(txtSubserie);
            pagina1.Controls.Add(label7);
            pagina1.Controls.Add(cboTipoFrete);
            pagina1.Controls.Add(label1);
            pagina1.Controls.Add(cboSituacao);
            pagina1.Controls.Add(label30);
            pagina1.Controls.Add(txtAquisicao);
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
            label23.Text = "Modelo:";
            // 
            // cboModelo
            // 
            cboModelo.AceitarIndiceZero = true;
            cboModelo.AceitarVazio = true;
            cboModelo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboModelo.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboModelo.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboModelo.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboModelo.BackColorAoSair = Color.Empty;
            cboModelo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboModelo.DropDownStyle = ComboBoxStyle.DropDownList;
            cboModelo.EnterToTab = true;
            cboModelo.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboModelo.FormattingEnabled = true;
            cboModelo.Items.AddRange(new object[] { "07 - NOTA FISCAL DE SERVIÇO DE TRANSPORTE", "08 - CONHECIMENTO DE TRANSPORTE RODOVIÁRIO DE CARGAS", "8B - CONHECIMENTO DE TRANSPORTE DE CARGAS AVULSO", "09 - CONHECIMENTO DE TRANSPORTE AQUAVIÁRIO DE CARGAS", "10 - CONHECIMENTO AÉREO", "11 - CONHECIMENTO DE TRANSPORTE FERROVIÁRIO DE CARGAS", "26 - CONHECIMENTO DE TRANSPORTE MULTIMODAL DE CARGAS", "27 - NOTA FISCAL DE TRANSPORTE FERROVIÁRIO DE CARGA", "57 - CONHECIMENTO DE TRANSPORTE ELETRÔNICO" });
            cboModelo.Location = new Point(120, 183);
            cboModelo.Margin = new Padding(3, 3, 0, 3);
            cboModelo.Name = "cboModelo";
            cboModelo.Size = new Size(596, 21);
            cboModelo.TabIndex = 5;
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
            label7.Text = "Tipo de Assinante:";
            // 
            // cboTipoFrete
            // 
            cboTipoFrete.AceitarIndiceZero = true;
            cboTipoFrete.AceitarVazio = true;
            cboTipoFrete.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboTipoFrete.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboTipoFrete.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboTipoFrete.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboTipoFrete.BackColorAoSair = Color.Empty;
            cboTipoFrete.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            cboTipoFrete.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTipoFrete.EnterToTab = true;
            cboTipoFrete.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboTipoFrete.FormattingEnabled = true;
            cboTipoFrete.Items.AddRange(new object[] { "0 - POR CONTA DO EMITENTE", "1 - POR CONTA DO DESTINATÁRIO/REMETENTE", "2 - POR CONTA DE TERCEIROS", "9 - SEM COBRANÇA DE FRETE" });
            cboTipoFrete.Location = new Point(120, 156);
            cboTipoFrete.Margin = new Padding(3, 3, 0, 3);
            cboTipoFrete.Name = "cboTipoFrete";
            cboTipoFrete.Size = new Size(596, 21);
            cboTipoFrete.TabIndex = 4;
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
            // txtAquisicao
            // 
            txtAquisicao.AceitarEditar = true;
            txtAquisicao.AceitarVazio = false;
            txtAquisicao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtAquisicao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtAquisicao.BackColorAoSair = Color.Empty;
            txtAquisicao.CharacterCasing = CharacterCasing.Upper;
            txtAquisicao.EnterToTab = true;
            txtAquisicao.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtAquisicao.Location = new Point(120, 318);
            txtAquisicao.MaxLength = 10;
            txtAquisicao.Name = "txtAquisicao";
            txtAquisicao.Size = new Size(75, 21);
            txtAquisicao.TabIndex = 10;
            txtAquisicao.TextAlign = HorizontalAlignment.Center;
            txtAquisicao.Valor = new DateTime(0L);
            txtAquisicao.ValorNullable = null;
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
            pnDestinatario.Controls.Add(btTransportadorAlterar);
            pnDestinatario.Controls.Add(cboTransportador);
            pnDestinatario.Controls.Add(cboEndereco);
            pnDestinatario.Controls.Add(label12);
            pnDestinatario.Controls.Add(btTransportadorBuscar);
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
            // btTransportadorAlterar
            // 
            btTransportadorAlterar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btTransportadorAlterar.BackColor = Color.Transparent;
            btTransportadorAlterar.BackgroundImageLayout = ImageLayout.Stretch;
            btTransportadorAlterar.Cursor = Cursors.Hand;
            btTransportadorAlterar.FlatAppearance.BorderSize = 0;
            btTransportadorAlterar.FlatStyle = FlatStyle.Flat;
            btTransportadorAlterar.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btTransportadorAlterar.ForeColor = Color.Navy;
            btTransportadorAlterar.Image = Resources.alterar;
            btTransportadorAlterar.ImagemClique = null;
            btTransportadorAlterar.ImagemFundo = null;
            btTransportadorAlterar.ImagemInativo = null;
            btTransportadorAlterar.ImagemMouse = Resources.FundoBotao;
            btTransportadorAlterar.Location = new Point(695, 35);
            btTransportadorAlterar.Margin = new Padding(0, 3, 3, 3);
            btTransportadorAlterar.Name = "btTransportadorAlterar";
            btTransportadorAlterar.Size = new Size(21, 21);
            btTransportadorAlterar.TabIndex = 15;
            btTransportadorAlterar.UseVisualStyleBackColor = false;
            btTransportadorAlterar.Click += btTransportadorAlterar_Click;
            // 
            // cboTransportador
            // 
            cboTransportador.AceitarIndiceZero = true;
            cboTransportador.AceitarVazio = true;
            cboTransportador.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboTransportador.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboTransportador.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboTransportador.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboTransportador.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboTransportador.BackColorAoSair = Color.Empty;
            cboTransportador.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            cboTransportador.EnterToTab = true;
            cboTransportador.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboTransportador.FormattingEnabled = true;
            cboTransportador.Location = new Point(99, 8);
            cboTransportador.Margin = new Padding(3, 3, 0, 3);
            cboTransportador.Name = "cboTransportador";
            cboTransportador.Size = new Size(596, 21);
            cboTransportador.TabIndex = 1;
            cboTransportador.Leave += VerificarExistenciaNF_Leave;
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
            // btTransportadorBuscar
            // 
            btTransportadorBuscar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btTransportadorBuscar.BackColor = Color.Transparent;
            btTransportadorBuscar.BackgroundImageLayout = ImageLayout.Stretch;
            btTransportadorBuscar.Cursor = Cursors.Hand;
            btTransportadorBuscar.FlatAppearance.BorderSize = 0;
            btTransportadorBuscar.FlatStyle = FlatStyle.Flat;
            btTransportadorBuscar.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btTransportadorBuscar.ForeColor = Color.Navy;
            btTransportadorBuscar.Image = Resources.lupa;
            btTransportadorBuscar.ImagemClique = null;
            btTransportadorBuscar.ImagemFundo = null;
            btTransportadorBuscar.ImagemInativo = null;
            btTransportadorBuscar.ImagemMouse = Resources.FundoBotao;
            btTransportadorBuscar.Location = new Point(695, 8);
            btTransportadorBuscar.Margin = new Padding(0, 3, 3, 3);
            btTransportadorBuscar.Name = "btTransportadorBuscar";
            btTransportadorBuscar.Size = new Size(21, 21);
            btTransportadorBuscar.TabIndex = 14;
            btTransportadorBuscar.UseVisualStyleBackColor = false;
            btTransportadorBuscar.Click += btTransportadorBuscar_Click;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(29, 11);
            label11.Name = "label11";
            label11.Size = new Size(64, 13);
            label11.TabIndex = 47;
            label11.Text = "Transportador:";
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
            label79.Text = "Já existe uma nota fiscal de comunicação/telecomunicação cadastrada com os dados informados.";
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
            pagina2.Controls.Add(txtAliquotaICMS);
            pagina2.Controls.Add(labelControl3);
            pagina2.Controls.Add(lblCFOP);
            pagina2.Controls.Add(cboCFOP);
            pagina2.Controls.Add(label74);
            pagina2.Controls.Add(label75);
            pagina2.Controls.Add(cboTabelaB);
            pagina2.Controls.Add(cboTabelaA);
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
            pagina2.Controls.Add(txtValorTotalServicos);
            pagina2.Controls.Add(txtBaseCalculoICMS);
            pagina2.Dock = DockStyle.Fill;
            pagina2.Location = new Point(0, 0);
            pagina2.Name = "pagina2";
            pagina2.Size = new Size(771, 444);
            pagina2.TabIndex = 30;
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
            // 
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
            txtAliquotaICMS.TextChanged += CalcularICMS_TextChanged;
            // 
            // 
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
            // 
            // 
            // 
            // 
            // 
            // 
            // 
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
            label38.Text = "Valor total do serviço:";
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.BackColor = Color.Transparent;
            label31.Location = new Point(33, 208);
            label31.Name = "label31";
            label31.Size = new Size(122, 13);
            label31.TabIndex = 17;
            label31.Text = "BC ICMS de outras UFs:";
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
            // txtValorTotalServicos
            // 
            txtValorTotalServicos.AceitarEditar = true;
            txtValorTotalServicos.AceitarNegativo = false;
            txtValorTotalServicos.BackColorAoDesativarEdicao = Color.Empty;
            txtValorTotalServicos.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtValorTotalServicos.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtValorTotalServicos.BackColorAoSair = Color.Empty;
            txtValorTotalServicos.CasasDecimais = 2;
            txtValorTotalServicos.EnterToTab = true;
            txtValorTotalServicos.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtValorTotalServicos.ForeColor = Color.Black;
            txtValorTotalServicos.Location = new Point(161, 32);
            txtValorTotalServicos.Name = "txtValorTotalServicos";
            txtValorTotalServicos.Porcentagem = false;
            txtValorTotalServicos.Size = new Size(100, 21);
            txtValorTotalServicos.TabIndex = 0;
            txtValorTotalServicos.Text = "0,00";
            txtValorTotalServicos.TextAlign = HorizontalAlignment.Right;
            txtValorTotalServicos.UserAlterPercent = false;
            txtValorTotalServicos.TextChanged += CalcularValorTotal_TextChanged;
            // 
            // 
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
            txtBaseCalculoICMS.TextChanged += CalcularICMS_TextChanged;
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
            // 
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
            lblTitulo.Text = "Conhecimento de Transporte";
            lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // frmNFTransp
            // 
            // 
            // the carrier's own fields: CT-e key (model 57), remarks, XML import
            // 
            lblChaveCTe.AutoSize = true;
            lblChaveCTe.Enabled = false;
            lblChaveCTe.Location = new Point(25, 348);
            lblChaveCTe.Name = "lblChaveCTe";
            lblChaveCTe.Text = "Chave do CT-e:";
            txtChaveCTe.Enabled = false;
            txtChaveCTe.EnterToTab = true;
            txtChaveCTe.Location = new Point(120, 345);
            txtChaveCTe.MaxLength = 44;
            txtChaveCTe.Name = "txtChaveCTe";
            txtChaveCTe.Size = new Size(320, 21);
            txtChaveCTe.TabIndex = 11;
            btConsultar.Enabled = false;
            btConsultar.FlatStyle = FlatStyle.Flat;
            btConsultar.FlatAppearance.BorderSize = 0;
            btConsultar.Image = Resources.lupa;
            btConsultar.ImagemMouse = Resources.FundoBotao;
            btConsultar.Location = new Point(444, 345);
            btConsultar.Name = "btConsultar";
            btConsultar.Size = new Size(20, 21);
            btConsultar.Click += btConsultar_Click;
            label5.AutoSize = true;
            label5.Location = new Point(43, 375);
            label5.Name = "label5";
            label5.Text = "Observações:";
            txtObservacoes.EnterToTab = false;
            txtObservacoes.Location = new Point(120, 372);
            txtObservacoes.MaxLength = 255;
            txtObservacoes.Multiline = true;
            txtObservacoes.Name = "txtObservacoes";
            txtObservacoes.Size = new Size(596, 50);
            txtObservacoes.TabIndex = 12;
            pagina1.Controls.AddRange(new Control[] { lblChaveCTe, txtChaveCTe, btConsultar, label5, txtObservacoes });
            btImportarXML.Location = new Point(424, 9);
            btImportarXML.Name = "btImportarXML";
            btImportarXML.Size = new Size(100, 23);
            btImportarXML.Text = "Importar XML";
            btImportarXML.Click += btImportarXML_Click;
            panel4.Controls.Add(btImportarXML);
            btNovo.Location = new Point(343, 9);
            cboModelo.SelectionChangeCommitted += cboModelo_SelectionChangeCommitted;
            txtValorTotalDocumento.TextChanged += CalcularBaseICMS_TextChanged;
            txtValorNaoTributado.TextChanged += CalcularBaseICMS_TextChanged;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(784, 561);
            Controls.Add(panelControl1);
            Controls.Add(lblTitulo);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNFTransp";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Conhecimento de Transporte";
            HelpButtonClicked += frmNFTransp_HelpButtonClicked;
            Shown += frmNFTransp_Shown;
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
    }
}
