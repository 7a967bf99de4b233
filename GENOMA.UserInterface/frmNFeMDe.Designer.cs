using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace GENOMA.UserInterface
{
    partial class frmNFeMDe : Form
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFeMDe));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpConsultarSEFAZ = new DevExpress.XtraTab.XtraTabPage();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btImprimirHTML = new zFerramentas.zBotao();
            this.gpLista = new DevExpress.XtraEditors.GroupControl();
            this.btFiltrar = new zFerramentas.zBotao();
            this.listaNotas = new System.Windows.Forms.ListView();
            this.lvcStatus = new System.Windows.Forms.ColumnHeader();
            this.lvcNumNF = new System.Windows.Forms.ColumnHeader();
            this.lvcModelo = new System.Windows.Forms.ColumnHeader();
            this.lvcSerie = new System.Windows.Forms.ColumnHeader();
            this.lvcEmissaoNF = new System.Windows.Forms.ColumnHeader();
            this.lvcEmitente = new System.Windows.Forms.ColumnHeader();
            this.lvcCPFCNPJNF = new System.Windows.Forms.ColumnHeader();
            this.lvcValorTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcChave = new System.Windows.Forms.ColumnHeader();
            this.tpPrincipal = new DevExpress.XtraTab.XtraTabPage();
            this.gpListaMDe = new DevExpress.XtraEditors.GroupControl();
            this.listaMDe = new System.Windows.Forms.ListView();
            this.cProtocolo = new System.Windows.Forms.ColumnHeader();
            this.cEvento = new System.Windows.Forms.ColumnHeader();
            this.btConsultar = new zFerramentas.zBotao();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblProtocolo = new System.Windows.Forms.Label();
            this.txtProtocolo = new zFerramentas.zCaixaTexto();
            this.lblCaracteres = new System.Windows.Forms.Label();
            this.txtJustificativa = new zFerramentas.zCaixaTexto();
            this.lblJustificativa = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cboEvento = new zFerramentas.zCaixaCombo();
            this.btImpXML = new zFerramentas.zBotao();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNumNota = new zFerramentas.zCaixaTexto();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSerie = new zFerramentas.zCaixaTexto();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMesAno = new zFerramentas.zCaixaTexto();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEstado = new zFerramentas.zCaixaTexto();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCNPJ = new zFerramentas.zCaixaTexto();
            this.label2 = new System.Windows.Forms.Label();
            this.txtChaveNFe = new zFerramentas.zCaixaTexto();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.btDownload = new DevExpress.XtraEditors.SimpleButton();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btEnviar = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.gpFiltro = new DevExpress.XtraEditors.GroupControl();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.label13 = new System.Windows.Forms.Label();
            this.txtOutrasInfo = new zFerramentas.zCaixaTexto();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtValorFim = new zFerramentas.zCaixaValores();
            this.txtValorIni = new zFerramentas.zCaixaValores();
            this.txtEmissaoFim = new zFerramentas.zCaixaDatas();
            this.txtEmissaoIni = new zFerramentas.zCaixaDatas();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.tabPrincipal).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpConsultarSEFAZ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpLista)).BeginInit();
            this.gpLista.SuspendLayout();
            this.tpPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpListaMDe)).BeginInit();
            this.gpListaMDe.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpFiltro)).BeginInit();
            this.gpFiltro.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabPrincipal);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(784, 517);
            this.panelControl1.TabIndex = 6;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(5, 5);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpConsultarSEFAZ;
            this.tabPrincipal.Size = new System.Drawing.Size(777, 468);
            this.tabPrincipal.TabIndex = 603;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpConsultarSEFAZ,
            this.tpPrincipal});
            this.tabPrincipal.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabPrincipal_SelectedPageChanged);
            // 
            // tpConsultarSEFAZ
            // 
            this.tpConsultarSEFAZ.Controls.Add(this.lblInfo);
            this.tpConsultarSEFAZ.Controls.Add(this.btImprimirHTML);
            this.tpConsultarSEFAZ.Controls.Add(this.gpLista);
            this.tpConsultarSEFAZ.Name = "tpConsultarSEFAZ";
            this.tpConsultarSEFAZ.Padding = new System.Windows.Forms.Padding(8);
            this.tpConsultarSEFAZ.Size = new System.Drawing.Size(771, 442);
            this.tpConsultarSEFAZ.Text = "Consulta SEFAZ";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfo.Location = new System.Drawing.Point(46, 11);
            this.lblInfo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 8);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(463, 68);
            this.lblInfo.TabIndex = 613;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            // 
            // btImprimirHTML
            // 
            this.btImprimirHTML.BackColor = System.Drawing.Color.Transparent;
            this.btImprimirHTML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btImprimirHTML.Cursor = System.Windows.Forms.Cursors.Default;
            this.btImprimirHTML.FlatAppearance.BorderSize = 0;
            this.btImprimirHTML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btImprimirHTML.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImprimirHTML.ForeColor = System.Drawing.Color.Navy;
            this.btImprimirHTML.Image = global::GENOMA.UserInterface.Properties.Resources.VerOk;
            this.btImprimirHTML.ImagemClique = null;
            this.btImprimirHTML.ImagemFundo = null;
            this.btImprimirHTML.ImagemInativo = null;
            this.btImprimirHTML.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btImprimirHTML.ImagemMouse")));
            this.btImprimirHTML.Location = new System.Drawing.Point(8, 11);
            this.btImprimirHTML.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btImprimirHTML.Name = "btImprimirHTML";
            this.btImprimirHTML.Size = new System.Drawing.Size(32, 32);
            this.btImprimirHTML.TabIndex = 612;
            this.btImprimirHTML.UseVisualStyleBackColor = false;
            // 
            // gpLista
            // 
            this.gpLista.Controls.Add(this.btFiltrar);
            this.gpLista.Controls.Add(this.listaNotas);
            this.gpLista.Location = new System.Drawing.Point(11, 90);
            this.gpLista.Name = "gpLista";
            this.gpLista.Size = new System.Drawing.Size(749, 341);
            this.gpLista.TabIndex = 48;
            this.gpLista.Text = "Relação de NFe\'s emitidas para {0}:";
            // 
            // btFiltrar
            // 
            this.btFiltrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFiltrar.BackColor = System.Drawing.Color.Transparent;
            this.btFiltrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btFiltrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btFiltrar.FlatAppearance.BorderSize = 0;
            this.btFiltrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btFiltrar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btFiltrar.ForeColor = System.Drawing.Color.Navy;
            this.btFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btFiltrar.ImagemClique = null;
            this.btFiltrar.ImagemFundo = null;
            this.btFiltrar.ImagemInativo = null;
            this.btFiltrar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btFiltrar.ImagemMouse")));
            this.btFiltrar.Location = new System.Drawing.Point(728, 0);
            this.btFiltrar.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btFiltrar.Name = "btFiltrar";
            this.btFiltrar.Size = new System.Drawing.Size(21, 21);
            this.btFiltrar.TabIndex = 36;
            this.btFiltrar.UseVisualStyleBackColor = false;
            this.btFiltrar.Click += new System.EventHandler(this.Filtrar_Click);
            // 
            // listaNotas
            // 
            this.listaNotas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaNotas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcStatus,
            this.lvcNumNF,
            this.lvcModelo,
            this.lvcSerie,
            this.lvcEmissaoNF,
            this.lvcEmitente,
            this.lvcCPFCNPJNF,
            this.lvcValorTotal,
            this.lvcChave});
            this.listaNotas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaNotas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaNotas.FullRowSelect = true;
            this.listaNotas.GridLines = true;
            this.listaNotas.HideSelection = false;
            this.listaNotas.Location = new System.Drawing.Point(2, 22);
            this.listaNotas.MultiSelect = false;
            this.listaNotas.Name = "listaNotas";
            this.listaNotas.Size = new System.Drawing.Size(745, 317);
            this.listaNotas.TabIndex = 35;
            this.listaNotas.UseCompatibleStateImageBehavior = false;
            this.listaNotas.View = System.Windows.Forms.View.Details;
            this.listaNotas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listaNotas_KeyDown);
            // 
            // lvcStatus
            // 
            this.lvcStatus.Text = "Status";
            this.lvcStatus.Width = 75;
            // 
            // lvcNumNF
            // 
            this.lvcNumNF.Text = "Nº da NF";
            this.lvcNumNF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumNF.Width = 75;
            // 
            // lvcModelo
            // 
            this.lvcModelo.Text = "Modelo";
            this.lvcModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcModelo.Width = 30;
            // 
            // lvcSerie
            // 
            this.lvcSerie.Text = "Série";
            this.lvcSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcSerie.Width = 30;
            // 
            // lvcEmissaoNF
            // 
            this.lvcEmissaoNF.Text = "Emissão";
            this.lvcEmissaoNF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcEmissaoNF.Width = 70;
            // 
            // lvcEmitente
            // 
            this.lvcEmitente.Text = "Emitente";
            this.lvcEmitente.Width = 240;
            // 
            // lvcCPFCNPJNF
            // 
            this.lvcCPFCNPJNF.Text = "CPF ou CNPJ";
            this.lvcCPFCNPJNF.Width = 115;
            // 
            // lvcValorTotal
            // 
            this.lvcValorTotal.Text = "Valor da NF";
            this.lvcValorTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValorTotal.Width = 90;
            // 
            // lvcChave
            // 
            this.lvcChave.Text = "Chave de acesso da Nota Fiscal Eletrônica";
            this.lvcChave.Width = 300;
            // 
            // tpPrincipal
            // 
            this.tpPrincipal.Controls.Add(this.gpListaMDe);
            this.tpPrincipal.Controls.Add(this.btConsultar);
            this.tpPrincipal.Controls.Add(this.labelControl2);
            this.tpPrincipal.Controls.Add(this.lblProtocolo);
            this.tpPrincipal.Controls.Add(this.txtProtocolo);
            this.tpPrincipal.Controls.Add(this.lblCaracteres);
            this.tpPrincipal.Controls.Add(this.txtJustificativa);
            this.tpPrincipal.Controls.Add(this.lblJustificativa);
            this.tpPrincipal.Controls.Add(this.label8);
            this.tpPrincipal.Controls.Add(this.cboEvento);
            this.tpPrincipal.Controls.Add(this.btImpXML);
            this.tpPrincipal.Controls.Add(this.labelControl1);
            this.tpPrincipal.Controls.Add(this.label7);
            this.tpPrincipal.Controls.Add(this.txtNumNota);
            this.tpPrincipal.Controls.Add(this.label6);
            this.tpPrincipal.Controls.Add(this.txtSerie);
            this.tpPrincipal.Controls.Add(this.label5);
            this.tpPrincipal.Controls.Add(this.txtMesAno);
            this.tpPrincipal.Controls.Add(this.label4);
            this.tpPrincipal.Controls.Add(this.txtEstado);
            this.tpPrincipal.Controls.Add(this.label3);
            this.tpPrincipal.Controls.Add(this.txtCNPJ);
            this.tpPrincipal.Controls.Add(this.label2);
            this.tpPrincipal.Controls.Add(this.txtChaveNFe);
            this.tpPrincipal.Name = "tpPrincipal";
            this.tpPrincipal.Padding = new System.Windows.Forms.Padding(8);
            this.tpPrincipal.Size = new System.Drawing.Size(771, 442);
            this.tpPrincipal.Text = "Manifesto";
            // 
            // gpListaMDe
            // 
            this.gpListaMDe.Controls.Add(this.listaMDe);
            this.gpListaMDe.Location = new System.Drawing.Point(462, 11);
            this.gpListaMDe.Name = "gpListaMDe";
            this.gpListaMDe.Size = new System.Drawing.Size(298, 420);
            this.gpListaMDe.TabIndex = 47;
            this.gpListaMDe.Text = "Relação de MDe\'s para a mesma Chave NFe:";
            // 
            // listaMDe
            // 
            this.listaMDe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaMDe.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cProtocolo,
            this.cEvento});
            this.listaMDe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaMDe.FullRowSelect = true;
            this.listaMDe.GridLines = true;
            this.listaMDe.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaMDe.HideSelection = false;
            this.listaMDe.Location = new System.Drawing.Point(2, 22);
            this.listaMDe.Name = "listaMDe";
            this.listaMDe.Size = new System.Drawing.Size(294, 396);
            this.listaMDe.TabIndex = 34;
            this.listaMDe.UseCompatibleStateImageBehavior = false;
            this.listaMDe.View = System.Windows.Forms.View.SmallIcon;
            // 
            // cProtocolo
            // 
            this.cProtocolo.Text = "Protocolo";
            this.cProtocolo.Width = 200;
            // 
            // cEvento
            // 
            this.cEvento.Text = "Evento";
            this.cEvento.Width = 350;
            // 
            // btConsultar
            // 
            this.btConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btConsultar.BackColor = System.Drawing.Color.Transparent;
            this.btConsultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btConsultar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btConsultar.Enabled = false;
            this.btConsultar.FlatAppearance.BorderSize = 0;
            this.btConsultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btConsultar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btConsultar.ForeColor = System.Drawing.Color.Navy;
            this.btConsultar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btConsultar.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btConsultar.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btConsultar.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btConsultar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btConsultar.Location = new System.Drawing.Point(243, 393);
            this.btConsultar.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btConsultar.Name = "btConsultar";
            this.btConsultar.Size = new System.Drawing.Size(21, 21);
            this.btConsultar.TabIndex = 9;
            this.btConsultar.UseVisualStyleBackColor = false;
            this.btConsultar.Click += new System.EventHandler(this.btConsultar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(6, 372);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(450, 15);
            this.labelControl2.TabIndex = 46;
            // 
            // lblProtocolo
            // 
            this.lblProtocolo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblProtocolo.AutoSize = true;
            this.lblProtocolo.Enabled = false;
            this.lblProtocolo.Location = new System.Drawing.Point(59, 396);
            this.lblProtocolo.Name = "lblProtocolo";
            this.lblProtocolo.Size = new System.Drawing.Size(55, 13);
            this.lblProtocolo.TabIndex = 45;
            this.lblProtocolo.Text = "Protocolo:";
            // 
            // txtProtocolo
            // 
            this.txtProtocolo.AceitarEditar = false;
            this.txtProtocolo.AceitarVazio = true;
            this.txtProtocolo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtProtocolo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProtocolo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtProtocolo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtProtocolo.DisableCaret = false;
            this.txtProtocolo.DisableSelection = false;
            this.txtProtocolo.Enabled = false;
            this.txtProtocolo.EnterToTab = true;
            this.txtProtocolo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProtocolo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtProtocolo.Location = new System.Drawing.Point(120, 393);
            this.txtProtocolo.Name = "txtProtocolo";
            this.txtProtocolo.Size = new System.Drawing.Size(120, 21);
            this.txtProtocolo.TabIndex = 8;
            this.txtProtocolo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtProtocolo.TextChanged += new System.EventHandler(this.txtProtocolo_TextChanged);
            // 
            // lblCaracteres
            // 
            this.lblCaracteres.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCaracteres.AutoSize = true;
            this.lblCaracteres.Enabled = false;
            this.lblCaracteres.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaracteres.ForeColor = System.Drawing.Color.Gray;
            this.lblCaracteres.Location = new System.Drawing.Point(122, 356);
            this.lblCaracteres.Name = "lblCaracteres";
            this.lblCaracteres.Size = new System.Drawing.Size(19, 13);
            this.lblCaracteres.TabIndex = 43;
            this.lblCaracteres.Text = "...";
            // 
            // txtJustificativa
            // 
            this.txtJustificativa.AceitarEditar = true;
            this.txtJustificativa.AceitarVazio = true;
            this.txtJustificativa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtJustificativa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtJustificativa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtJustificativa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtJustificativa.DisableCaret = false;
            this.txtJustificativa.DisableSelection = false;
            this.txtJustificativa.Enabled = false;
            this.txtJustificativa.EnterToTab = true;
            this.txtJustificativa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJustificativa.Location = new System.Drawing.Point(120, 242);
            this.txtJustificativa.MaxLength = 255;
            this.txtJustificativa.Multiline = true;
            this.txtJustificativa.Name = "txtJustificativa";
            this.txtJustificativa.Size = new System.Drawing.Size(280, 111);
            this.txtJustificativa.TabIndex = 7;
            this.txtJustificativa.TextChanged += new System.EventHandler(this.txtJustificativa_TextChanged);
            // 
            // lblJustificativa
            // 
            this.lblJustificativa.AutoSize = true;
            this.lblJustificativa.Enabled = false;
            this.lblJustificativa.Location = new System.Drawing.Point(49, 245);
            this.lblJustificativa.Name = "lblJustificativa";
            this.lblJustificativa.Size = new System.Drawing.Size(65, 13);
            this.lblJustificativa.TabIndex = 42;
            this.lblJustificativa.Text = "Justificativa:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(70, 218);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 13);
            this.label8.TabIndex = 41;
            this.label8.Text = "Evento:";
            // 
            // cboEvento
            // 
            this.cboEvento.AceitarIndiceZero = true;
            this.cboEvento.AceitarVazio = true;
            this.cboEvento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboEvento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboEvento.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboEvento.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboEvento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEvento.EnterToTab = true;
            this.cboEvento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboEvento.FormattingEnabled = true;
            this.cboEvento.Items.AddRange(new object[] {
            "210200 - CONFIRMAÇÃO DA OPERAÇÃO",
            "210210 - CIÊNCIA DA OPERAÇÃO",
            "210220 - DESCONHECIMENTO DA OPERAÇÃO",
            "210240 - OPERAÇÃO NÃO REALIZADA"});
            this.cboEvento.Location = new System.Drawing.Point(120, 215);
            this.cboEvento.Name = "cboEvento";
            this.cboEvento.Size = new System.Drawing.Size(280, 21);
            this.cboEvento.TabIndex = 6;
            this.cboEvento.SelectionChangeCommitted += new System.EventHandler(this.cboEvento_SelectionChangeCommitted);
            // 
            // btImpXML
            // 
            this.btImpXML.BackColor = System.Drawing.Color.Transparent;
            this.btImpXML.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btImpXML.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btImpXML.FlatAppearance.BorderSize = 0;
            this.btImpXML.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btImpXML.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImpXML.ForeColor = System.Drawing.Color.Navy;
            this.btImpXML.Image = global::GENOMA.UserInterface.Properties.Resources.ImportarX;
            this.btImpXML.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btImpXML.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btImpXML.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.branco_16x16;
            this.btImpXML.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btImpXML.Location = new System.Drawing.Point(403, 31);
            this.btImpXML.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btImpXML.Name = "btImpXML";
            this.btImpXML.Size = new System.Drawing.Size(21, 21);
            this.btImpXML.TabIndex = 10;
            this.btImpXML.UseVisualStyleBackColor = false;
            this.btImpXML.Click += new System.EventHandler(this.btImpXML_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(6, 194);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(450, 15);
            this.labelControl1.TabIndex = 38;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(53, 170);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Nº da nota:";
            // 
            // txtNumNota
            // 
            this.txtNumNota.AceitarEditar = false;
            this.txtNumNota.AceitarVazio = true;
            this.txtNumNota.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNumNota.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNumNota.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumNota.DisableCaret = false;
            this.txtNumNota.DisableSelection = false;
            this.txtNumNota.EnterToTab = true;
            this.txtNumNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumNota.Location = new System.Drawing.Point(120, 167);
            this.txtNumNota.Name = "txtNumNota";
            this.txtNumNota.Size = new System.Drawing.Size(64, 21);
            this.txtNumNota.TabIndex = 5;
            this.txtNumNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(80, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Série:";
            // 
            // txtSerie
            // 
            this.txtSerie.AceitarEditar = false;
            this.txtSerie.AceitarVazio = true;
            this.txtSerie.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSerie.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSerie.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSerie.DisableCaret = false;
            this.txtSerie.DisableSelection = false;
            this.txtSerie.EnterToTab = true;
            this.txtSerie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerie.Location = new System.Drawing.Point(120, 140);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(32, 21);
            this.txtSerie.TabIndex = 4;
            this.txtSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(54, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Mês e ano:";
            // 
            // txtMesAno
            // 
            this.txtMesAno.AceitarEditar = false;
            this.txtMesAno.AceitarVazio = true;
            this.txtMesAno.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMesAno.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMesAno.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtMesAno.DisableCaret = false;
            this.txtMesAno.DisableSelection = false;
            this.txtMesAno.EnterToTab = true;
            this.txtMesAno.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMesAno.Location = new System.Drawing.Point(120, 86);
            this.txtMesAno.Name = "txtMesAno";
            this.txtMesAno.Size = new System.Drawing.Size(120, 21);
            this.txtMesAno.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(71, 62);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Estado:";
            // 
            // txtEstado
            // 
            this.txtEstado.AceitarEditar = false;
            this.txtEstado.AceitarVazio = true;
            this.txtEstado.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEstado.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEstado.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEstado.DisableCaret = false;
            this.txtEstado.DisableSelection = false;
            this.txtEstado.EnterToTab = true;
            this.txtEstado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEstado.Location = new System.Drawing.Point(120, 59);
            this.txtEstado.Name = "txtEstado";
            this.txtEstado.Size = new System.Drawing.Size(280, 21);
            this.txtEstado.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(77, 116);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "CNPJ:";
            // 
            // txtCNPJ
            // 
            this.txtCNPJ.AceitarEditar = false;
            this.txtCNPJ.AceitarVazio = true;
            this.txtCNPJ.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCNPJ.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCNPJ.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCNPJ.DisableCaret = false;
            this.txtCNPJ.DisableSelection = false;
            this.txtCNPJ.EnterToTab = true;
            this.txtCNPJ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCNPJ.Location = new System.Drawing.Point(120, 113);
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Size = new System.Drawing.Size(120, 21);
            this.txtCNPJ.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Chave da NFe:";
            // 
            // txtChaveNFe
            // 
            this.txtChaveNFe.AceitarEditar = true;
            this.txtChaveNFe.AceitarVazio = true;
            this.txtChaveNFe.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtChaveNFe.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtChaveNFe.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtChaveNFe.DisableCaret = false;
            this.txtChaveNFe.DisableSelection = false;
            this.txtChaveNFe.EnterToTab = true;
            this.txtChaveNFe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtChaveNFe.Location = new System.Drawing.Point(120, 32);
            this.txtChaveNFe.MaxLength = 44;
            this.txtChaveNFe.Name = "txtChaveNFe";
            this.txtChaveNFe.Size = new System.Drawing.Size(280, 21);
            this.txtChaveNFe.TabIndex = 0;
            this.txtChaveNFe.Leave += new System.EventHandler(this.txtChaveNFe_Leave);
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.lblQtdRegistros);
            this.pnBotoes.Controls.Add(this.btAtualizar);
            this.pnBotoes.Controls.Add(this.btDownload);
            this.pnBotoes.Controls.Add(this.btImprimir);
            this.pnBotoes.Controls.Add(this.btNovo);
            this.pnBotoes.Controls.Add(this.btEnviar);
            this.pnBotoes.Controls.Add(this.btSair);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 473);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.pnBotoes.Size = new System.Drawing.Size(777, 42);
            this.pnBotoes.TabIndex = 600;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdRegistros.Location = new System.Drawing.Point(28, 0);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblQtdRegistros.Size = new System.Drawing.Size(300, 42);
            this.lblQtdRegistros.TabIndex = 605;
            this.lblQtdRegistros.Text = "...";
            this.lblQtdRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btAtualizar
            // 
            this.btAtualizar.BackColor = System.Drawing.Color.Transparent;
            this.btAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAtualizar.Enabled = false;
            this.btAtualizar.FlatAppearance.BorderSize = 0;
            this.btAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.ForeColor = System.Drawing.Color.Navy;
            this.btAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btAtualizar.ImagemClique = null;
            this.btAtualizar.ImagemFundo = null;
            this.btAtualizar.ImagemInativo = null;
            this.btAtualizar.ImagemMouse = null;
            this.btAtualizar.Location = new System.Drawing.Point(8, 0);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(20, 42);
            this.btAtualizar.TabIndex = 606;
            this.btAtualizar.UseVisualStyleBackColor = false;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // btDownload
            // 
            this.btDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDownload.Enabled = false;
            this.btDownload.Location = new System.Drawing.Point(450, 9);
            this.btDownload.Name = "btDownload";
            this.btDownload.Size = new System.Drawing.Size(75, 23);
            this.btDownload.TabIndex = 601;
            this.btDownload.Text = "&Download";
            this.btDownload.Click += new System.EventHandler(this.btDownload_Click);
            // 
            // btImprimir
            // 
            this.btImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImprimir.Enabled = false;
            this.btImprimir.Location = new System.Drawing.Point(612, 9);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(75, 23);
            this.btImprimir.TabIndex = 603;
            this.btImprimir.Text = "I&mprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Enabled = false;
            this.btNovo.Location = new System.Drawing.Point(369, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Manifestar";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btEnviar
            // 
            this.btEnviar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEnviar.Enabled = false;
            this.btEnviar.Location = new System.Drawing.Point(531, 9);
            this.btEnviar.Name = "btEnviar";
            this.btEnviar.Size = new System.Drawing.Size(75, 23);
            this.btEnviar.TabIndex = 602;
            this.btEnviar.Text = "&Enviar";
            this.btEnviar.Click += new System.EventHandler(this.btEnviar_Click);
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Enabled = false;
            this.btSair.Location = new System.Drawing.Point(693, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(75, 23);
            this.btSair.TabIndex = 604;
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // gpFiltro
            // 
            this.gpFiltro.Controls.Add(this.btOk);
            this.gpFiltro.Controls.Add(this.btFechar);
            this.gpFiltro.Controls.Add(this.label13);
            this.gpFiltro.Controls.Add(this.txtOutrasInfo);
            this.gpFiltro.Controls.Add(this.label12);
            this.gpFiltro.Controls.Add(this.label11);
            this.gpFiltro.Controls.Add(this.label9);
            this.gpFiltro.Controls.Add(this.txtValorFim);
            this.gpFiltro.Controls.Add(this.txtValorIni);
            this.gpFiltro.Controls.Add(this.txtEmissaoFim);
            this.gpFiltro.Controls.Add(this.txtEmissaoIni);
            this.gpFiltro.Controls.Add(this.label10);
            this.gpFiltro.Location = new System.Drawing.Point(150, 23);
            this.gpFiltro.Name = "gpFiltro";
            this.gpFiltro.Size = new System.Drawing.Size(483, 178);
            this.gpFiltro.TabIndex = 614;
            this.gpFiltro.Text = "Aplicar filtros:";
            this.gpFiltro.Visible = false;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(299, 132);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 66;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(380, 132);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 67;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.Filtrar_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(42, 97);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(101, 13);
            this.label13.TabIndex = 70;
            this.label13.Text = "Outras informações:";
            // 
            // txtOutrasInfo
            // 
            this.txtOutrasInfo.AceitarEditar = true;
            this.txtOutrasInfo.AceitarVazio = true;
            this.txtOutrasInfo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOutrasInfo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtOutrasInfo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtOutrasInfo.DisableCaret = false;
            this.txtOutrasInfo.DisableSelection = false;
            this.txtOutrasInfo.EnterToTab = true;
            this.txtOutrasInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutrasInfo.Location = new System.Drawing.Point(149, 94);
            this.txtOutrasInfo.MaxLength = 50;
            this.txtOutrasInfo.Name = "txtOutrasInfo";
            this.txtOutrasInfo.Size = new System.Drawing.Size(306, 21);
            this.txtOutrasInfo.TabIndex = 65;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(230, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(13, 13);
            this.label12.TabIndex = 68;
            this.label12.Text = "e";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(50, 70);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(93, 13);
            this.label11.TabIndex = 67;
            this.label11.Text = "Valor da NF entre:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(230, 43);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 66;
            this.label9.Text = "e";
            // 
            // txtValorFim
            // 
            this.txtValorFim.AceitarEditar = true;
            this.txtValorFim.AceitarNegativo = false;
            this.txtValorFim.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorFim.CasasDecimais = ((short)(2));
            this.txtValorFim.EnterToTab = true;
            this.txtValorFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorFim.ForeColor = System.Drawing.Color.Black;
            this.txtValorFim.Location = new System.Drawing.Point(249, 67);
            this.txtValorFim.Name = "txtValorFim";
            this.txtValorFim.Porcentagem = false;
            this.txtValorFim.Size = new System.Drawing.Size(75, 21);
            this.txtValorFim.TabIndex = 64;
            this.txtValorFim.Text = "0,00";
            this.txtValorFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFim.UserAlterPercent = false;
            // 
            // txtValorIni
            // 
            this.txtValorIni.AceitarEditar = true;
            this.txtValorIni.AceitarNegativo = false;
            this.txtValorIni.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorIni.CasasDecimais = ((short)(2));
            this.txtValorIni.EnterToTab = true;
            this.txtValorIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorIni.ForeColor = System.Drawing.Color.Black;
            this.txtValorIni.Location = new System.Drawing.Point(149, 67);
            this.txtValorIni.Name = "txtValorIni";
            this.txtValorIni.Porcentagem = false;
            this.txtValorIni.Size = new System.Drawing.Size(75, 21);
            this.txtValorIni.TabIndex = 63;
            this.txtValorIni.Text = "0,00";
            this.txtValorIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorIni.UserAlterPercent = false;
            // 
            // txtEmissaoFim
            // 
            this.txtEmissaoFim.AceitarEditar = true;
            this.txtEmissaoFim.AceitarVazio = true;
            this.txtEmissaoFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEmissaoFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEmissaoFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEmissaoFim.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEmissaoFim.EnterToTab = true;
            this.txtEmissaoFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmissaoFim.Location = new System.Drawing.Point(249, 40);
            this.txtEmissaoFim.MaxLength = 10;
            this.txtEmissaoFim.Name = "txtEmissaoFim";
            this.txtEmissaoFim.Size = new System.Drawing.Size(75, 21);
            this.txtEmissaoFim.TabIndex = 62;
            this.txtEmissaoFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmissaoFim.Valor = new System.DateTime(((long)(0)));
            this.txtEmissaoFim.ValorNullable = null;
            // 
            // txtEmissaoIni
            // 
            this.txtEmissaoIni.AceitarEditar = true;
            this.txtEmissaoIni.AceitarVazio = true;
            this.txtEmissaoIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEmissaoIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEmissaoIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEmissaoIni.EnterToTab = true;
            this.txtEmissaoIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmissaoIni.Location = new System.Drawing.Point(149, 40);
            this.txtEmissaoIni.MaxLength = 10;
            this.txtEmissaoIni.Name = "txtEmissaoIni";
            this.txtEmissaoIni.Size = new System.Drawing.Size(75, 21);
            this.txtEmissaoIni.TabIndex = 61;
            this.txtEmissaoIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmissaoIni.Valor = new System.DateTime(((long)(0)));
            this.txtEmissaoIni.ValorNullable = null;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(27, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(116, 13);
            this.label10.TabIndex = 63;
            this.label10.Text = "Data de emissão entre:";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(784, 42);
            this.label1.TabIndex = 5;
            this.label1.Text = "Manifestação do Destinatário";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmNFeMDe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 559);
            this.Controls.Add(this.gpFiltro);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFeMDe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Manifestação do Destinatário";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNFeMDe_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmNFeMDe_Shown);
            ((System.ComponentModel.ISupportInitialize)this.panelControl1).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.tabPrincipal).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpConsultarSEFAZ.ResumeLayout(false);
            this.tpConsultarSEFAZ.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpLista)).EndInit();
            this.gpLista.ResumeLayout(false);
            this.tpPrincipal.ResumeLayout(false);
            this.tpPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpListaMDe)).EndInit();
            this.gpListaMDe.ResumeLayout(false);
            this.pnBotoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpFiltro)).EndInit();
            this.gpFiltro.ResumeLayout(false);
            this.gpFiltro.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpPrincipal;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btEnviar;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaTexto txtChaveNFe;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zCaixaTexto txtNumNota;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zCaixaTexto txtSerie;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zCaixaTexto txtMesAno;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zCaixaTexto txtEstado;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaTexto txtCNPJ;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaCombo cboEvento;
        private zFerramentas.zBotao btImpXML;
        private System.Windows.Forms.Label label8;
        private zFerramentas.zCaixaTexto txtJustificativa;
        private System.Windows.Forms.Label lblJustificativa;
        private System.Windows.Forms.Label lblCaracteres;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label lblProtocolo;
        private zFerramentas.zCaixaTexto txtProtocolo;
        private zFerramentas.zBotao btConsultar;
        private DevExpress.XtraEditors.GroupControl gpListaMDe;
        private System.Windows.Forms.ListView listaMDe;
        private System.Windows.Forms.ColumnHeader cProtocolo;
        private System.Windows.Forms.ColumnHeader cEvento;
        private DevExpress.XtraTab.XtraTabPage tpConsultarSEFAZ;
        private DevExpress.XtraEditors.SimpleButton btDownload;
        private DevExpress.XtraEditors.GroupControl gpLista;
        private System.Windows.Forms.ListView listaNotas;
        private System.Windows.Forms.ColumnHeader lvcNumNF;
        private System.Windows.Forms.ColumnHeader lvcModelo;
        private System.Windows.Forms.ColumnHeader lvcSerie;
        private System.Windows.Forms.ColumnHeader lvcEmissaoNF;
        private System.Windows.Forms.ColumnHeader lvcEmitente;
        private System.Windows.Forms.ColumnHeader lvcCPFCNPJNF;
        private System.Windows.Forms.ColumnHeader lvcChave;
        private Label lblInfo;
        private zFerramentas.zBotao btImprimirHTML;
        private System.Windows.Forms.ColumnHeader lvcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.ColumnHeader lvcValorTotal;
        private DevExpress.XtraEditors.GroupControl gpFiltro;
        private zFerramentas.zCaixaDatas txtEmissaoFim;
        private zFerramentas.zCaixaDatas txtEmissaoIni;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private zFerramentas.zCaixaValores txtValorFim;
        private zFerramentas.zCaixaValores txtValorIni;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Label label13;
        private zFerramentas.zCaixaTexto txtOutrasInfo;
        private zFerramentas.zBotao btFiltrar;
    }
}
