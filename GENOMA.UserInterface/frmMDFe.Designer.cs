using System;
using System.Drawing;
using System.Windows.Forms;
using zFerramentas;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace GENOMA.UserInterface
{
    public partial class frmMDFe : Form
    {
        /// <summary>
        /// Owns ctxMenu, imageList1 and toolTip, which are created with this container. Disposing
        /// it releases them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-generated layout. Every container is suspended (and DevExpress controls put in
        /// BeginInit) before children are added, and resumed only at the end, so layout runs once.
        /// Edits made in the designer rewrite this method, so hand changes here can be lost.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTipCIOT = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleCIOT = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemCIOT = new DevExpress.Utils.ToolTipItem();
            DataGridViewCellStyle estiloLinhaAlternada = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCabecalho = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloPadrao = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloLinhas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloNumero = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloSerie = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloValor = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloPeso = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloUF = new DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTipObs = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleObs = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItemObs = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMDFe));
            pcNota = new PanelControl();
            tabMDFe = new XtraTabControl();
            tpPrincipal = new XtraTabPage();
            pagina1 = new Panel();
            label16 = new Label();
            cboTipoEmitente = new zCaixaCombo();
            btInfoCIOT = new zBotao();
            txtCIOT_CPFCNPJ = new zCaixaCPFCNPJ();
            label9 = new Label();
            btNumeroMDFe = new zBotao();
            label7 = new Label();
            gpPercurso = new GroupControl();
            listaPercursos = new ListView();
            lvSiglaUF = new ColumnHeader();
            lvEstado = new ColumnHeader();
            panel4 = new Panel();
            btExcluirPercurso = new SimpleButton();
            btIncluirPercurso = new SimpleButton();
            txtCIOT_Numero = new zCaixaCodigoNumerico();
            gpNFes = new GroupControl();
            dgvNFes = new zGrade();
            xcolidMDFeItem = new DataGridViewTextBoxColumn();
            colNumero = new DataGridViewTextBoxColumn();
            colSerie = new DataGridViewTextBoxColumn();
            colValor = new DataGridViewTextBoxColumn();
            colPeso = new DataGridViewTextBoxColumn();
            colNome = new DataGridViewTextBoxColumn();
            colUFDescar = new DataGridViewTextBoxColumn();
            colCidade = new DataGridViewTextBoxColumn();
            colChave = new DataGridViewTextBoxColumn();
            panel3 = new Panel();
            btExcluirNFe = new SimpleButton();
            btAlterarNFe = new SimpleButton();
            btIncluirNFe = new SimpleButton();
            label26 = new Label();
            lblTotalQtd = new Label();
            labelControl5 = new LabelControl();
            label27 = new Label();
            lblTotalValor = new Label();
            labelControl4 = new LabelControl();
            label30 = new Label();
            lblTotalPeso = new Label();
            gpCondutores = new GroupControl();
            listaCondutores = new ListView();
            lvcCondutCPF = new ColumnHeader();
            lvcCondutNome = new ColumnHeader();
            panel1 = new Panel();
            btExcluirCondutor = new SimpleButton();
            btIncluirCondutor = new SimpleButton();
            cboCidadeIni = new zCaixaCombo();
            label6 = new Label();
            cboUFIni = new zCaixaCombo();
            cboReboque = new zCaixaCombo();
            ctxMenu = new ContextMenuStrip(components);
            mnuCtxNovo = new ToolStripMenuItem();
            mnuCtxAlterar = new ToolStripMenuItem();
            label1 = new Label();
            label80 = new Label();
            cboVeiculo = new zCaixaCombo();
            label12 = new Label();
            txtHEmissao = new zCaixaHoras();
            lblSerieNota = new Label();
            txtSerie = new zCaixaCodigoNumerico();
            txtNumNF = new zCaixaCodigoNumerico();
            lblNumeroNota = new Label();
            txtDEmissao = new zCaixaDatas();
            label8 = new Label();
            cboUFFim = new zCaixaCombo();
            label4 = new Label();
            pnNotaExistente = new zPainel();
            label79 = new Label();
            btExibirDadosMDFe = new SimpleButton();
            tpInfo = new XtraTabPage();
            gpInfoAdicional = new GroupControl();
            txtInfoAdicional = new zCaixaTexto();
            split1 = new SplitterControl();
            gpInfoComplementar = new GroupControl();
            btObs = new zBotao();
            txtInfoComplementar = new zCaixaTexto();
            panel9 = new Panel();
            panel8 = new Panel();
            groupControl2 = new GroupControl();
            listAverbacoes = new ListView();
            lvcNAver = new ColumnHeader();
            panel7 = new Panel();
            btAverbacaoEditar = new SimpleButton();
            panel10 = new Panel();
            groupControl1 = new GroupControl();
            painelSeguro = new Panel();
            txtNApol = new zCaixaTexto();
            label19 = new Label();
            txtCNPJXSeg = new zCaixaCPFCNPJ();
            label25 = new Label();
            txtXSeg = new zCaixaTexto();
            txtCNPJResp = new zCaixaCPFCNPJ();
            label21 = new Label();
            label22 = new Label();
            label24 = new Label();
            cboRespSeg = new zCaixaCombo();
            panel5 = new Panel();
            gpRNTRC = new GroupControl();
            painelRNTRC = new Panel();
            label17 = new Label();
            txtNCM = new zCaixaCodigoNumerico();
            label15 = new Label();
            label14 = new Label();
            txtCEPLocalDescarrega = new zCaixaCodigoNumerico();
            txtCEPLocalCarrega = new zCaixaCodigoNumerico();
            txtxProd = new zCaixaTexto();
            label13 = new Label();
            label11 = new Label();
            cboTpCarga = new zCaixaCombo();
            label10 = new Label();
            cboTpTransp = new zCaixaCombo();
            tpAtividade = new XtraTabPage();
            pcStatus = new GroupControl();
            pnlstInfo = new Panel();
            lbLog = new ListBox();
            tpSEFAZ = new XtraTabPage();
            btConsultar = new zBotao();
            lblChaveAcesso = new Label();
            txtDataEncerramento = new zCaixaTexto();
            label3 = new Label();
            txtProtocoloEncerramento = new zCaixaTexto();
            label5 = new Label();
            txtDataAutorizacao = new zCaixaTexto();
            label105 = new Label();
            btSalvarProtocolo = new zBotao();
            btAlterarProtocolo = new zBotao();
            txtDataCancelamento = new zCaixaTexto();
            label18 = new Label();
            txtProtocoloCancelamento = new zCaixaTexto();
            txtProtocoloAutorizacao = new zCaixaTexto();
            txtRecibo = new zCaixaTexto();
            txtChaveAcesso = new zCaixaTexto();
            lblRecibo = new Label();
            lblProtocoloC = new Label();
            lblProtocoloA = new Label();
            imageList1 = new ImageList(components);
            msMenu = new MenuStrip();
            mnuOpcoes = new ToolStripMenuItem();
            mnuNovo = new ToolStripMenuItem();
            mnuGravar = new ToolStripMenuItem();
            mnuAlterar = new ToolStripMenuItem();
            mnuOpcoesDivisor2 = new ToolStripSeparator();
            mnuEnviar = new ToolStripMenuItem();
            mnuImprimirDAMDFe = new ToolStripMenuItem();
            mnuEnviarEmail = new ToolStripMenuItem();
            mnuIncluirCondutor = new ToolStripMenuItem();
            mnuEncerrar = new ToolStripMenuItem();
            mnuOpcoesDivisor3 = new ToolStripSeparator();
            mnuConsultarMDFe = new ToolStripMenuItem();
            mnuCancelarMDFe = new ToolStripMenuItem();
            mnuOpcoesDivisor4 = new ToolStripSeparator();
            mnuFechar = new ToolStripMenuItem();
            mnuFerramentas = new ToolStripMenuItem();
            mnuSalvarXML = new ToolStripMenuItem();
            mnuConsultarSEFAZ = new ToolStripMenuItem();
            mnuFerramentasDivisor1 = new ToolStripSeparator();
            mnuHP = new ToolStripMenuItem();
            pnFerramentas = new Panel();
            panel2 = new Panel();
            lblTitulo = new Label();
            pnDivisor2 = new Panel();
            panelControl1 = new PanelControl();
            lblRodape = new Label();
            btCaminhoXML = new zBotao();
            toolTip = new DevExpress.Utils.ToolTipController(components);
            ((System.ComponentModel.ISupportInitialize)pcNota).BeginInit();
            pcNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabMDFe).BeginInit();
            tabMDFe.SuspendLayout();
            tpPrincipal.SuspendLayout();
            pagina1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpPercurso).BeginInit();
            gpPercurso.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpNFes).BeginInit();
            gpNFes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvNFes).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpCondutores).BeginInit();
            gpCondutores.SuspendLayout();
            panel1.SuspendLayout();
            ctxMenu.SuspendLayout();
            pnNotaExistente.SuspendLayout();
            tpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpInfoAdicional).BeginInit();
            gpInfoAdicional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpInfoComplementar).BeginInit();
            gpInfoComplementar.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            painelSeguro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gpRNTRC).BeginInit();
            gpRNTRC.SuspendLayout();
            painelRNTRC.SuspendLayout();
            tpAtividade.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcStatus).BeginInit();
            pcStatus.SuspendLayout();
            pnlstInfo.SuspendLayout();
            tpSEFAZ.SuspendLayout();
            msMenu.SuspendLayout();
            pnFerramentas.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            SuspendLayout();
            // 
            // pcNota
            // 
            pcNota.Controls.Add(tabMDFe);
            pcNota.Dock = DockStyle.Fill;
            pcNota.Location = new Point(5, 65);
            pcNota.Name = "pcNota";
            pcNota.Padding = new Padding(3, 3, 0, 0);
            pcNota.Size = new Size(784, 562);
            pcNota.TabIndex = 21;
            // 
            // tabMDFe
            // 
            tabMDFe.Dock = DockStyle.Fill;
            tabMDFe.Location = new Point(5, 5);
            tabMDFe.Name = "tabMDFe";
            tabMDFe.SelectedTabPage = tpPrincipal;
            tabMDFe.Size = new Size(777, 555);
            tabMDFe.TabIndex = 1;
            tabMDFe.TabPages.AddRange(new XtraTabPage[] { tpPrincipal, tpInfo, tpAtividade, tpSEFAZ });
            // 
            // tpPrincipal
            // 
            tpPrincipal.Controls.Add(pagina1);
            tpPrincipal.Name = "tpPrincipal";
            tpPrincipal.Size = new Size(771, 529);
            tpPrincipal.Text = "Página principal";
            // 
            // pagina1
            // 
            pagina1.Controls.Add(label16);
            pagina1.Controls.Add(cboTipoEmitente);
            pagina1.Controls.Add(btInfoCIOT);
            pagina1.Controls.Add(txtCIOT_CPFCNPJ);
            pagina1.Controls.Add(label9);
            pagina1.Controls.Add(btNumeroMDFe);
            pagina1.Controls.Add(label7);
            pagina1.Controls.Add(gpPercurso);
            pagina1.Controls.Add(txtCIOT_Numero);
            pagina1.Controls.Add(gpNFes);
            pagina1.Controls.Add(gpCondutores);
            pagina1.Controls.Add(cboCidadeIni);
            pagina1.Controls.Add(label6);
            pagina1.Controls.Add(cboUFIni);
            pagina1.Controls.Add(cboReboque);
            pagina1.Controls.Add(label1);
            pagina1.Controls.Add(label80);
            pagina1.Controls.Add(cboVeiculo);
            pagina1.Controls.Add(label12);
            pagina1.Controls.Add(txtHEmissao);
            pagina1.Controls.Add(lblSerieNota);
            pagina1.Controls.Add(txtSerie);
            pagina1.Controls.Add(txtNumNF);
            pagina1.Controls.Add(lblNumeroNota);
            pagina1.Controls.Add(txtDEmissao);
            pagina1.Controls.Add(label8);
            pagina1.Controls.Add(cboUFFim);
            pagina1.Controls.Add(label4);
            pagina1.Controls.Add(pnNotaExistente);
            pagina1.Dock = DockStyle.Fill;
            pagina1.Location = new Point(0, 0);
            pagina1.Name = "pagina1";
            pagina1.Padding = new Padding(21, 0, 21, 21);
            pagina1.Size = new Size(771, 529);
            pagina1.TabIndex = 29;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new Point(24, 170);
            label16.Name = "label16";
            label16.Size = new Size(90, 13);
            label16.TabIndex = 708;
            label16.Text = "Tipo do Emitente:";
            // 
            // cboTipoEmitente
            // 
            cboTipoEmitente.AceitarIndiceZero = true;
            cboTipoEmitente.AceitarVazio = false;
            cboTipoEmitente.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboTipoEmitente.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboTipoEmitente.BackColorAoSair = Color.Empty;
            cboTipoEmitente.CharacterCasing = zCaixaCombo.Casing.Normal;
            cboTipoEmitente.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTipoEmitente.EnterToTab = false;
            cboTipoEmitente.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboTipoEmitente.FormattingEnabled = true;
            cboTipoEmitente.Location = new Point(120, 167);
            cboTipoEmitente.Name = "cboTipoEmitente";
            cboTipoEmitente.Size = new Size(368, 21);
            cboTipoEmitente.TabIndex = 12;
            // 
            // btInfoCIOT
            // 
            btInfoCIOT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btInfoCIOT.BackColor = Color.Transparent;
            btInfoCIOT.BackgroundImageLayout = ImageLayout.Stretch;
            btInfoCIOT.Cursor = Cursors.Hand;
            btInfoCIOT.FlatAppearance.BorderSize = 0;
            btInfoCIOT.FlatStyle = FlatStyle.Flat;
            btInfoCIOT.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btInfoCIOT.ForeColor = Color.Navy;
            btInfoCIOT.Image = Properties.Resources.Alert_02;
            btInfoCIOT.ImagemClique = Properties.Resources.branco_16x16;
            btInfoCIOT.ImagemFundo = Properties.Resources.branco_16x16;
            btInfoCIOT.ImagemInativo = Properties.Resources.branco_16x16;
            btInfoCIOT.ImagemMouse = Properties.Resources.FundoBotao;
            btInfoCIOT.Location = new Point(208, 140);
            btInfoCIOT.Margin = new Padding(0, 3, 3, 3);
            btInfoCIOT.Name = "btInfoCIOT";
            btInfoCIOT.Size = new Size(21, 21);
            toolTipTitleCIOT.Appearance.Image = Properties.Resources.Alert_02;
            toolTipTitleCIOT.Appearance.Options.UseImage = true;
            toolTipTitleCIOT.Image = Properties.Resources.Alert_02;
            toolTipTitleCIOT.Text = "Sobre o CIOT";
            toolTipItemCIOT.LeftIndent = 6;
            toolTipItemCIOT.Text = "Clique aqui para saber mais sobre o CIOT";
            superToolTipCIOT.Items.Add(toolTipTitleCIOT);
            superToolTipCIOT.Items.Add(toolTipItemCIOT);
            toolTip.SetSuperTip(btInfoCIOT, superToolTipCIOT);
            btInfoCIOT.TabIndex = 706;
            btInfoCIOT.UseVisualStyleBackColor = false;
            btInfoCIOT.Click += new EventHandler(btInfoCIOT_Click);
            // 
            // txtCIOT_CPFCNPJ
            // 
            txtCIOT_CPFCNPJ.AceitarVazio = true;
            txtCIOT_CPFCNPJ.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtCIOT_CPFCNPJ.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtCIOT_CPFCNPJ.BackColorAoSair = Color.Empty;
            txtCIOT_CPFCNPJ.EnterToTab = true;
            txtCIOT_CPFCNPJ.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCIOT_CPFCNPJ.Location = new Point(494, 140);
            txtCIOT_CPFCNPJ.MaxLength = 18;
            txtCIOT_CPFCNPJ.Name = "txtCIOT_CPFCNPJ";
            txtCIOT_CPFCNPJ.Size = new Size(224, 21);
            txtCIOT_CPFCNPJ.TabIndex = 11;
            txtCIOT_CPFCNPJ.VerificarCNPJ = true;
            txtCIOT_CPFCNPJ.VerificarCPF = true;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(321, 143);
            label9.Name = "label9";
            label9.Size = new Size(167, 13);
            label9.TabIndex = 705;
            label9.Text = "CPF ou CNPJ informado no CIOT:";
            // 
            // btNumeroMDFe
            // 
            btNumeroMDFe.BackColor = Color.Transparent;
            btNumeroMDFe.BackgroundImageLayout = ImageLayout.Center;
            btNumeroMDFe.Cursor = Cursors.Hand;
            btNumeroMDFe.FlatAppearance.BorderSize = 0;
            btNumeroMDFe.FlatStyle = FlatStyle.Flat;
            btNumeroMDFe.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btNumeroMDFe.ForeColor = Color.Navy;
            btNumeroMDFe.Image = Properties.Resources.Cadeado;
            btNumeroMDFe.ImagemClique = null;
            btNumeroMDFe.ImagemFundo = null;
            btNumeroMDFe.ImagemInativo = null;
            btNumeroMDFe.ImagemMouse = Properties.Resources.FundoBotao;
            btNumeroMDFe.Location = new Point(208, 32);
            btNumeroMDFe.Margin = new Padding(0, 3, 3, 3);
            btNumeroMDFe.Name = "btNumeroMDFe";
            btNumeroMDFe.Size = new Size(21, 21);
            btNumeroMDFe.TabIndex = 0;
            btNumeroMDFe.UseVisualStyleBackColor = false;
            btNumeroMDFe.Click += new EventHandler(btNumeroMDFe_Click);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(79, 143);
            label7.Name = "label7";
            label7.Size = new Size(35, 13);
            label7.TabIndex = 704;
            label7.Text = "CIOT:";
            // 
            // gpPercurso
            // 
            gpPercurso.Controls.Add(listaPercursos);
            gpPercurso.Controls.Add(panel4);
            gpPercurso.Location = new Point(494, 167);
            gpPercurso.Name = "gpPercurso";
            gpPercurso.Size = new Size(256, 131);
            gpPercurso.TabIndex = 14;
            gpPercurso.Text = "Percurso:";
            // 
            // listaPercursos
            // 
            listaPercursos.BorderStyle = BorderStyle.None;
            listaPercursos.Columns.AddRange(new ColumnHeader[] { lvSiglaUF, lvEstado });
            listaPercursos.Dock = DockStyle.Fill;
            listaPercursos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            listaPercursos.FullRowSelect = true;
            listaPercursos.GridLines = true;
            listaPercursos.HideSelection = false;
            listaPercursos.Location = new Point(2, 22);
            listaPercursos.MultiSelect = false;
            listaPercursos.Name = "listaPercursos";
            listaPercursos.Size = new Size(252, 76);
            listaPercursos.TabIndex = 16;
            listaPercursos.UseCompatibleStateImageBehavior = false;
            listaPercursos.View = View.Details;
            // 
            // lvSiglaUF
            // 
            lvSiglaUF.Text = "Sigla";
            lvSiglaUF.Width = 40;
            // 
            // lvEstado
            // 
            lvEstado.Text = "Nome do Estado";
            lvEstado.Width = 195;
            // 
            // panel4
            // 
            panel4.Controls.Add(btExcluirPercurso);
            panel4.Controls.Add(btIncluirPercurso);
            panel4.Dock = DockStyle.Bottom;
            panel4.Location = new Point(2, 98);
            panel4.Name = "panel4";
            panel4.Padding = new Padding(4);
            panel4.Size = new Size(252, 31);
            panel4.TabIndex = 14;
            // 
            // btExcluirPercurso
            // 
            btExcluirPercurso.Image = Properties.Resources.table_delete;
            btExcluirPercurso.ImageLocation = ImageLocation.MiddleCenter;
            btExcluirPercurso.Location = new Point(74, 4);
            btExcluirPercurso.Name = "btExcluirPercurso";
            btExcluirPercurso.Size = new Size(64, 23);
            btExcluirPercurso.TabIndex = 15;
            btExcluirPercurso.Text = "E&xcluir";
            btExcluirPercurso.Click += new EventHandler(btExcluirPercurso_Click);
            // 
            // btIncluirPercurso
            // 
            btIncluirPercurso.Dock = DockStyle.Left;
            btIncluirPercurso.Image = Properties.Resources.table_add1;
            btIncluirPercurso.ImageLocation = ImageLocation.MiddleCenter;
            btIncluirPercurso.Location = new Point(4, 4);
            btIncluirPercurso.Name = "btIncluirPercurso";
            btIncluirPercurso.Size = new Size(64, 23);
            btIncluirPercurso.TabIndex = 14;
            btIncluirPercurso.Text = "I&ncluir";
            btIncluirPercurso.Click += new EventHandler(btIncluirPercurso_Click);
            // 
            // txtCIOT_Numero
            // 
            txtCIOT_Numero.AceitarVazio = true;
            txtCIOT_Numero.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtCIOT_Numero.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtCIOT_Numero.BackColorAoSair = Color.Empty;
            txtCIOT_Numero.DisableCaret = false;
            txtCIOT_Numero.DisableSelection = false;
            txtCIOT_Numero.EnterToTab = true;
            txtCIOT_Numero.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCIOT_Numero.Location = new Point(120, 140);
            txtCIOT_Numero.MaxLength = 12;
            txtCIOT_Numero.Name = "txtCIOT_Numero";
            txtCIOT_Numero.QuantDigitos = 12;
            txtCIOT_Numero.Size = new Size(86, 21);
            txtCIOT_Numero.TabIndex = 10;
            txtCIOT_Numero.TextAlign = HorizontalAlignment.Center;
            // 
            // gpNFes
            // 
            gpNFes.Controls.Add(dgvNFes);
            gpNFes.Controls.Add(panel3);
            gpNFes.Dock = DockStyle.Bottom;
            gpNFes.Location = new Point(21, 304);
            gpNFes.Name = "gpNFes";
            gpNFes.Size = new Size(729, 204);
            gpNFes.TabIndex = 10;
            gpNFes.Text = "Relação de Notas Fiscais eletrônicas deste MDF-e:";
            // 
            // dgvNFes
            // 
            dgvNFes.AllowUserToAddRows = false;
            dgvNFes.AllowUserToDeleteRows = false;
            estiloLinhaAlternada.BackColor = Color.FromArgb(235, 236, 239);
            dgvNFes.AlternatingRowsDefaultCellStyle = estiloLinhaAlternada;
            dgvNFes.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvNFes.BackgroundColor = Color.White;
            dgvNFes.BorderStyle = BorderStyle.None;
            estiloCabecalho.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalho.BackColor = SystemColors.Control;
            estiloCabecalho.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCabecalho.ForeColor = SystemColors.WindowText;
            estiloCabecalho.WrapMode = DataGridViewTriState.True;
            dgvNFes.ColumnHeadersDefaultCellStyle = estiloCabecalho;
            dgvNFes.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvNFes.Columns.AddRange(new DataGridViewColumn[] { xcolidMDFeItem, colNumero, colSerie, colValor, colPeso, colNome, colUFDescar, colCidade, colChave });
            estiloPadrao.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloPadrao.BackColor = Color.White;
            estiloPadrao.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloPadrao.ForeColor = Color.FromArgb(32, 31, 53);
            estiloPadrao.SelectionBackColor = SystemColors.Highlight;
            estiloPadrao.SelectionForeColor = SystemColors.HighlightText;
            estiloPadrao.WrapMode = DataGridViewTriState.False;
            dgvNFes.DefaultCellStyle = estiloPadrao;
            dgvNFes.Dock = DockStyle.Fill;
            dgvNFes.GridColor = Color.Gainsboro;
            dgvNFes.Location = new Point(2, 22);
            dgvNFes.Name = "dgvNFes";
            dgvNFes.ReadOnly = true;
            dgvNFes.RowHeadersVisible = false;
            estiloLinhas.SelectionBackColor = Color.FromArgb(88, 88, 88);
            estiloLinhas.SelectionForeColor = Color.White;
            dgvNFes.RowsDefaultCellStyle = estiloLinhas;
            dgvNFes.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvNFes.Size = new Size(725, 149);
            dgvNFes.TabIndex = 13;
            dgvNFes.CellDoubleClick += new DataGridViewCellEventHandler(dgvNFes_CellDoubleClick);
            dgvNFes.RowsAdded += new DataGridViewRowsAddedEventHandler(dgvNFes_RowsAdded);
            dgvNFes.RowsRemoved += new DataGridViewRowsRemovedEventHandler(dgvNFes_RowsRemoved);
            dgvNFes.KeyDown += new KeyEventHandler(dgvNFes_KeyDown);
            // 
            // xcolidMDFeItem
            // 
            xcolidMDFeItem.DataPropertyName = "idMDFeItem";
            xcolidMDFeItem.HeaderText = "idMDFeItem";
            xcolidMDFeItem.Name = "xcolidMDFeItem";
            xcolidMDFeItem.ReadOnly = true;
            xcolidMDFeItem.Visible = false;
            xcolidMDFeItem.Width = 70;
            // 
            // colNumero
            // 
            colNumero.DataPropertyName = "Numero";
            estiloNumero.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloNumero.Format = "D9";
            colNumero.DefaultCellStyle = estiloNumero;
            colNumero.HeaderText = "Número";
            colNumero.Name = "colNumero";
            colNumero.ReadOnly = true;
            colNumero.Width = 69;
            // 
            // colSerie
            // 
            colSerie.DataPropertyName = "Serie";
            estiloSerie.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloSerie.Format = "D3";
            colSerie.DefaultCellStyle = estiloSerie;
            colSerie.HeaderText = "Série";
            colSerie.Name = "colSerie";
            colSerie.ReadOnly = true;
            colSerie.Width = 56;
            // 
            // colValor
            // 
            colValor.DataPropertyName = "ValorCarga";
            estiloValor.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloValor.Format = "N2";
            colValor.DefaultCellStyle = estiloValor;
            colValor.HeaderText = "Valor da carga";
            colValor.Name = "colValor";
            colValor.ReadOnly = true;
            colValor.Width = 93;
            // 
            // colPeso
            // 
            colPeso.DataPropertyName = "PesoBruto";
            estiloPeso.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloPeso.Format = "N3";
            colPeso.DefaultCellStyle = estiloPeso;
            colPeso.HeaderText = "Peso bruto";
            colPeso.Name = "colPeso";
            colPeso.ReadOnly = true;
            colPeso.Width = 78;
            // 
            // colNome
            // 
            colNome.DataPropertyName = "Destinatario";
            colNome.HeaderText = "Destinatário";
            colNome.Name = "colNome";
            colNome.ReadOnly = true;
            colNome.Width = 90;
            // 
            // colUFDescar
            // 
            colUFDescar.DataPropertyName = "Estado";
            estiloUF.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colUFDescar.DefaultCellStyle = estiloUF;
            colUFDescar.HeaderText = "UF Destino";
            colUFDescar.Name = "colUFDescar";
            colUFDescar.ReadOnly = true;
            colUFDescar.Width = 78;
            // 
            // colCidade
            // 
            colCidade.DataPropertyName = "Cidade";
            colCidade.HeaderText = "Cidade";
            colCidade.Name = "colCidade";
            colCidade.ReadOnly = true;
            colCidade.Width = 65;
            // 
            // colChave
            // 
            colChave.DataPropertyName = "ChaveNFe";
            colChave.HeaderText = "Chave da NF-e";
            colChave.Name = "colChave";
            colChave.ReadOnly = true;
            colChave.Width = 75;
            // 
            // panel3
            // 
            panel3.Controls.Add(btExcluirNFe);
            panel3.Controls.Add(btAlterarNFe);
            panel3.Controls.Add(btIncluirNFe);
            panel3.Controls.Add(label26);
            panel3.Controls.Add(lblTotalQtd);
            panel3.Controls.Add(labelControl5);
            panel3.Controls.Add(label27);
            panel3.Controls.Add(lblTotalValor);
            panel3.Controls.Add(labelControl4);
            panel3.Controls.Add(label30);
            panel3.Controls.Add(lblTotalPeso);
            panel3.Dock = DockStyle.Bottom;
            panel3.Location = new Point(2, 171);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(4);
            panel3.Size = new Size(725, 31);
            panel3.TabIndex = 10;
            // 
            // btExcluirNFe
            // 
            btExcluirNFe.Image = Properties.Resources.table_delete;
            btExcluirNFe.ImageLocation = ImageLocation.MiddleCenter;
            btExcluirNFe.Location = new Point(144, 4);
            btExcluirNFe.Name = "btExcluirNFe";
            btExcluirNFe.Size = new Size(64, 23);
            btExcluirNFe.TabIndex = 12;
            btExcluirNFe.Text = "Exclui&r";
            btExcluirNFe.Click += new EventHandler(btExcluirNFe_Click);
            // 
            // btAlterarNFe
            // 
            btAlterarNFe.Image = Properties.Resources.table_edit;
            btAlterarNFe.ImageLocation = ImageLocation.MiddleCenter;
            btAlterarNFe.Location = new Point(74, 4);
            btAlterarNFe.Name = "btAlterarNFe";
            btAlterarNFe.Size = new Size(64, 23);
            btAlterarNFe.TabIndex = 11;
            btAlterarNFe.Text = "Al&terar";
            btAlterarNFe.Click += new EventHandler(btAlterarNFe_Click);
            // 
            // btIncluirNFe
            // 
            btIncluirNFe.Dock = DockStyle.Left;
            btIncluirNFe.Image = Properties.Resources.table_add1;
            btIncluirNFe.ImageLocation = ImageLocation.MiddleCenter;
            btIncluirNFe.Location = new Point(4, 4);
            btIncluirNFe.Name = "btIncluirNFe";
            btIncluirNFe.Size = new Size(64, 23);
            btIncluirNFe.TabIndex = 10;
            btIncluirNFe.Text = "Incl&uir";
            btIncluirNFe.Click += new EventHandler(btIncluirNFe_Click);
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.BackColor = Color.Transparent;
            label26.Dock = DockStyle.Right;
            label26.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.ForeColor = SystemColors.ControlText;
            label26.Location = new Point(394, 4);
            label26.Name = "label26";
            label26.Padding = new Padding(0, 4, 0, 4);
            label26.Size = new Size(78, 23);
            label26.TabIndex = 637;
            label26.Text = "Quant. NFe's:";
            label26.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTotalQtd
            // 
            lblTotalQtd.AutoSize = true;
            lblTotalQtd.BackColor = Color.Transparent;
            lblTotalQtd.Dock = DockStyle.Right;
            lblTotalQtd.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalQtd.ForeColor = SystemColors.ControlText;
            lblTotalQtd.Location = new Point(472, 4);
            lblTotalQtd.Name = "lblTotalQtd";
            lblTotalQtd.Padding = new Padding(0, 4, 0, 4);
            lblTotalQtd.Size = new Size(14, 23);
            lblTotalQtd.TabIndex = 638;
            lblTotalQtd.Text = "0";
            lblTotalQtd.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelControl5
            // 
            labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl5.Dock = DockStyle.Right;
            labelControl5.LineLocation = LineLocation.Center;
            labelControl5.LineOrientation = LabelLineOrientation.Vertical;
            labelControl5.LineVisible = true;
            labelControl5.Location = new Point(486, 4);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(16, 23);
            labelControl5.TabIndex = 636;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.BackColor = Color.Transparent;
            label27.Dock = DockStyle.Right;
            label27.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label27.ForeColor = SystemColors.ControlText;
            label27.Location = new Point(502, 4);
            label27.Name = "label27";
            label27.Padding = new Padding(0, 4, 0, 4);
            label27.Size = new Size(65, 23);
            label27.TabIndex = 634;
            label27.Text = "Valor Total:";
            label27.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTotalValor
            // 
            lblTotalValor.AutoSize = true;
            lblTotalValor.BackColor = Color.Transparent;
            lblTotalValor.Dock = DockStyle.Right;
            lblTotalValor.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalValor.ForeColor = SystemColors.ControlText;
            lblTotalValor.Location = new Point(567, 4);
            lblTotalValor.Name = "lblTotalValor";
            lblTotalValor.Padding = new Padding(0, 4, 0, 4);
            lblTotalValor.Size = new Size(31, 23);
            lblTotalValor.TabIndex = 635;
            lblTotalValor.Text = "0,00";
            lblTotalValor.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelControl4
            // 
            labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl4.Dock = DockStyle.Right;
            labelControl4.LineLocation = LineLocation.Center;
            labelControl4.LineOrientation = LabelLineOrientation.Vertical;
            labelControl4.LineVisible = true;
            labelControl4.Location = new Point(598, 4);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(16, 23);
            labelControl4.TabIndex = 633;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.BackColor = Color.Transparent;
            label30.Dock = DockStyle.Right;
            label30.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label30.ForeColor = SystemColors.ControlText;
            label30.Location = new Point(614, 4);
            label30.Name = "label30";
            label30.Padding = new Padding(0, 4, 0, 4);
            label30.Size = new Size(62, 23);
            label30.TabIndex = 4;
            label30.Text = "Peso total:";
            label30.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblTotalPeso
            // 
            lblTotalPeso.AutoSize = true;
            lblTotalPeso.BackColor = Color.Transparent;
            lblTotalPeso.Dock = DockStyle.Right;
            lblTotalPeso.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotalPeso.ForeColor = SystemColors.ControlText;
            lblTotalPeso.Location = new Point(676, 4);
            lblTotalPeso.Name = "lblTotalPeso";
            lblTotalPeso.Padding = new Padding(0, 4, 0, 4);
            lblTotalPeso.Size = new Size(45, 23);
            lblTotalPeso.TabIndex = 5;
            lblTotalPeso.Text = "0,0000";
            lblTotalPeso.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gpCondutores
            // 
            gpCondutores.Controls.Add(listaCondutores);
            gpCondutores.Controls.Add(panel1);
            gpCondutores.Location = new Point(21, 194);
            gpCondutores.Name = "gpCondutores";
            gpCondutores.Size = new Size(467, 104);
            gpCondutores.TabIndex = 642;
            gpCondutores.Text = "Relação de Condutores deste MDF-e:";
            // 
            // listaCondutores
            // 
            listaCondutores.BorderStyle = BorderStyle.None;
            listaCondutores.Columns.AddRange(new ColumnHeader[] { lvcCondutCPF, lvcCondutNome });
            listaCondutores.Dock = DockStyle.Fill;
            listaCondutores.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            listaCondutores.FullRowSelect = true;
            listaCondutores.GridLines = true;
            listaCondutores.HideSelection = false;
            listaCondutores.Location = new Point(2, 22);
            listaCondutores.MultiSelect = false;
            listaCondutores.Name = "listaCondutores";
            listaCondutores.Size = new Size(463, 49);
            listaCondutores.TabIndex = 11;
            listaCondutores.UseCompatibleStateImageBehavior = false;
            listaCondutores.View = View.Details;
            // 
            // lvcCondutCPF
            // 
            lvcCondutCPF.Text = "CPF do Condutor";
            lvcCondutCPF.Width = 120;
            // 
            // lvcCondutNome
            // 
            lvcCondutNome.Text = "Nome do Condutor";
            lvcCondutNome.Width = 315;
            // 
            // panel1
            // 
            panel1.Controls.Add(btExcluirCondutor);
            panel1.Controls.Add(btIncluirCondutor);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(2, 71);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(4);
            panel1.Size = new Size(463, 31);
            panel1.TabIndex = 10;
            // 
            // btExcluirCondutor
            // 
            btExcluirCondutor.Image = Properties.Resources.table_delete;
            btExcluirCondutor.ImageLocation = ImageLocation.MiddleCenter;
            btExcluirCondutor.Location = new Point(74, 4);
            btExcluirCondutor.Name = "btExcluirCondutor";
            btExcluirCondutor.Size = new Size(64, 23);
            btExcluirCondutor.TabIndex = 12;
            btExcluirCondutor.Text = "&Excluir";
            btExcluirCondutor.Click += new EventHandler(btExcluirCondutor_Click);
            // 
            // btIncluirCondutor
            // 
            btIncluirCondutor.Dock = DockStyle.Left;
            btIncluirCondutor.Image = Properties.Resources.table_add1;
            btIncluirCondutor.ImageLocation = ImageLocation.MiddleCenter;
            btIncluirCondutor.Location = new Point(4, 4);
            btIncluirCondutor.Name = "btIncluirCondutor";
            btIncluirCondutor.Size = new Size(64, 23);
            btIncluirCondutor.TabIndex = 10;
            btIncluirCondutor.Text = "&Incluir";
            btIncluirCondutor.Click += new EventHandler(btIncluirCondutor_Click);
            // 
            // cboCidadeIni
            // 
            cboCidadeIni.AceitarIndiceZero = true;
            cboCidadeIni.AceitarVazio = false;
            cboCidadeIni.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboCidadeIni.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboCidadeIni.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboCidadeIni.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboCidadeIni.BackColorAoSair = Color.Empty;
            cboCidadeIni.CharacterCasing = zCaixaCombo.Casing.Upper;
            cboCidadeIni.EnterToTab = true;
            cboCidadeIni.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboCidadeIni.FormattingEnabled = true;
            cboCidadeIni.Location = new Point(494, 86);
            cboCidadeIni.Name = "cboCidadeIni";
            cboCidadeIni.Size = new Size(224, 21);
            cboCidadeIni.TabIndex = 5;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(362, 89);
            label6.Name = "label6";
            label6.Size = new Size(76, 13);
            label6.TabIndex = 641;
            label6.Text = "Carregamento:";
            // 
            // cboUFIni
            // 
            cboUFIni.AceitarIndiceZero = true;
            cboUFIni.AceitarVazio = false;
            cboUFIni.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboUFIni.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboUFIni.BackColorAoSair = Color.Empty;
            cboUFIni.CharacterCasing = zCaixaCombo.Casing.Normal;
            cboUFIni.DropDownStyle = ComboBoxStyle.DropDownList;
            cboUFIni.EnterToTab = true;
            cboUFIni.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboUFIni.FormattingEnabled = true;
            cboUFIni.Location = new Point(444, 86);
            cboUFIni.Name = "cboUFIni";
            cboUFIni.Size = new Size(44, 21);
            cboUFIni.TabIndex = 4;
            // 
            // cboReboque
            // 
            cboReboque.AceitarIndiceZero = true;
            cboReboque.AceitarVazio = true;
            cboReboque.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboReboque.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboReboque.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboReboque.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboReboque.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboReboque.BackColorAoSair = Color.Empty;
            cboReboque.CharacterCasing = zCaixaCombo.Casing.Upper;
            cboReboque.ContextMenuStrip = ctxMenu;
            cboReboque.EnterToTab = true;
            cboReboque.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboReboque.FormattingEnabled = true;
            cboReboque.Location = new Point(281, 113);
            cboReboque.Margin = new Padding(3, 3, 0, 3);
            cboReboque.Name = "cboReboque";
            cboReboque.Size = new Size(75, 21);
            cboReboque.TabIndex = 8;
            cboReboque.MouseDown += new MouseEventHandler(Combos_MouseDown);
            // 
            // ctxMenu
            // 
            ctxMenu.Items.AddRange(new ToolStripItem[] { mnuCtxNovo, mnuCtxAlterar });
            ctxMenu.Name = "ctxMenu";
            ctxMenu.Size = new Size(119, 48);
            // 
            // mnuCtxNovo
            // 
            mnuCtxNovo.Image = Properties.Resources.table_add;
            mnuCtxNovo.Name = "mnuCtxNovo";
            mnuCtxNovo.Size = new Size(118, 22);
            mnuCtxNovo.Text = "Novo...";
            mnuCtxNovo.Click += new EventHandler(mnuCtxNovo_Click);
            // 
            // mnuCtxAlterar
            // 
            mnuCtxAlterar.Image = Properties.Resources.table_edit;
            mnuCtxAlterar.Name = "mnuCtxAlterar";
            mnuCtxAlterar.Size = new Size(118, 22);
            mnuCtxAlterar.Text = "Alterar...";
            mnuCtxAlterar.Click += new EventHandler(mnuCtxAlterar_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(221, 116);
            label1.Name = "label1";
            label1.Size = new Size(54, 13);
            label1.TabIndex = 639;
            label1.Text = "Reboque:";
            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new Point(212, 89);
            label80.Name = "label80";
            label80.Size = new Size(90, 13);
            label80.TabIndex = 636;
            label80.Text = "Hora da Emissão:";
            // 
            // cboVeiculo
            // 
            cboVeiculo.AceitarIndiceZero = true;
            cboVeiculo.AceitarVazio = true;
            cboVeiculo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            cboVeiculo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cboVeiculo.AutoCompleteSource = AutoCompleteSource.ListItems;
            cboVeiculo.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboVeiculo.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboVeiculo.BackColorAoSair = Color.Empty;
            cboVeiculo.CharacterCasing = zCaixaCombo.Casing.Upper;
            cboVeiculo.ContextMenuStrip = ctxMenu;
            cboVeiculo.EnterToTab = true;
            cboVeiculo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboVeiculo.FormattingEnabled = true;
            cboVeiculo.Location = new Point(120, 113);
            cboVeiculo.Margin = new Padding(3, 3, 0, 3);
            cboVeiculo.Name = "cboVeiculo";
            cboVeiculo.Size = new Size(86, 21);
            cboVeiculo.TabIndex = 7;
            cboVeiculo.MouseDown += new MouseEventHandler(Combos_MouseDown);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(67, 117);
            label12.Name = "label12";
            label12.Size = new Size(47, 13);
            label12.TabIndex = 49;
            label12.Text = "Veículo:";
            // 
            // txtHEmissao
            // 
            txtHEmissao.AceitarEditar = true;
            txtHEmissao.AceitarVazio = true;
            txtHEmissao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtHEmissao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtHEmissao.BackColorAoSair = Color.Empty;
            txtHEmissao.EnterToTab = true;
            txtHEmissao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtHEmissao.Location = new Point(308, 86);
            txtHEmissao.MostrarSegundos = true;
            txtHEmissao.Name = "txtHEmissao";
            txtHEmissao.Size = new Size(48, 21);
            txtHEmissao.TabIndex = 3;
            txtHEmissao.TextAlign = HorizontalAlignment.Center;
            // 
            // lblSerieNota
            // 
            lblSerieNota.AutoSize = true;
            lblSerieNota.Enabled = false;
            lblSerieNota.Location = new Point(80, 62);
            lblSerieNota.Name = "lblSerieNota";
            lblSerieNota.Size = new Size(34, 13);
            lblSerieNota.TabIndex = 11;
            lblSerieNota.Text = "Série:";
            // 
            // txtSerie
            // 
            txtSerie.AceitarVazio = false;
            txtSerie.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtSerie.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtSerie.BackColorAoSair = Color.Empty;
            txtSerie.DisableCaret = false;
            txtSerie.DisableSelection = false;
            txtSerie.Enabled = false;
            txtSerie.EnterToTab = true;
            txtSerie.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSerie.Location = new Point(120, 59);
            txtSerie.MaxLength = 3;
            txtSerie.Name = "txtSerie";
            txtSerie.QuantDigitos = 3;
            txtSerie.Size = new Size(86, 21);
            txtSerie.TabIndex = 1;
            txtSerie.Text = "001";
            txtSerie.TextAlign = HorizontalAlignment.Center;
            txtSerie.Leave += new EventHandler(VerExistMDFe_Leave);
            // 
            // txtNumNF
            // 
            txtNumNF.AceitarVazio = true;
            txtNumNF.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtNumNF.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtNumNF.BackColorAoSair = Color.Empty;
            txtNumNF.DisableCaret = false;
            txtNumNF.DisableSelection = false;
            txtNumNF.Enabled = false;
            txtNumNF.EnterToTab = true;
            txtNumNF.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNumNF.ForeColor = Color.FromArgb(192, 0, 0);
            txtNumNF.Location = new Point(120, 32);
            txtNumNF.Margin = new Padding(3, 3, 0, 3);
            txtNumNF.MaxLength = 9;
            txtNumNF.Name = "txtNumNF";
            txtNumNF.QuantDigitos = 9;
            txtNumNF.Size = new Size(86, 21);
            txtNumNF.TabIndex = 0;
            txtNumNF.TextAlign = HorizontalAlignment.Center;
            txtNumNF.Leave += new EventHandler(VerExistMDFe_Leave);
            // 
            // lblNumeroNota
            // 
            lblNumeroNota.AutoSize = true;
            lblNumeroNota.Enabled = false;
            lblNumeroNota.Location = new Point(67, 35);
            lblNumeroNota.Name = "lblNumeroNota";
            lblNumeroNota.Size = new Size(47, 13);
            lblNumeroNota.TabIndex = 10;
            lblNumeroNota.Text = "Número:";
            // 
            // txtDEmissao
            // 
            txtDEmissao.AceitarEditar = true;
            txtDEmissao.AceitarVazio = false;
            txtDEmissao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtDEmissao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtDEmissao.BackColorAoSair = Color.Empty;
            txtDEmissao.EnterToTab = true;
            txtDEmissao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDEmissao.Location = new Point(120, 86);
            txtDEmissao.MaxLength = 10;
            txtDEmissao.Name = "txtDEmissao";
            txtDEmissao.Size = new Size(86, 21);
            txtDEmissao.TabIndex = 2;
            txtDEmissao.TextAlign = HorizontalAlignment.Center;
            txtDEmissao.Valor = new DateTime(0L);
            txtDEmissao.ValorNullable = null;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(394, 116);
            label8.Name = "label8";
            label8.Size = new Size(94, 13);
            label8.TabIndex = 23;
            label8.Text = "Descarregamento:";
            // 
            // cboUFFim
            // 
            cboUFFim.AceitarIndiceZero = true;
            cboUFFim.AceitarVazio = false;
            cboUFFim.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboUFFim.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboUFFim.BackColorAoSair = Color.Empty;
            cboUFFim.CharacterCasing = zCaixaCombo.Casing.Normal;
            cboUFFim.DropDownStyle = ComboBoxStyle.DropDownList;
            cboUFFim.EnterToTab = false;
            cboUFFim.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboUFFim.FormattingEnabled = true;
            cboUFFim.Location = new Point(494, 113);
            cboUFFim.Name = "cboUFFim";
            cboUFFim.Size = new Size(224, 21);
            cboUFFim.TabIndex = 9;
            cboUFFim.KeyPress += new KeyPressEventHandler(cboUFFim_KeyPress);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(24, 89);
            label4.Name = "label4";
            label4.Size = new Size(90, 13);
            label4.TabIndex = 19;
            label4.Text = "Data da Emissão:";
            // 
            // pnNotaExistente
            // 
            pnNotaExistente.BackColor = Color.White;
            pnNotaExistente.BackColor2 = Color.FromArgb(255, 255, 192);
            pnNotaExistente.BorderColor = Color.Empty;
            pnNotaExistente.Controls.Add(label79);
            pnNotaExistente.Controls.Add(btExibirDadosMDFe);
            pnNotaExistente.Curvature = 4;
            pnNotaExistente.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            pnNotaExistente.Location = new Point(108, 31);
            pnNotaExistente.Name = "pnNotaExistente";
            pnNotaExistente.Padding = new Padding(5, 14, 14, 14);
            pnNotaExistente.Size = new Size(610, 51);
            pnNotaExistente.TabIndex = 0;
            pnNotaExistente.TextPanel = null;
            pnNotaExistente.Visible = false;
            // 
            // label79
            // 
            label79.Dock = DockStyle.Right;
            label79.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label79.ForeColor = Color.Black;
            label79.Location = new Point(126, 14);
            label79.Name = "label79";
            label79.Padding = new Padding(0, 0, 8, 0);
            label79.Size = new Size(382, 23);
            label79.TabIndex = 0;
            label79.Text = "Já existe um manifesto cadastrado com os dados informados.";
            label79.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btExibirDadosMDFe
            // 
            btExibirDadosMDFe.Dock = DockStyle.Right;
            btExibirDadosMDFe.Location = new Point(508, 14);
            btExibirDadosMDFe.Name = "btExibirDadosMDFe";
            btExibirDadosMDFe.Size = new Size(88, 23);
            btExibirDadosMDFe.TabIndex = 0;
            btExibirDadosMDFe.Text = "E&xibir dados";
            btExibirDadosMDFe.Click += new EventHandler(btExibirDadosMDFe_Click);
            // 
            // tpInfo
            // 
            tpInfo.Controls.Add(gpInfoAdicional);
            tpInfo.Controls.Add(split1);
            tpInfo.Controls.Add(gpInfoComplementar);
            tpInfo.Controls.Add(panel9);
            tpInfo.Controls.Add(panel8);
            tpInfo.Controls.Add(panel5);
            tpInfo.Controls.Add(gpRNTRC);
            tpInfo.Name = "tpInfo";
            tpInfo.Padding = new Padding(16);
            tpInfo.Size = new Size(771, 529);
            tpInfo.Text = "Informações";
            // 
            // gpInfoAdicional
            // 
            gpInfoAdicional.Controls.Add(txtInfoAdicional);
            gpInfoAdicional.Dock = DockStyle.Fill;
            gpInfoAdicional.Location = new Point(16, 387);
            gpInfoAdicional.Name = "gpInfoAdicional";
            gpInfoAdicional.Size = new Size(739, 126);
            gpInfoAdicional.TabIndex = 16;
            gpInfoAdicional.Text = "Informações adicionais de interesse do Fisco";
            // 
            // txtInfoAdicional
            // 
            txtInfoAdicional.AceitarEditar = true;
            txtInfoAdicional.AceitarVazio = true;
            txtInfoAdicional.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtInfoAdicional.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtInfoAdicional.BackColorAoSair = Color.Empty;
            txtInfoAdicional.BorderStyle = BorderStyle.None;
            txtInfoAdicional.DisableCaret = false;
            txtInfoAdicional.DisableSelection = false;
            txtInfoAdicional.Dock = DockStyle.Fill;
            txtInfoAdicional.EnterToTab = true;
            txtInfoAdicional.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtInfoAdicional.Location = new Point(2, 22);
            txtInfoAdicional.MaxLength = 2000;
            txtInfoAdicional.Multiline = true;
            txtInfoAdicional.Name = "txtInfoAdicional";
            txtInfoAdicional.ScrollBars = ScrollBars.Vertical;
            txtInfoAdicional.Size = new Size(735, 102);
            txtInfoAdicional.TabIndex = 16;
            // 
            // split1
            // 
            split1.Dock = DockStyle.Top;
            split1.Location = new Point(16, 382);
            split1.Name = "split1";
            split1.Size = new Size(739, 5);
            split1.TabIndex = 2;
            split1.TabStop = false;
            // 
            // gpInfoComplementar
            // 
            gpInfoComplementar.Controls.Add(btObs);
            gpInfoComplementar.Controls.Add(txtInfoComplementar);
            gpInfoComplementar.Dock = DockStyle.Top;
            gpInfoComplementar.Location = new Point(16, 256);
            gpInfoComplementar.Name = "gpInfoComplementar";
            gpInfoComplementar.Size = new Size(739, 126);
            gpInfoComplementar.TabIndex = 14;
            gpInfoComplementar.Text = "Informações complementares de interesse do Contribuinte";
            // 
            // btObs
            // 
            btObs.BackColor = Color.Transparent;
            btObs.BackgroundImageLayout = ImageLayout.Stretch;
            btObs.Cursor = Cursors.Hand;
            btObs.FlatAppearance.BorderSize = 0;
            btObs.FlatStyle = FlatStyle.Flat;
            btObs.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btObs.ForeColor = Color.Navy;
            btObs.Image = Properties.Resources.lupa;
            btObs.ImagemClique = null;
            btObs.ImagemFundo = null;
            btObs.ImagemInativo = null;
            btObs.ImagemMouse = Properties.Resources.FundoBotao;
            btObs.Location = new Point(715, 0);
            btObs.Margin = new Padding(0, 3, 3, 3);
            btObs.Name = "btObs";
            btObs.Size = new Size(21, 21);
            toolTipTitleObs.Appearance.Image = Properties.Resources.lupa;
            toolTipTitleObs.Appearance.Options.UseImage = true;
            toolTipTitleObs.Image = Properties.Resources.lupa;
            toolTipTitleObs.Text = "Observação";
            toolTipItemObs.LeftIndent = 6;
            toolTipItemObs.Text = "Clique aqui para selecionar uma observação.";
            superToolTipObs.Items.Add(toolTipTitleObs);
            superToolTipObs.Items.Add(toolTipItemObs);
            toolTip.SetSuperTip(btObs, superToolTipObs);
            btObs.TabIndex = 15;
            btObs.UseVisualStyleBackColor = false;
            btObs.Click += new EventHandler(btObs_Click);
            // 
            // txtInfoComplementar
            // 
            txtInfoComplementar.AceitarEditar = true;
            txtInfoComplementar.AceitarVazio = true;
            txtInfoComplementar.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtInfoComplementar.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtInfoComplementar.BackColorAoSair = Color.Empty;
            txtInfoComplementar.BorderStyle = BorderStyle.None;
            txtInfoComplementar.DisableCaret = false;
            txtInfoComplementar.DisableSelection = false;
            txtInfoComplementar.Dock = DockStyle.Fill;
            txtInfoComplementar.EnterToTab = true;
            txtInfoComplementar.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtInfoComplementar.Location = new Point(2, 22);
            txtInfoComplementar.MaxLength = 5000;
            txtInfoComplementar.Multiline = true;
            txtInfoComplementar.Name = "txtInfoComplementar";
            txtInfoComplementar.ScrollBars = ScrollBars.Vertical;
            txtInfoComplementar.Size = new Size(735, 102);
            txtInfoComplementar.TabIndex = 14;
            // 
            // panel9
            // 
            panel9.Dock = DockStyle.Top;
            panel9.Location = new Point(16, 251);
            panel9.Name = "panel9";
            panel9.Size = new Size(739, 5);
            panel9.TabIndex = 9;
            // 
            // panel8
            // 
            panel8.Controls.Add(groupControl2);
            panel8.Controls.Add(panel10);
            panel8.Controls.Add(groupControl1);
            panel8.Dock = DockStyle.Top;
            panel8.Location = new Point(16, 136);
            panel8.Name = "panel8";
            panel8.Size = new Size(739, 115);
            panel8.TabIndex = 8;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(listAverbacoes);
            groupControl2.Controls.Add(panel7);
            groupControl2.Dock = DockStyle.Fill;
            groupControl2.Location = new Point(540, 0);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(199, 115);
            groupControl2.TabIndex = 11;
            groupControl2.Text = "Averbações:";
            // 
            // listAverbacoes
            // 
            listAverbacoes.BorderStyle = BorderStyle.None;
            listAverbacoes.Columns.AddRange(new ColumnHeader[] { lvcNAver });
            listAverbacoes.Dock = DockStyle.Fill;
            listAverbacoes.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            listAverbacoes.FullRowSelect = true;
            listAverbacoes.GridLines = true;
            listAverbacoes.HideSelection = false;
            listAverbacoes.Location = new Point(2, 22);
            listAverbacoes.MultiSelect = false;
            listAverbacoes.Name = "listAverbacoes";
            listAverbacoes.Size = new Size(195, 60);
            listAverbacoes.TabIndex = 11;
            listAverbacoes.UseCompatibleStateImageBehavior = false;
            listAverbacoes.View = View.Details;
            // 
            // lvcNAver
            // 
            lvcNAver.Text = "Números:";
            lvcNAver.Width = 178;
            // 
            // panel7
            // 
            panel7.Controls.Add(btAverbacaoEditar);
            panel7.Dock = DockStyle.Bottom;
            panel7.Location = new Point(2, 82);
            panel7.Name = "panel7";
            panel7.Padding = new Padding(4);
            panel7.Size = new Size(195, 31);
            panel7.TabIndex = 12;
            // 
            // btAverbacaoEditar
            // 
            btAverbacaoEditar.Dock = DockStyle.Left;
            btAverbacaoEditar.Image = Properties.Resources.table_edit;
            btAverbacaoEditar.ImageLocation = ImageLocation.MiddleCenter;
            btAverbacaoEditar.Location = new Point(4, 4);
            btAverbacaoEditar.Name = "btAverbacaoEditar";
            btAverbacaoEditar.Size = new Size(64, 23);
            btAverbacaoEditar.TabIndex = 12;
            btAverbacaoEditar.Text = "&Editar";
            btAverbacaoEditar.Click += new EventHandler(btAverbacaoEditar_Click);
            // 
            // panel10
            // 
            panel10.Dock = DockStyle.Left;
            panel10.Location = new Point(535, 0);
            panel10.Name = "panel10";
            panel10.Size = new Size(5, 115);
            panel10.TabIndex = 136;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(painelSeguro);
            groupControl1.Dock = DockStyle.Left;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(535, 115);
            groupControl1.TabIndex = 6;
            groupControl1.Text = "Informações sobre Seguro (em alguns casos serão obrigatórias):";
            // 
            // painelSeguro
            // 
            painelSeguro.Controls.Add(txtNApol);
            painelSeguro.Controls.Add(label19);
            painelSeguro.Controls.Add(txtCNPJXSeg);
            painelSeguro.Controls.Add(label25);
            painelSeguro.Controls.Add(txtXSeg);
            painelSeguro.Controls.Add(txtCNPJResp);
            painelSeguro.Controls.Add(label21);
            painelSeguro.Controls.Add(label22);
            painelSeguro.Controls.Add(label24);
            painelSeguro.Controls.Add(cboRespSeg);
            painelSeguro.Dock = DockStyle.Fill;
            painelSeguro.Location = new Point(2, 22);
            painelSeguro.Name = "painelSeguro";
            painelSeguro.Padding = new Padding(5);
            painelSeguro.Size = new Size(531, 91);
            painelSeguro.TabIndex = 6;
            // 
            // txtNApol
            // 
            txtNApol.AceitarEditar = true;
            txtNApol.AceitarVazio = true;
            txtNApol.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtNApol.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtNApol.BackColorAoSair = Color.Empty;
            txtNApol.CharacterCasing = CharacterCasing.Upper;
            txtNApol.DisableCaret = false;
            txtNApol.DisableSelection = false;
            txtNApol.EnterToTab = true;
            txtNApol.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNApol.Location = new Point(148, 62);
            txtNApol.MaxLength = 20;
            txtNApol.Name = "txtNApol";
            txtNApol.Size = new Size(190, 21);
            txtNApol.TabIndex = 10;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new Point(43, 65);
            label19.Name = "label19";
            label19.Size = new Size(99, 13);
            label19.TabIndex = 133;
            label19.Text = "Número da apólice:";
            // 
            // txtCNPJXSeg
            // 
            txtCNPJXSeg.AceitarVazio = true;
            txtCNPJXSeg.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtCNPJXSeg.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtCNPJXSeg.BackColorAoSair = Color.Empty;
            txtCNPJXSeg.EnterToTab = true;
            txtCNPJXSeg.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCNPJXSeg.Location = new Point(411, 35);
            txtCNPJXSeg.MaxLength = 18;
            txtCNPJXSeg.Name = "txtCNPJXSeg";
            txtCNPJXSeg.Size = new Size(112, 21);
            txtCNPJXSeg.TabIndex = 9;
            txtCNPJXSeg.VerificarCNPJ = true;
            txtCNPJXSeg.VerificarCPF = false;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new Point(345, 38);
            label25.Name = "label25";
            label25.Size = new Size(60, 13);
            label25.TabIndex = 131;
            label25.Text = "CNPJ seg.:";
            // 
            // txtXSeg
            // 
            txtXSeg.AceitarEditar = true;
            txtXSeg.AceitarVazio = true;
            txtXSeg.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtXSeg.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtXSeg.BackColorAoSair = Color.Empty;
            txtXSeg.CharacterCasing = CharacterCasing.Upper;
            txtXSeg.DisableCaret = false;
            txtXSeg.DisableSelection = false;
            txtXSeg.EnterToTab = true;
            txtXSeg.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtXSeg.Location = new Point(148, 35);
            txtXSeg.MaxLength = 30;
            txtXSeg.Name = "txtXSeg";
            txtXSeg.Size = new Size(190, 21);
            txtXSeg.TabIndex = 8;
            // 
            // txtCNPJResp
            // 
            txtCNPJResp.AceitarVazio = true;
            txtCNPJResp.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtCNPJResp.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtCNPJResp.BackColorAoSair = Color.Empty;
            txtCNPJResp.EnterToTab = true;
            txtCNPJResp.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCNPJResp.Location = new Point(411, 8);
            txtCNPJResp.MaxLength = 18;
            txtCNPJResp.Name = "txtCNPJResp";
            txtCNPJResp.Size = new Size(112, 21);
            txtCNPJResp.TabIndex = 7;
            txtCNPJResp.VerificarCNPJ = true;
            txtCNPJResp.VerificarCPF = false;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new Point(31, 38);
            label21.Name = "label21";
            label21.Size = new Size(111, 13);
            label21.TabIndex = 125;
            label21.Text = "Nome da Seguradora:";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new Point(342, 11);
            label22.Name = "label22";
            label22.Size = new Size(63, 13);
            label22.TabIndex = 28;
            label22.Text = "CNPJ resp.:";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new Point(12, 11);
            label24.Name = "label24";
            label24.Size = new Size(130, 13);
            label24.TabIndex = 25;
            label24.Text = "Responsável pelo seguro:";
            // 
            // cboRespSeg
            // 
            cboRespSeg.AceitarIndiceZero = true;
            cboRespSeg.AceitarVazio = false;
            cboRespSeg.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboRespSeg.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboRespSeg.BackColorAoSair = Color.Empty;
            cboRespSeg.CharacterCasing = zCaixaCombo.Casing.Normal;
            cboRespSeg.DropDownStyle = ComboBoxStyle.DropDownList;
            cboRespSeg.EnterToTab = false;
            cboRespSeg.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboRespSeg.FormattingEnabled = true;
            cboRespSeg.Location = new Point(148, 8);
            cboRespSeg.Name = "cboRespSeg";
            cboRespSeg.Size = new Size(190, 21);
            cboRespSeg.TabIndex = 6;
            // 
            // panel5
            // 
            panel5.Dock = DockStyle.Top;
            panel5.Location = new Point(16, 131);
            panel5.Name = "panel5";
            panel5.Size = new Size(739, 5);
            panel5.TabIndex = 5;
            // 
            // gpRNTRC
            // 
            gpRNTRC.Controls.Add(painelRNTRC);
            gpRNTRC.Dock = DockStyle.Top;
            gpRNTRC.Location = new Point(16, 16);
            gpRNTRC.Name = "gpRNTRC";
            gpRNTRC.Size = new Size(739, 115);
            gpRNTRC.TabIndex = 0;
            gpRNTRC.Text = "Outras informações (em alguns casos serão obrigatórias):";
            // 
            // painelRNTRC
            // 
            painelRNTRC.Controls.Add(label17);
            painelRNTRC.Controls.Add(txtNCM);
            painelRNTRC.Controls.Add(label15);
            painelRNTRC.Controls.Add(label14);
            painelRNTRC.Controls.Add(txtCEPLocalDescarrega);
            painelRNTRC.Controls.Add(txtCEPLocalCarrega);
            painelRNTRC.Controls.Add(txtxProd);
            painelRNTRC.Controls.Add(label13);
            painelRNTRC.Controls.Add(label11);
            painelRNTRC.Controls.Add(cboTpCarga);
            painelRNTRC.Controls.Add(label10);
            painelRNTRC.Controls.Add(cboTpTransp);
            painelRNTRC.Dock = DockStyle.Fill;
            painelRNTRC.Location = new Point(2, 22);
            painelRNTRC.Name = "painelRNTRC";
            painelRNTRC.Padding = new Padding(5);
            painelRNTRC.Size = new Size(735, 91);
            painelRNTRC.TabIndex = 0;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new Point(623, 38);
            label17.Name = "label17";
            label17.Size = new Size(34, 13);
            label17.TabIndex = 128;
            label17.Text = "NCM:";
            // 
            // txtNCM
            // 
            txtNCM.AceitarVazio = true;
            txtNCM.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtNCM.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtNCM.BackColorAoSair = Color.Empty;
            txtNCM.DisableCaret = false;
            txtNCM.DisableSelection = false;
            txtNCM.EnterToTab = true;
            txtNCM.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNCM.Location = new Point(663, 35);
            txtNCM.MaxLength = 8;
            txtNCM.Name = "txtNCM";
            txtNCM.QuantDigitos = 8;
            txtNCM.Size = new Size(64, 21);
            txtNCM.TabIndex = 3;
            txtNCM.TextAlign = HorizontalAlignment.Center;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new Point(246, 65);
            label15.Name = "label15";
            label15.Size = new Size(133, 13);
            label15.TabIndex = 126;
            label15.Text = "CEP de Descarregamento:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(27, 65);
            label14.Name = "label14";
            label14.Size = new Size(115, 13);
            label14.TabIndex = 125;
            label14.Text = "CEP de Carregamento:";
            // 
            // txtCEPLocalDescarrega
            // 
            txtCEPLocalDescarrega.AceitarVazio = true;
            txtCEPLocalDescarrega.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtCEPLocalDescarrega.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtCEPLocalDescarrega.BackColorAoSair = Color.Empty;
            txtCEPLocalDescarrega.DisableCaret = false;
            txtCEPLocalDescarrega.DisableSelection = false;
            txtCEPLocalDescarrega.EnterToTab = true;
            txtCEPLocalDescarrega.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCEPLocalDescarrega.Location = new Point(385, 62);
            txtCEPLocalDescarrega.MaxLength = 8;
            txtCEPLocalDescarrega.Name = "txtCEPLocalDescarrega";
            txtCEPLocalDescarrega.QuantDigitos = 8;
            txtCEPLocalDescarrega.Size = new Size(64, 21);
            txtCEPLocalDescarrega.TabIndex = 5;
            txtCEPLocalDescarrega.TextAlign = HorizontalAlignment.Center;
            // 
            // txtCEPLocalCarrega
            // 
            txtCEPLocalCarrega.AceitarVazio = true;
            txtCEPLocalCarrega.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtCEPLocalCarrega.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtCEPLocalCarrega.BackColorAoSair = Color.Empty;
            txtCEPLocalCarrega.DisableCaret = false;
            txtCEPLocalCarrega.DisableSelection = false;
            txtCEPLocalCarrega.EnterToTab = true;
            txtCEPLocalCarrega.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCEPLocalCarrega.Location = new Point(148, 62);
            txtCEPLocalCarrega.MaxLength = 8;
            txtCEPLocalCarrega.Name = "txtCEPLocalCarrega";
            txtCEPLocalCarrega.QuantDigitos = 8;
            txtCEPLocalCarrega.Size = new Size(64, 21);
            txtCEPLocalCarrega.TabIndex = 4;
            txtCEPLocalCarrega.TextAlign = HorizontalAlignment.Center;
            // 
            // txtxProd
            // 
            txtxProd.AceitarEditar = true;
            txtxProd.AceitarVazio = true;
            txtxProd.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtxProd.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtxProd.BackColorAoSair = Color.Empty;
            txtxProd.CharacterCasing = CharacterCasing.Upper;
            txtxProd.DisableCaret = false;
            txtxProd.DisableSelection = false;
            txtxProd.EnterToTab = true;
            txtxProd.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtxProd.Location = new Point(148, 35);
            txtxProd.MaxLength = 120;
            txtxProd.Name = "txtxProd";
            txtxProd.Size = new Size(469, 21);
            txtxProd.TabIndex = 2;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(27, 38);
            label13.Name = "label13";
            label13.Size = new Size(115, 13);
            label13.TabIndex = 28;
            label13.Text = "Produto Predominante:";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(302, 11);
            label11.Name = "label11";
            label11.Size = new Size(77, 13);
            label11.TabIndex = 27;
            label11.Text = "Tipo de Carga:";
            // 
            // cboTpCarga
            // 
            cboTpCarga.AceitarIndiceZero = true;
            cboTpCarga.AceitarVazio = false;
            cboTpCarga.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboTpCarga.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboTpCarga.BackColorAoSair = Color.Empty;
            cboTpCarga.CharacterCasing = zCaixaCombo.Casing.Normal;
            cboTpCarga.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTpCarga.EnterToTab = false;
            cboTpCarga.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboTpCarga.FormattingEnabled = true;
            cboTpCarga.Location = new Point(385, 8);
            cboTpCarga.Name = "cboTpCarga";
            cboTpCarga.Size = new Size(342, 21);
            cboTpCarga.TabIndex = 1;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(27, 11);
            label10.Name = "label10";
            label10.Size = new Size(115, 13);
            label10.TabIndex = 25;
            label10.Text = "Tipo de Transportador:";
            // 
            // cboTpTransp
            // 
            cboTpTransp.AceitarIndiceZero = true;
            cboTpTransp.AceitarVazio = false;
            cboTpTransp.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            cboTpTransp.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            cboTpTransp.BackColorAoSair = Color.Empty;
            cboTpTransp.CharacterCasing = zCaixaCombo.Casing.Normal;
            cboTpTransp.DropDownStyle = ComboBoxStyle.DropDownList;
            cboTpTransp.EnterToTab = false;
            cboTpTransp.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cboTpTransp.FormattingEnabled = true;
            cboTpTransp.Location = new Point(148, 8);
            cboTpTransp.Name = "cboTpTransp";
            cboTpTransp.Size = new Size(64, 21);
            cboTpTransp.TabIndex = 0;
            // 
            // tpAtividade
            // 
            tpAtividade.Controls.Add(pcStatus);
            tpAtividade.Name = "tpAtividade";
            tpAtividade.Padding = new Padding(16);
            tpAtividade.Size = new Size(771, 529);
            tpAtividade.Text = "Atividades";
            // 
            // pcStatus
            // 
            pcStatus.Controls.Add(pnlstInfo);
            pcStatus.Dock = DockStyle.Fill;
            pcStatus.Location = new Point(16, 16);
            pcStatus.Name = "pcStatus";
            pcStatus.Size = new Size(739, 497);
            pcStatus.TabIndex = 21;
            pcStatus.Text = "Relatório de atividades do Manifesto de Documento Fiscal Eletrônico...";
            // 
            // pnlstInfo
            // 
            pnlstInfo.BackColor = Color.FromArgb(235, 236, 239);
            pnlstInfo.Controls.Add(lbLog);
            pnlstInfo.Dock = DockStyle.Fill;
            pnlstInfo.Location = new Point(2, 22);
            pnlstInfo.Name = "pnlstInfo";
            pnlstInfo.Padding = new Padding(8);
            pnlstInfo.Size = new Size(735, 473);
            pnlstInfo.TabIndex = 2;
            // 
            // lbLog
            // 
            lbLog.BackColor = Color.FromArgb(235, 236, 239);
            lbLog.BorderStyle = BorderStyle.None;
            lbLog.Dock = DockStyle.Fill;
            lbLog.Font = new Font("Consolas", 8.25F);
            lbLog.ForeColor = SystemColors.ControlText;
            lbLog.FormattingEnabled = true;
            lbLog.HorizontalScrollbar = true;
            lbLog.Location = new Point(8, 8);
            lbLog.Name = "lbLog";
            lbLog.ScrollAlwaysVisible = true;
            lbLog.Size = new Size(719, 457);
            lbLog.TabIndex = 1;
            lbLog.SelectedIndexChanged += new EventHandler(listInfo_SelectedIndexChanged);
            // 
            // tpSEFAZ
            // 
            tpSEFAZ.Controls.Add(btConsultar);
            tpSEFAZ.Controls.Add(lblChaveAcesso);
            tpSEFAZ.Controls.Add(txtDataEncerramento);
            tpSEFAZ.Controls.Add(label3);
            tpSEFAZ.Controls.Add(txtProtocoloEncerramento);
            tpSEFAZ.Controls.Add(label5);
            tpSEFAZ.Controls.Add(txtDataAutorizacao);
            tpSEFAZ.Controls.Add(label105);
            tpSEFAZ.Controls.Add(btSalvarProtocolo);
            tpSEFAZ.Controls.Add(btAlterarProtocolo);
            tpSEFAZ.Controls.Add(txtDataCancelamento);
            tpSEFAZ.Controls.Add(label18);
            tpSEFAZ.Controls.Add(txtProtocoloCancelamento);
            tpSEFAZ.Controls.Add(txtProtocoloAutorizacao);
            tpSEFAZ.Controls.Add(txtRecibo);
            tpSEFAZ.Controls.Add(txtChaveAcesso);
            tpSEFAZ.Controls.Add(lblRecibo);
            tpSEFAZ.Controls.Add(lblProtocoloC);
            tpSEFAZ.Controls.Add(lblProtocoloA);
            tpSEFAZ.Name = "tpSEFAZ";
            tpSEFAZ.Padding = new Padding(24);
            tpSEFAZ.Size = new Size(771, 529);
            tpSEFAZ.Text = "Dados da SEFAZ";
            // 
            // btConsultar
            // 
            btConsultar.BackColor = Color.Transparent;
            btConsultar.BackgroundImageLayout = ImageLayout.Stretch;
            btConsultar.Cursor = Cursors.Hand;
            btConsultar.FlatAppearance.BorderSize = 0;
            btConsultar.FlatStyle = FlatStyle.Flat;
            btConsultar.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btConsultar.ForeColor = Color.Navy;
            btConsultar.Image = Properties.Resources.lupa;
            btConsultar.ImagemClique = null;
            btConsultar.ImagemFundo = null;
            btConsultar.ImagemInativo = null;
            btConsultar.ImagemMouse = Properties.Resources.FundoBotao;
            btConsultar.Location = new Point(407, 46);
            btConsultar.Name = "btConsultar";
            btConsultar.Size = new Size(21, 21);
            btConsultar.TabIndex = 88;
            btConsultar.UseVisualStyleBackColor = false;
            btConsultar.Click += new EventHandler(btConsultar_Click);
            // 
            // lblChaveAcesso
            // 
            lblChaveAcesso.AutoSize = true;
            lblChaveAcesso.Location = new Point(27, 27);
            lblChaveAcesso.Margin = new Padding(3);
            lblChaveAcesso.Name = "lblChaveAcesso";
            lblChaveAcesso.Size = new Size(94, 13);
            lblChaveAcesso.TabIndex = 62;
            lblChaveAcesso.Text = "Chave de Acesso:";
            // 
            // txtDataEncerramento
            // 
            txtDataEncerramento.AceitarEditar = false;
            txtDataEncerramento.AceitarVazio = true;
            txtDataEncerramento.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtDataEncerramento.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtDataEncerramento.BackColorAoSair = Color.Empty;
            txtDataEncerramento.BorderStyle = BorderStyle.None;
            txtDataEncerramento.CharacterCasing = CharacterCasing.Upper;
            txtDataEncerramento.DisableCaret = false;
            txtDataEncerramento.DisableSelection = false;
            txtDataEncerramento.EnterToTab = true;
            txtDataEncerramento.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDataEncerramento.ForeColor = Color.FromArgb(192, 0, 0);
            txtDataEncerramento.Location = new Point(186, 207);
            txtDataEncerramento.Name = "txtDataEncerramento";
            txtDataEncerramento.Size = new Size(150, 19);
            txtDataEncerramento.TabIndex = 87;
            txtDataEncerramento.Text = "...";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(183, 186);
            label3.Margin = new Padding(3);
            label3.Name = "label3";
            label3.Size = new Size(117, 13);
            label3.TabIndex = 85;
            label3.Text = "Data do Encerramento:";
            // 
            // txtProtocoloEncerramento
            // 
            txtProtocoloEncerramento.AceitarEditar = false;
            txtProtocoloEncerramento.AceitarVazio = true;
            txtProtocoloEncerramento.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtProtocoloEncerramento.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtProtocoloEncerramento.BackColorAoSair = Color.Empty;
            txtProtocoloEncerramento.BorderStyle = BorderStyle.None;
            txtProtocoloEncerramento.CharacterCasing = CharacterCasing.Upper;
            txtProtocoloEncerramento.DisableCaret = false;
            txtProtocoloEncerramento.DisableSelection = false;
            txtProtocoloEncerramento.EnterToTab = true;
            txtProtocoloEncerramento.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtProtocoloEncerramento.ForeColor = Color.FromArgb(192, 0, 0);
            txtProtocoloEncerramento.Location = new Point(30, 207);
            txtProtocoloEncerramento.Name = "txtProtocoloEncerramento";
            txtProtocoloEncerramento.Size = new Size(150, 19);
            txtProtocoloEncerramento.TabIndex = 86;
            txtProtocoloEncerramento.Text = "...";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(27, 186);
            label5.Margin = new Padding(3);
            label5.Name = "label5";
            label5.Size = new Size(139, 13);
            label5.TabIndex = 84;
            label5.Text = "Protocolo de Encerramento:";
            // 
            // txtDataAutorizacao
            // 
            txtDataAutorizacao.AceitarEditar = false;
            txtDataAutorizacao.AceitarVazio = true;
            txtDataAutorizacao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtDataAutorizacao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtDataAutorizacao.BackColorAoSair = Color.Empty;
            txtDataAutorizacao.BorderStyle = BorderStyle.None;
            txtDataAutorizacao.CharacterCasing = CharacterCasing.Upper;
            txtDataAutorizacao.DisableCaret = false;
            txtDataAutorizacao.DisableSelection = false;
            txtDataAutorizacao.EnterToTab = true;
            txtDataAutorizacao.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDataAutorizacao.ForeColor = Color.FromArgb(192, 0, 0);
            txtDataAutorizacao.Location = new Point(186, 154);
            txtDataAutorizacao.Name = "txtDataAutorizacao";
            txtDataAutorizacao.Size = new Size(150, 19);
            txtDataAutorizacao.TabIndex = 76;
            txtDataAutorizacao.Text = "...";
            // 
            // label105
            // 
            label105.AutoSize = true;
            label105.Location = new Point(183, 133);
            label105.Margin = new Padding(3);
            label105.Name = "label105";
            label105.Size = new Size(107, 13);
            label105.TabIndex = 83;
            label105.Text = "Data da Autorização:";
            // 
            // btSalvarProtocolo
            // 
            btSalvarProtocolo.BackColor = Color.Transparent;
            btSalvarProtocolo.BackgroundImageLayout = ImageLayout.Stretch;
            btSalvarProtocolo.Cursor = Cursors.Hand;
            btSalvarProtocolo.Enabled = false;
            btSalvarProtocolo.FlatAppearance.BorderSize = 0;
            btSalvarProtocolo.FlatStyle = FlatStyle.Flat;
            btSalvarProtocolo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btSalvarProtocolo.ForeColor = Color.Navy;
            btSalvarProtocolo.Image = Properties.Resources.table_save;
            btSalvarProtocolo.ImagemClique = null;
            btSalvarProtocolo.ImagemFundo = null;
            btSalvarProtocolo.ImagemInativo = null;
            btSalvarProtocolo.ImagemMouse = Properties.Resources.FundoBotao;
            btSalvarProtocolo.Location = new Point(369, 154);
            btSalvarProtocolo.Name = "btSalvarProtocolo";
            btSalvarProtocolo.Size = new Size(21, 21);
            btSalvarProtocolo.TabIndex = 81;
            btSalvarProtocolo.UseVisualStyleBackColor = false;
            btSalvarProtocolo.Click += new EventHandler(btSalvarProtocolo_Click);
            // 
            // btAlterarProtocolo
            // 
            btAlterarProtocolo.BackColor = Color.Transparent;
            btAlterarProtocolo.BackgroundImageLayout = ImageLayout.Stretch;
            btAlterarProtocolo.Cursor = Cursors.Hand;
            btAlterarProtocolo.FlatAppearance.BorderSize = 0;
            btAlterarProtocolo.FlatStyle = FlatStyle.Flat;
            btAlterarProtocolo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btAlterarProtocolo.ForeColor = Color.Navy;
            btAlterarProtocolo.Image = Properties.Resources.table_edit;
            btAlterarProtocolo.ImagemClique = null;
            btAlterarProtocolo.ImagemFundo = null;
            btAlterarProtocolo.ImagemInativo = null;
            btAlterarProtocolo.ImagemMouse = Properties.Resources.FundoBotao;
            btAlterarProtocolo.Location = new Point(342, 154);
            btAlterarProtocolo.Name = "btAlterarProtocolo";
            btAlterarProtocolo.Size = new Size(21, 21);
            btAlterarProtocolo.TabIndex = 80;
            btAlterarProtocolo.UseVisualStyleBackColor = false;
            btAlterarProtocolo.Click += new EventHandler(btAlterarProtocolo_Click);
            // 
            // txtDataCancelamento
            // 
            txtDataCancelamento.AceitarEditar = false;
            txtDataCancelamento.AceitarVazio = true;
            txtDataCancelamento.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtDataCancelamento.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtDataCancelamento.BackColorAoSair = Color.Empty;
            txtDataCancelamento.BorderStyle = BorderStyle.None;
            txtDataCancelamento.CharacterCasing = CharacterCasing.Upper;
            txtDataCancelamento.DisableCaret = false;
            txtDataCancelamento.DisableSelection = false;
            txtDataCancelamento.EnterToTab = true;
            txtDataCancelamento.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDataCancelamento.ForeColor = Color.FromArgb(192, 0, 0);
            txtDataCancelamento.Location = new Point(186, 260);
            txtDataCancelamento.Name = "txtDataCancelamento";
            txtDataCancelamento.Size = new Size(150, 19);
            txtDataCancelamento.TabIndex = 78;
            txtDataCancelamento.Text = "...";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new Point(183, 239);
            label18.Margin = new Padding(3);
            label18.Name = "label18";
            label18.Size = new Size(119, 13);
            label18.TabIndex = 77;
            label18.Text = "Data do Cancelamento:";
            // 
            // txtProtocoloCancelamento
            // 
            txtProtocoloCancelamento.AceitarEditar = false;
            txtProtocoloCancelamento.AceitarVazio = true;
            txtProtocoloCancelamento.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtProtocoloCancelamento.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtProtocoloCancelamento.BackColorAoSair = Color.Empty;
            txtProtocoloCancelamento.BorderStyle = BorderStyle.None;
            txtProtocoloCancelamento.CharacterCasing = CharacterCasing.Upper;
            txtProtocoloCancelamento.DisableCaret = false;
            txtProtocoloCancelamento.DisableSelection = false;
            txtProtocoloCancelamento.EnterToTab = true;
            txtProtocoloCancelamento.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtProtocoloCancelamento.ForeColor = Color.FromArgb(192, 0, 0);
            txtProtocoloCancelamento.Location = new Point(30, 260);
            txtProtocoloCancelamento.Name = "txtProtocoloCancelamento";
            txtProtocoloCancelamento.Size = new Size(150, 19);
            txtProtocoloCancelamento.TabIndex = 77;
            txtProtocoloCancelamento.Text = "...";
            // 
            // txtProtocoloAutorizacao
            // 
            txtProtocoloAutorizacao.AceitarEditar = false;
            txtProtocoloAutorizacao.AceitarVazio = true;
            txtProtocoloAutorizacao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtProtocoloAutorizacao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtProtocoloAutorizacao.BackColorAoSair = Color.Empty;
            txtProtocoloAutorizacao.BorderStyle = BorderStyle.None;
            txtProtocoloAutorizacao.CharacterCasing = CharacterCasing.Upper;
            txtProtocoloAutorizacao.DisableCaret = false;
            txtProtocoloAutorizacao.DisableSelection = false;
            txtProtocoloAutorizacao.EnterToTab = true;
            txtProtocoloAutorizacao.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtProtocoloAutorizacao.ForeColor = Color.FromArgb(192, 0, 0);
            txtProtocoloAutorizacao.Location = new Point(30, 154);
            txtProtocoloAutorizacao.MaxLength = 15;
            txtProtocoloAutorizacao.Name = "txtProtocoloAutorizacao";
            txtProtocoloAutorizacao.Size = new Size(150, 19);
            txtProtocoloAutorizacao.TabIndex = 75;
            txtProtocoloAutorizacao.Text = "...";
            // 
            // txtRecibo
            // 
            txtRecibo.AceitarEditar = false;
            txtRecibo.AceitarVazio = true;
            txtRecibo.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtRecibo.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtRecibo.BackColorAoSair = Color.Empty;
            txtRecibo.BorderStyle = BorderStyle.None;
            txtRecibo.CharacterCasing = CharacterCasing.Upper;
            txtRecibo.DisableCaret = false;
            txtRecibo.DisableSelection = false;
            txtRecibo.EnterToTab = true;
            txtRecibo.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtRecibo.ForeColor = Color.FromArgb(192, 0, 0);
            txtRecibo.Location = new Point(30, 101);
            txtRecibo.Name = "txtRecibo";
            txtRecibo.Size = new Size(150, 19);
            txtRecibo.TabIndex = 74;
            txtRecibo.Text = "...";
            // 
            // txtChaveAcesso
            // 
            txtChaveAcesso.AceitarEditar = false;
            txtChaveAcesso.AceitarVazio = true;
            txtChaveAcesso.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtChaveAcesso.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtChaveAcesso.BackColorAoSair = Color.Empty;
            txtChaveAcesso.BorderStyle = BorderStyle.None;
            txtChaveAcesso.CharacterCasing = CharacterCasing.Upper;
            txtChaveAcesso.DisableCaret = false;
            txtChaveAcesso.DisableSelection = false;
            txtChaveAcesso.EnterToTab = true;
            txtChaveAcesso.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtChaveAcesso.ForeColor = Color.FromArgb(192, 0, 0);
            txtChaveAcesso.Location = new Point(30, 48);
            txtChaveAcesso.Name = "txtChaveAcesso";
            txtChaveAcesso.Size = new Size(371, 19);
            txtChaveAcesso.TabIndex = 72;
            txtChaveAcesso.Text = "...";
            // 
            // lblRecibo
            // 
            lblRecibo.AutoSize = true;
            lblRecibo.Location = new Point(27, 80);
            lblRecibo.Margin = new Padding(3);
            lblRecibo.Name = "lblRecibo";
            lblRecibo.Size = new Size(99, 13);
            lblRecibo.TabIndex = 68;
            lblRecibo.Text = "Número do Recibo:";
            // 
            // lblProtocoloC
            // 
            lblProtocoloC.AutoSize = true;
            lblProtocoloC.Location = new Point(27, 239);
            lblProtocoloC.Margin = new Padding(3);
            lblProtocoloC.Name = "lblProtocoloC";
            lblProtocoloC.Size = new Size(141, 13);
            lblProtocoloC.TabIndex = 66;
            lblProtocoloC.Text = "Protocolo de Cancelamento:";
            // 
            // lblProtocoloA
            // 
            lblProtocoloA.AutoSize = true;
            lblProtocoloA.Location = new Point(27, 133);
            lblProtocoloA.Margin = new Padding(3);
            lblProtocoloA.Name = "lblProtocoloA";
            lblProtocoloA.Size = new Size(129, 13);
            lblProtocoloA.TabIndex = 64;
            lblProtocoloA.Text = "Protocolo de Autorização:";
            // 
            // imageList1
            // 
            imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            imageList1.TransparentColor = Color.Magenta;
            imageList1.Images.SetKeyName(0, "Control_RadioButton_d.bmp");
            imageList1.Images.SetKeyName(1, "Control_RadioButton.bmp");
            imageList1.Images.SetKeyName(2, "folder.png");
            // 
            // msMenu
            // 
            msMenu.BackColor = Color.Transparent;
            msMenu.Dock = DockStyle.Fill;
            msMenu.Items.AddRange(new ToolStripItem[] { mnuOpcoes, mnuFerramentas });
            msMenu.Location = new Point(0, 0);
            msMenu.Name = "msMenu";
            msMenu.Size = new Size(299, 26);
            msMenu.TabIndex = 18;
            msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            mnuOpcoes.DropDownItems.AddRange(new ToolStripItem[] { mnuNovo, mnuGravar, mnuAlterar, mnuOpcoesDivisor2, mnuEnviar, mnuImprimirDAMDFe, mnuEnviarEmail, mnuIncluirCondutor, mnuEncerrar, mnuOpcoesDivisor3, mnuConsultarMDFe, mnuCancelarMDFe, mnuOpcoesDivisor4, mnuFechar });
            mnuOpcoes.Name = "mnuOpcoes";
            mnuOpcoes.Size = new Size(59, 22);
            mnuOpcoes.Text = "&Opções";
            // 
            // mnuNovo
            // 
            mnuNovo.Image = Properties.Resources.@add;
            mnuNovo.Name = "mnuNovo";
            mnuNovo.ShortcutKeys = Keys.Control | Keys.N;
            mnuNovo.Size = new Size(207, 22);
            mnuNovo.Text = "Novo MDF-e...";
            mnuNovo.Click += new EventHandler(mnuNovo_Click);
            // 
            // mnuGravar
            // 
            mnuGravar.Image = Properties.Resources.disk;
            mnuGravar.Name = "mnuGravar";
            mnuGravar.ShortcutKeys = Keys.Control | Keys.S;
            mnuGravar.Size = new Size(207, 22);
            mnuGravar.Text = "Gravar...";
            mnuGravar.Click += new EventHandler(mnuGravar_Click);
            // 
            // mnuAlterar
            // 
            mnuAlterar.Enabled = false;
            mnuAlterar.Image = Properties.Resources.alterar;
            mnuAlterar.Name = "mnuAlterar";
            mnuAlterar.ShortcutKeys = Keys.F2;
            mnuAlterar.Size = new Size(207, 22);
            mnuAlterar.Text = "Alterar...";
            mnuAlterar.Click += new EventHandler(mnuAlterar_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            mnuOpcoesDivisor2.Size = new Size(204, 6);
            // 
            // mnuEnviar
            // 
            mnuEnviar.Enabled = false;
            mnuEnviar.Image = Properties.Resources.world_go;
            mnuEnviar.Name = "mnuEnviar";
            mnuEnviar.ShortcutKeys = Keys.F3;
            mnuEnviar.Size = new Size(207, 22);
            mnuEnviar.Text = "Enviar para SEFAZ...";
            mnuEnviar.Click += new EventHandler(mnuEnviar_Click);
            // 
            // mnuImprimirDAMDFe
            // 
            mnuImprimirDAMDFe.Enabled = false;
            mnuImprimirDAMDFe.Image = Properties.Resources.printer;
            mnuImprimirDAMDFe.Name = "mnuImprimirDAMDFe";
            mnuImprimirDAMDFe.ShortcutKeys = Keys.F8;
            mnuImprimirDAMDFe.Size = new Size(207, 22);
            mnuImprimirDAMDFe.Text = "Imprimir DAMDFe...";
            mnuImprimirDAMDFe.Click += new EventHandler(mnuImprimirDAMDFe_Click);
            // 
            // mnuEnviarEmail
            // 
            mnuEnviarEmail.Enabled = false;
            mnuEnviarEmail.Image = Properties.Resources.mail_send;
            mnuEnviarEmail.Name = "mnuEnviarEmail";
            mnuEnviarEmail.ShortcutKeys = Keys.F9;
            mnuEnviarEmail.Size = new Size(207, 22);
            mnuEnviarEmail.Text = "Enviar por email...";
            mnuEnviarEmail.Click += new EventHandler(mnuEnviarEmail_Click);
            // 
            // mnuIncluirCondutor
            // 
            mnuIncluirCondutor.Enabled = false;
            mnuIncluirCondutor.Image = Properties.Resources.user;
            mnuIncluirCondutor.Name = "mnuIncluirCondutor";
            mnuIncluirCondutor.ShortcutKeys = Keys.F5;
            mnuIncluirCondutor.Size = new Size(207, 22);
            mnuIncluirCondutor.Text = "Incluir Condutor...";
            mnuIncluirCondutor.Click += new EventHandler(mnuIncluirCondutor_Click);
            // 
            // mnuEncerrar
            // 
            mnuEncerrar.Enabled = false;
            mnuEncerrar.Image = Properties.Resources.v;
            mnuEncerrar.Name = "mnuEncerrar";
            mnuEncerrar.ShortcutKeys = Keys.F4;
            mnuEncerrar.Size = new Size(207, 22);
            mnuEncerrar.Text = "Transporte Concluído";
            mnuEncerrar.Click += new EventHandler(mnuEncerrar_Click);
            // 
            // mnuOpcoesDivisor3
            // 
            mnuOpcoesDivisor3.Name = "mnuOpcoesDivisor3";
            mnuOpcoesDivisor3.Size = new Size(204, 6);
            // 
            // mnuConsultarMDFe
            // 
            mnuConsultarMDFe.Enabled = false;
            mnuConsultarMDFe.Image = Properties.Resources.Alert_02;
            mnuConsultarMDFe.Name = "mnuConsultarMDFe";
            mnuConsultarMDFe.ShortcutKeys = Keys.F11;
            mnuConsultarMDFe.Size = new Size(207, 22);
            mnuConsultarMDFe.Text = "Consultar MDF-e...";
            mnuConsultarMDFe.Click += new EventHandler(mnuConsultarMDFe_Click);
            // 
            // mnuCancelarMDFe
            // 
            mnuCancelarMDFe.Enabled = false;
            mnuCancelarMDFe.Image = Properties.Resources.delete_16x;
            mnuCancelarMDFe.Name = "mnuCancelarMDFe";
            mnuCancelarMDFe.ShortcutKeys = Keys.F12;
            mnuCancelarMDFe.Size = new Size(207, 22);
            mnuCancelarMDFe.Text = "Cancelar MDF-e...";
            mnuCancelarMDFe.Click += new EventHandler(mnuCancelarMDFe_Click);
            // 
            // mnuOpcoesDivisor4
            // 
            mnuOpcoesDivisor4.Name = "mnuOpcoesDivisor4";
            mnuOpcoesDivisor4.Size = new Size(204, 6);
            // 
            // mnuFechar
            // 
            mnuFechar.Image = Properties.Resources.fechar;
            mnuFechar.Name = "mnuFechar";
            mnuFechar.ShortcutKeys = Keys.Control | Keys.F4;
            mnuFechar.Size = new Size(207, 22);
            mnuFechar.Text = "Fechar";
            mnuFechar.Click += new EventHandler(mnuFechar_Click);
            // 
            // mnuFerramentas
            // 
            mnuFerramentas.DropDownItems.AddRange(new ToolStripItem[] { mnuSalvarXML, mnuConsultarSEFAZ, mnuFerramentasDivisor1, mnuHP });
            mnuFerramentas.Name = "mnuFerramentas";
            mnuFerramentas.Size = new Size(84, 22);
            mnuFerramentas.Text = "&Ferramentas";
            // 
            // mnuSalvarXML
            // 
            mnuSalvarXML.Enabled = false;
            mnuSalvarXML.Image = Properties.Resources.SalvarComo;
            mnuSalvarXML.Name = "mnuSalvarXML";
            mnuSalvarXML.Size = new Size(252, 22);
            mnuSalvarXML.Text = "Salvar XML...";
            mnuSalvarXML.Click += new EventHandler(mnuSalvarXML_Click);
            // 
            // mnuConsultarSEFAZ
            // 
            mnuConsultarSEFAZ.Image = Properties.Resources.home;
            mnuConsultarSEFAZ.Name = "mnuConsultarSEFAZ";
            mnuConsultarSEFAZ.Size = new Size(252, 22);
            mnuConsultarSEFAZ.Text = "Consultar conexão com a SEFAZ...";
            mnuConsultarSEFAZ.Click += new EventHandler(mnuConsultarSEFAZ_Click);
            // 
            // mnuFerramentasDivisor1
            // 
            mnuFerramentasDivisor1.Name = "mnuFerramentasDivisor1";
            mnuFerramentasDivisor1.Size = new Size(249, 6);
            // 
            // mnuHP
            // 
            mnuHP.Image = Properties.Resources.Processes;
            mnuHP.Name = "mnuHP";
            mnuHP.Size = new Size(252, 22);
            mnuHP.Text = "Ativar Produção...";
            mnuHP.Click += new EventHandler(mnuHP_Click);
            // 
            // pnFerramentas
            // 
            pnFerramentas.BackColor = Color.White;
            pnFerramentas.Controls.Add(panel2);
            pnFerramentas.Dock = DockStyle.Top;
            pnFerramentas.Location = new Point(5, 35);
            pnFerramentas.Name = "pnFerramentas";
            pnFerramentas.Padding = new Padding(0, 2, 11, 2);
            pnFerramentas.Size = new Size(784, 30);
            pnFerramentas.TabIndex = 2;
            // 
            // panel2
            // 
            panel2.Controls.Add(msMenu);
            panel2.Dock = DockStyle.Left;
            panel2.Location = new Point(0, 2);
            panel2.Name = "panel2";
            panel2.Size = new Size(299, 26);
            panel2.TabIndex = 24;
            // 
            // lblTitulo
            // 
            lblTitulo.BackColor = Color.White;
            lblTitulo.Dock = DockStyle.Top;
            lblTitulo.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitulo.ForeColor = Color.FromArgb(255, 128, 0);
            lblTitulo.Location = new Point(5, 5);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Padding = new Padding(8, 0, 0, 0);
            lblTitulo.Size = new Size(784, 30);
            lblTitulo.TabIndex = 2;
            lblTitulo.Text = "Manifesto de Documento Fiscal - eletrônico";
            lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnDivisor2
            // 
            pnDivisor2.Dock = DockStyle.Bottom;
            pnDivisor2.Location = new Point(5, 627);
            pnDivisor2.Name = "pnDivisor2";
            pnDivisor2.Size = new Size(784, 5);
            pnDivisor2.TabIndex = 23;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(lblRodape);
            panelControl1.Controls.Add(btCaminhoXML);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new Point(5, 632);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(784, 24);
            panelControl1.TabIndex = 22;
            // 
            // lblRodape
            // 
            lblRodape.AutoSize = true;
            lblRodape.Dock = DockStyle.Fill;
            lblRodape.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblRodape.Location = new Point(23, 2);
            lblRodape.Name = "lblRodape";
            lblRodape.Padding = new Padding(0, 3, 0, 0);
            lblRodape.Size = new Size(16, 16);
            lblRodape.TabIndex = 1;
            lblRodape.Text = "...";
            // 
            // btCaminhoXML
            // 
            btCaminhoXML.BackColor = Color.Transparent;
            btCaminhoXML.BackgroundImageLayout = ImageLayout.Stretch;
            btCaminhoXML.Cursor = Cursors.Hand;
            btCaminhoXML.Dock = DockStyle.Left;
            btCaminhoXML.FlatAppearance.BorderSize = 0;
            btCaminhoXML.FlatStyle = FlatStyle.Flat;
            btCaminhoXML.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btCaminhoXML.ForeColor = Color.Navy;
            btCaminhoXML.Image = Properties.Resources.PastaWindows;
            btCaminhoXML.ImagemClique = null;
            btCaminhoXML.ImagemFundo = null;
            btCaminhoXML.ImagemInativo = null;
            btCaminhoXML.ImagemMouse = (Bitmap)resources.GetObject("btCaminhoXML.ImagemMouse");
            btCaminhoXML.Location = new Point(2, 2);
            btCaminhoXML.Margin = new Padding(0, 3, 3, 3);
            btCaminhoXML.Name = "btCaminhoXML";
            btCaminhoXML.Size = new Size(21, 20);
            btCaminhoXML.TabIndex = 629;
            btCaminhoXML.UseVisualStyleBackColor = false;
            btCaminhoXML.Visible = false;
            btCaminhoXML.Click += new EventHandler(btCaminhoXML_Click);
            // 
            // frmMDFe
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(794, 661);
            Controls.Add(pcNota);
            Controls.Add(pnFerramentas);
            Controls.Add(lblTitulo);
            Controls.Add(pnDivisor2);
            Controls.Add(panelControl1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmMDFe";
            Padding = new Padding(5);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Emissor de MDF-e";
            HelpButtonClicked += new System.ComponentModel.CancelEventHandler(frmMDFe_HelpButtonClicked);
            FormClosing += new FormClosingEventHandler(frmMDFe_FormClosing);
            FormClosed += new FormClosedEventHandler(frmMDFe_FormClosed);
            Load += new EventHandler(frmMDFe_Load);
            Shown += new EventHandler(frmMDFe_Shown);
            ((System.ComponentModel.ISupportInitialize)pcNota).EndInit();
            pcNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabMDFe).EndInit();
            tabMDFe.ResumeLayout(false);
            tpPrincipal.ResumeLayout(false);
            pagina1.ResumeLayout(false);
            pagina1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gpPercurso).EndInit();
            gpPercurso.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gpNFes).EndInit();
            gpNFes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvNFes).EndInit();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gpCondutores).EndInit();
            gpCondutores.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ctxMenu.ResumeLayout(false);
            pnNotaExistente.ResumeLayout(false);
            tpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gpInfoAdicional).EndInit();
            gpInfoAdicional.ResumeLayout(false);
            gpInfoAdicional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gpInfoComplementar).EndInit();
            gpInfoComplementar.ResumeLayout(false);
            gpInfoComplementar.PerformLayout();
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            painelSeguro.ResumeLayout(false);
            painelSeguro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gpRNTRC).EndInit();
            gpRNTRC.ResumeLayout(false);
            painelRNTRC.ResumeLayout(false);
            painelRNTRC.PerformLayout();
            tpAtividade.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcStatus).EndInit();
            pcStatus.ResumeLayout(false);
            pnlstInfo.ResumeLayout(false);
            tpSEFAZ.ResumeLayout(false);
            tpSEFAZ.PerformLayout();
            msMenu.ResumeLayout(false);
            msMenu.PerformLayout();
            pnFerramentas.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ResumeLayout(false);
        }

        /// <summary>
        /// Added to the form before the top and bottom docked panels. Later-added controls dock
        /// first, so this Fill panel takes only the space they leave. Reordering the Controls.Add
        /// calls changes the layout.
        /// </summary>
        private PanelControl pcNota;
        private XtraTabControl tabMDFe;
        private XtraTabPage tpPrincipal;
        private Panel pagina1;
        private Label label16;
        private zCaixaCombo cboTipoEmitente;
        private zBotao btInfoCIOT;
        private zCaixaCPFCNPJ txtCIOT_CPFCNPJ;
        private Label label9;
        private zBotao btNumeroMDFe;
        private Label label7;
        private GroupControl gpPercurso;
        private ListView listaPercursos;
        private ColumnHeader lvSiglaUF;
        private ColumnHeader lvEstado;
        private Panel panel4;
        private SimpleButton btExcluirPercurso;
        private SimpleButton btIncluirPercurso;
        private zCaixaCodigoNumerico txtCIOT_Numero;
        private GroupControl gpNFes;
        /// <summary>
        /// Read-only and with no user-added rows, so rows change only through the include, alter
        /// and delete buttons. RowsAdded and RowsRemoved are hooked to keep the quantity, value and
        /// weight totals in step.
        /// </summary>
        private zGrade dgvNFes;
        /// <summary>
        /// Hidden column bound to idMDFeItem. It keeps each row's item id without showing it.
        /// </summary>
        private DataGridViewTextBoxColumn xcolidMDFeItem;
        /// <summary>
        /// Formatted "D9", which pads integers only (for example 123 becomes 000000123). A
        /// non-integer bound value is shown unformatted.
        /// </summary>
        private DataGridViewTextBoxColumn colNumero;
        /// <summary>
        /// Formatted "D3", so series 1 shows as 001, matching the three-digit txtSerie.
        /// </summary>
        private DataGridViewTextBoxColumn colSerie;
        private DataGridViewTextBoxColumn colValor;
        private DataGridViewTextBoxColumn colPeso;
        private DataGridViewTextBoxColumn colNome;
        private DataGridViewTextBoxColumn colUFDescar;
        private DataGridViewTextBoxColumn colCidade;
        private DataGridViewTextBoxColumn colChave;
        private Panel panel3;
        private SimpleButton btExcluirNFe;
        private SimpleButton btAlterarNFe;
        private SimpleButton btIncluirNFe;
        private Label label26;
        private Label lblTotalQtd;
        private LabelControl labelControl5;
        private Label label27;
        private Label lblTotalValor;
        private LabelControl labelControl4;
        private Label label30;
        private Label lblTotalPeso;
        private GroupControl gpCondutores;
        private ListView listaCondutores;
        private ColumnHeader lvcCondutCPF;
        private ColumnHeader lvcCondutNome;
        private Panel panel1;
        private SimpleButton btExcluirCondutor;
        private SimpleButton btIncluirCondutor;
        private zCaixaCombo cboCidadeIni;
        private Label label6;
        private zCaixaCombo cboUFIni;
        private zCaixaCombo cboReboque;
        private ContextMenuStrip ctxMenu;
        private ToolStripMenuItem mnuCtxNovo;
        private ToolStripMenuItem mnuCtxAlterar;
        private Label label1;
        private Label label80;
        /// <summary>
        /// Shares ctxMenu and the Combos_MouseDown handler with cboReboque. The same menu items
        /// therefore serve whichever combo opened them.
        /// </summary>
        private zCaixaCombo cboVeiculo;
        private Label label12;
        private zCaixaHoras txtHEmissao;
        private Label lblSerieNota;
        private zCaixaCodigoNumerico txtSerie;
        /// <summary>
        /// Disabled by default and limited to 9 digits. Leaving it or txtSerie runs
        /// VerExistMDFe_Leave, which checks the pair against stored manifests.
        /// </summary>
        private zCaixaCodigoNumerico txtNumNF;
        private Label lblNumeroNota;
        private zCaixaDatas txtDEmissao;
        private Label label8;
        private zCaixaCombo cboUFFim;
        private Label label4;
        /// <summary>
        /// Hidden overlay placed over the number and series boxes. It is shown when a manifest with
        /// the entered data already exists, and btExibirDadosMDFe then loads it.
        /// </summary>
        private zPainel pnNotaExistente;
        private Label label79;
        private SimpleButton btExibirDadosMDFe;
        private XtraTabPage tpInfo;
        private GroupControl gpInfoAdicional;
        private zCaixaTexto txtInfoAdicional;
        private SplitterControl split1;
        private GroupControl gpInfoComplementar;
        private zBotao btObs;
        private zCaixaTexto txtInfoComplementar;
        private Panel panel9;
        private Panel panel8;
        private GroupControl groupControl2;
        private ListView listAverbacoes;
        private ColumnHeader lvcNAver;
        private Panel panel7;
        private SimpleButton btAverbacaoEditar;
        private Panel panel10;
        private GroupControl groupControl1;
        private Panel painelSeguro;
        private zCaixaTexto txtNApol;
        private Label label19;
        private zCaixaCPFCNPJ txtCNPJXSeg;
        private Label label25;
        private zCaixaTexto txtXSeg;
        private zCaixaCPFCNPJ txtCNPJResp;
        private Label label21;
        private Label label22;
        private Label label24;
        private zCaixaCombo cboRespSeg;
        private Panel panel5;
        private GroupControl gpRNTRC;
        private Panel painelRNTRC;
        private Label label17;
        private zCaixaCodigoNumerico txtNCM;
        private Label label15;
        private Label label14;
        private zCaixaCodigoNumerico txtCEPLocalDescarrega;
        private zCaixaCodigoNumerico txtCEPLocalCarrega;
        private zCaixaTexto txtxProd;
        private Label label13;
        private Label label11;
        private zCaixaCombo cboTpCarga;
        private Label label10;
        private zCaixaCombo cboTpTransp;
        private XtraTabPage tpAtividade;
        private GroupControl pcStatus;
        private Panel pnlstInfo;
        private ListBox lbLog;
        private XtraTabPage tpSEFAZ;
        private zBotao btConsultar;
        private Label lblChaveAcesso;
        private zCaixaTexto txtDataEncerramento;
        private Label label3;
        private zCaixaTexto txtProtocoloEncerramento;
        private Label label5;
        private zCaixaTexto txtDataAutorizacao;
        private Label label105;
        private zBotao btSalvarProtocolo;
        private zBotao btAlterarProtocolo;
        private zCaixaTexto txtDataCancelamento;
        private Label label18;
        private zCaixaTexto txtProtocoloCancelamento;
        private zCaixaTexto txtProtocoloAutorizacao;
        private zCaixaTexto txtRecibo;
        private zCaixaTexto txtChaveAcesso;
        private Label lblRecibo;
        private Label lblProtocoloC;
        private Label lblProtocoloA;
        /// <summary>
        /// Image keys are set by index. Code that looks images up by name relies on these three
        /// entries.
        /// </summary>
        private ImageList imageList1;
        private MenuStrip msMenu;
        private ToolStripMenuItem mnuOpcoes;
        private ToolStripMenuItem mnuNovo;
        private ToolStripMenuItem mnuGravar;
        private ToolStripMenuItem mnuAlterar;
        private ToolStripSeparator mnuOpcoesDivisor2;
        private ToolStripMenuItem mnuEnviar;
        private ToolStripMenuItem mnuImprimirDAMDFe;
        private ToolStripMenuItem mnuEnviarEmail;
        private ToolStripMenuItem mnuIncluirCondutor;
        private ToolStripMenuItem mnuEncerrar;
        private ToolStripSeparator mnuOpcoesDivisor3;
        private ToolStripMenuItem mnuConsultarMDFe;
        private ToolStripMenuItem mnuCancelarMDFe;
        private ToolStripSeparator mnuOpcoesDivisor4;
        private ToolStripMenuItem mnuFechar;
        private ToolStripMenuItem mnuFerramentas;
        private ToolStripMenuItem mnuSalvarXML;
        private ToolStripMenuItem mnuConsultarSEFAZ;
        private ToolStripSeparator mnuFerramentasDivisor1;
        private ToolStripMenuItem mnuHP;
        private Panel pnFerramentas;
        private Panel panel2;
        private Label lblTitulo;
        private Panel pnDivisor2;
        private PanelControl panelControl1;
        private Label lblRodape;
        private zBotao btCaminhoXML;
        /// <summary>
        /// Created on components and bound to btInfoCIOT and btObs through SetSuperTip.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTip;
    }
}
