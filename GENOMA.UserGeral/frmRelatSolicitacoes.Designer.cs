namespace GENOMA.UserGeral {
    partial class frmRelatSolicitacoes {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatSolicitacoes));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabSolicitacoes = new DevExpress.XtraTab.XtraTabControl();
            this.tpSolicitacoesP = new DevExpress.XtraTab.XtraTabPage();
            this.gpResposta = new DevExpress.XtraEditors.GroupControl();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.txtInfoSupervisor = new zFerramentas.zCaixaTexto();
            this.label1 = new System.Windows.Forms.Label();
            this.rbtNaoAutorizar = new System.Windows.Forms.RadioButton();
            this.rbtAutorizar = new System.Windows.Forms.RadioButton();
            this.listaP = new System.Windows.Forms.ListView();
            this.lvpCodigo = new System.Windows.Forms.ColumnHeader();
            this.lvpData = new System.Windows.Forms.ColumnHeader();
            this.lvpNome = new System.Windows.Forms.ColumnHeader();
            this.lvpAssunto = new System.Windows.Forms.ColumnHeader();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.label2 = new System.Windows.Forms.Label();
            this.lblInfoUsuario = new System.Windows.Forms.Label();
            this.tpSolicitacoesA = new DevExpress.XtraTab.XtraTabPage();
            this.listaA = new System.Windows.Forms.ListView();
            this.lvaCodigo = new System.Windows.Forms.ColumnHeader();
            this.lvaData = new System.Windows.Forms.ColumnHeader();
            this.lvaSolicitante = new System.Windows.Forms.ColumnHeader();
            this.lvaAssunto = new System.Windows.Forms.ColumnHeader();
            this.lvaComentario = new System.Windows.Forms.ColumnHeader();
            this.lvaSupervisor = new System.Windows.Forms.ColumnHeader();
            this.lvaResposta = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.tpSolicitacoesN = new DevExpress.XtraTab.XtraTabPage();
            this.listaN = new System.Windows.Forms.ListView();
            this.lvnCodigo = new System.Windows.Forms.ColumnHeader();
            this.lvnData = new System.Windows.Forms.ColumnHeader();
            this.lvnSolicitante = new System.Windows.Forms.ColumnHeader();
            this.lvnAssunto = new System.Windows.Forms.ColumnHeader();
            this.lvnComentario = new System.Windows.Forms.ColumnHeader();
            this.lvnSupervisor = new System.Windows.Forms.ColumnHeader();
            this.lvnResposta = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.tpSolicitacoesU = new DevExpress.XtraTab.XtraTabPage();
            this.btCalendario = new zFerramentas.zBotao();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label3 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.listaU = new System.Windows.Forms.ListView();
            this.lvuCodigo = new System.Windows.Forms.ColumnHeader();
            this.lvuData = new System.Windows.Forms.ColumnHeader();
            this.lvuSolicitante = new System.Windows.Forms.ColumnHeader();
            this.lvuAssunto = new System.Windows.Forms.ColumnHeader();
            this.lvuComentario = new System.Windows.Forms.ColumnHeader();
            this.lvuSupervisor = new System.Windows.Forms.ColumnHeader();
            this.lvuResposta = new System.Windows.Forms.ColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btResponder = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSolicitacoes)).BeginInit();
            this.tabSolicitacoes.SuspendLayout();
            this.tpSolicitacoesP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpResposta)).BeginInit();
            this.gpResposta.SuspendLayout();
            this.tpSolicitacoesA.SuspendLayout();
            this.tpSolicitacoesN.SuspendLayout();
            this.tpSolicitacoesU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabSolicitacoes);
            this.panelControl1.Controls.Add(this.panel2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(784, 519);
            this.panelControl1.TabIndex = 609;
            // 
            // tabSolicitacoes
            // 
            this.tabSolicitacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSolicitacoes.Location = new System.Drawing.Point(5, 5);
            this.tabSolicitacoes.Name = "tabSolicitacoes";
            this.tabSolicitacoes.SelectedTabPage = this.tpSolicitacoesP;
            this.tabSolicitacoes.Size = new System.Drawing.Size(777, 470);
            this.tabSolicitacoes.TabIndex = 603;
            this.tabSolicitacoes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpSolicitacoesP,
            this.tpSolicitacoesA,
            this.tpSolicitacoesN,
            this.tpSolicitacoesU});
            this.tabSolicitacoes.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabSolicitacoes_SelectedPageChanged);
            // 
            // tpSolicitacoesP
            // 
            this.tpSolicitacoesP.Controls.Add(this.gpResposta);
            this.tpSolicitacoesP.Controls.Add(this.listaP);
            this.tpSolicitacoesP.Controls.Add(this.splitterControl1);
            this.tpSolicitacoesP.Controls.Add(this.label2);
            this.tpSolicitacoesP.Controls.Add(this.lblInfoUsuario);
            this.tpSolicitacoesP.Image = global::GENOMA.UserGeral.Properties.Resources.zAmarelo;
            this.tpSolicitacoesP.Name = "tpSolicitacoesP";
            this.tpSolicitacoesP.Padding = new System.Windows.Forms.Padding(1, 16, 1, 1);
            this.tpSolicitacoesP.Size = new System.Drawing.Size(771, 441);
            this.tpSolicitacoesP.Text = "Pendentes";
            // 
            // gpResposta
            // 
            this.gpResposta.Controls.Add(this.btGravar);
            this.gpResposta.Controls.Add(this.btCancelar);
            this.gpResposta.Controls.Add(this.txtInfoSupervisor);
            this.gpResposta.Controls.Add(this.label1);
            this.gpResposta.Controls.Add(this.rbtNaoAutorizar);
            this.gpResposta.Controls.Add(this.rbtAutorizar);
            this.gpResposta.Location = new System.Drawing.Point(304, 57);
            this.gpResposta.Name = "gpResposta";
            this.gpResposta.Padding = new System.Windows.Forms.Padding(8);
            this.gpResposta.Size = new System.Drawing.Size(453, 266);
            this.gpResposta.TabIndex = 612;
            this.gpResposta.Text = "Resposta para a Solicitação selecionada:";
            this.gpResposta.Visible = false;
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(284, 230);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 53;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(365, 230);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 54;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // txtInfoSupervisor
            // 
            this.txtInfoSupervisor.AceitarEditar = true;
            this.txtInfoSupervisor.AceitarVazio = true;
            this.txtInfoSupervisor.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInfoSupervisor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInfoSupervisor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfoSupervisor.EnterToTab = true;
            this.txtInfoSupervisor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoSupervisor.Location = new System.Drawing.Point(13, 115);
            this.txtInfoSupervisor.MaxLength = 500;
            this.txtInfoSupervisor.Multiline = true;
            this.txtInfoSupervisor.Name = "txtInfoSupervisor";
            this.txtInfoSupervisor.Size = new System.Drawing.Size(427, 109);
            this.txtInfoSupervisor.TabIndex = 52;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(210, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Escreva um comentário sobre sua decisão:";
            // 
            // rbtNaoAutorizar
            // 
            this.rbtNaoAutorizar.Image = global::GENOMA.UserGeral.Properties.Resources.zVermelho;
            this.rbtNaoAutorizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtNaoAutorizar.Location = new System.Drawing.Point(13, 63);
            this.rbtNaoAutorizar.Name = "rbtNaoAutorizar";
            this.rbtNaoAutorizar.Size = new System.Drawing.Size(124, 24);
            this.rbtNaoAutorizar.TabIndex = 51;
            this.rbtNaoAutorizar.Text = "      Não autorizar";
            this.rbtNaoAutorizar.UseVisualStyleBackColor = true;
            // 
            // rbtAutorizar
            // 
            this.rbtAutorizar.Checked = true;
            this.rbtAutorizar.Image = global::GENOMA.UserGeral.Properties.Resources.zVerde;
            this.rbtAutorizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.rbtAutorizar.Location = new System.Drawing.Point(13, 33);
            this.rbtAutorizar.Name = "rbtAutorizar";
            this.rbtAutorizar.Size = new System.Drawing.Size(100, 24);
            this.rbtAutorizar.TabIndex = 50;
            this.rbtAutorizar.TabStop = true;
            this.rbtAutorizar.Text = "      Autorizar";
            this.rbtAutorizar.UseVisualStyleBackColor = true;
            // 
            // listaP
            // 
            this.listaP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvpCodigo,
            this.lvpData,
            this.lvpNome,
            this.lvpAssunto});
            this.listaP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaP.FullRowSelect = true;
            this.listaP.GridLines = true;
            this.listaP.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaP.Location = new System.Drawing.Point(1, 54);
            this.listaP.MultiSelect = false;
            this.listaP.Name = "listaP";
            this.listaP.Size = new System.Drawing.Size(769, 291);
            this.listaP.TabIndex = 608;
            this.listaP.UseCompatibleStateImageBehavior = false;
            this.listaP.View = System.Windows.Forms.View.Details;
            this.listaP.SelectedIndexChanged += new System.EventHandler(this.listaP_SelectedIndexChanged);
            // 
            // lvpCodigo
            // 
            this.lvpCodigo.Text = "Código";
            this.lvpCodigo.Width = 70;
            // 
            // lvpData
            // 
            this.lvpData.Text = "Data e hora";
            this.lvpData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvpData.Width = 114;
            // 
            // lvpNome
            // 
            this.lvpNome.Text = "Solicitante";
            this.lvpNome.Width = 235;
            // 
            // lvpAssunto
            // 
            this.lvpAssunto.Text = "Assunto";
            this.lvpAssunto.Width = 350;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(1, 345);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(769, 5);
            this.splitterControl1.TabIndex = 611;
            this.splitterControl1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(1, 16);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.label2.Size = new System.Drawing.Size(513, 38);
            this.label2.TabIndex = 607;
            this.label2.Text = "Abaixo estão listadas todas as solicitações que ainda não tiveram respota do supervisor.\r\nSelecione uma solicitação para ver o comentário do solicitante na caixa abaixo.";
            // 
            // lblInfoUsuario
            // 
            this.lblInfoUsuario.BackColor = System.Drawing.Color.Ivory;
            this.lblInfoUsuario.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInfoUsuario.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoUsuario.Location = new System.Drawing.Point(1, 350);
            this.lblInfoUsuario.Name = "lblInfoUsuario";
            this.lblInfoUsuario.Padding = new System.Windows.Forms.Padding(5);
            this.lblInfoUsuario.Size = new System.Drawing.Size(769, 90);
            this.lblInfoUsuario.TabIndex = 610;
            // 
            // tpSolicitacoesA
            // 
            this.tpSolicitacoesA.Controls.Add(this.listaA);
            this.tpSolicitacoesA.Controls.Add(this.label4);
            this.tpSolicitacoesA.Image = global::GENOMA.UserGeral.Properties.Resources.zVerde;
            this.tpSolicitacoesA.Name = "tpSolicitacoesA";
            this.tpSolicitacoesA.Padding = new System.Windows.Forms.Padding(1, 16, 1, 1);
            this.tpSolicitacoesA.Size = new System.Drawing.Size(771, 441);
            this.tpSolicitacoesA.Text = "Autorizadas";
            // 
            // listaA
            // 
            this.listaA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaA.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvaCodigo,
            this.lvaData,
            this.lvaSolicitante,
            this.lvaAssunto,
            this.lvaComentario,
            this.lvaSupervisor,
            this.lvaResposta});
            this.listaA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaA.FullRowSelect = true;
            this.listaA.GridLines = true;
            this.listaA.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaA.Location = new System.Drawing.Point(1, 54);
            this.listaA.MultiSelect = false;
            this.listaA.Name = "listaA";
            this.listaA.Size = new System.Drawing.Size(769, 386);
            this.listaA.TabIndex = 609;
            this.listaA.UseCompatibleStateImageBehavior = false;
            this.listaA.View = System.Windows.Forms.View.Details;
            // 
            // lvaCodigo
            // 
            this.lvaCodigo.Text = "Código";
            this.lvaCodigo.Width = 70;
            // 
            // lvaData
            // 
            this.lvaData.Text = "Data e hora";
            this.lvaData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvaData.Width = 114;
            // 
            // lvaSolicitante
            // 
            this.lvaSolicitante.Text = "Solicitante";
            this.lvaSolicitante.Width = 235;
            // 
            // lvaAssunto
            // 
            this.lvaAssunto.Text = "Assunto";
            this.lvaAssunto.Width = 250;
            // 
            // lvaComentario
            // 
            this.lvaComentario.Text = "Comentário";
            this.lvaComentario.Width = 500;
            // 
            // lvaSupervisor
            // 
            this.lvaSupervisor.Text = "Nome do supervisor";
            this.lvaSupervisor.Width = 200;
            // 
            // lvaResposta
            // 
            this.lvaResposta.Text = "Resposta";
            this.lvaResposta.Width = 500;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(1, 16);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.label4.Size = new System.Drawing.Size(261, 38);
            this.label4.TabIndex = 608;
            this.label4.Text = "Abaixo estão listadas todas as solicitações\r\nque tiveram autorização do supervisor.";
            // 
            // tpSolicitacoesN
            // 
            this.tpSolicitacoesN.Controls.Add(this.listaN);
            this.tpSolicitacoesN.Controls.Add(this.label5);
            this.tpSolicitacoesN.Image = global::GENOMA.UserGeral.Properties.Resources.zVermelho;
            this.tpSolicitacoesN.Name = "tpSolicitacoesN";
            this.tpSolicitacoesN.Padding = new System.Windows.Forms.Padding(1, 16, 1, 1);
            this.tpSolicitacoesN.Size = new System.Drawing.Size(771, 441);
            this.tpSolicitacoesN.Text = "Não autorizadas";
            // 
            // listaN
            // 
            this.listaN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaN.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvnCodigo,
            this.lvnData,
            this.lvnSolicitante,
            this.lvnAssunto,
            this.lvnComentario,
            this.lvnSupervisor,
            this.lvnResposta});
            this.listaN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaN.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaN.FullRowSelect = true;
            this.listaN.GridLines = true;
            this.listaN.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaN.Location = new System.Drawing.Point(1, 54);
            this.listaN.MultiSelect = false;
            this.listaN.Name = "listaN";
            this.listaN.Size = new System.Drawing.Size(769, 386);
            this.listaN.TabIndex = 610;
            this.listaN.UseCompatibleStateImageBehavior = false;
            this.listaN.View = System.Windows.Forms.View.Details;
            // 
            // lvnCodigo
            // 
            this.lvnCodigo.Text = "Código";
            this.lvnCodigo.Width = 70;
            // 
            // lvnData
            // 
            this.lvnData.Text = "Data e hora";
            this.lvnData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvnData.Width = 114;
            // 
            // lvnSolicitante
            // 
            this.lvnSolicitante.Text = "Solicitante";
            this.lvnSolicitante.Width = 235;
            // 
            // lvnAssunto
            // 
            this.lvnAssunto.Text = "Assunto";
            this.lvnAssunto.Width = 250;
            // 
            // lvnComentario
            // 
            this.lvnComentario.Text = "Comentário";
            this.lvnComentario.Width = 500;
            // 
            // lvnSupervisor
            // 
            this.lvnSupervisor.Text = "Nome do supervisor";
            this.lvnSupervisor.Width = 200;
            // 
            // lvnResposta
            // 
            this.lvnResposta.Text = "Resposta";
            this.lvnResposta.Width = 500;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(1, 16);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.label5.Size = new System.Drawing.Size(460, 38);
            this.label5.TabIndex = 609;
            this.label5.Text = "Abaixo estão listadas todas as solicitações que foram negadas pelo supervisor.\r\nÉ possível verificar a resposta que o mesmo escreveu para cada uma delas.";
            // 
            // tpSolicitacoesU
            // 
            this.tpSolicitacoesU.Controls.Add(this.btCalendario);
            this.tpSolicitacoesU.Controls.Add(this.gpPeriodo);
            this.tpSolicitacoesU.Controls.Add(this.listaU);
            this.tpSolicitacoesU.Controls.Add(this.label6);
            this.tpSolicitacoesU.Image = global::GENOMA.UserGeral.Properties.Resources.zAzul;
            this.tpSolicitacoesU.Name = "tpSolicitacoesU";
            this.tpSolicitacoesU.Padding = new System.Windows.Forms.Padding(1, 16, 1, 1);
            this.tpSolicitacoesU.Size = new System.Drawing.Size(771, 441);
            this.tpSolicitacoesU.Text = "Utilizadas";
            // 
            // btCalendario
            // 
            this.btCalendario.BackColor = System.Drawing.Color.Transparent;
            this.btCalendario.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCalendario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCalendario.FlatAppearance.BorderSize = 0;
            this.btCalendario.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCalendario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCalendario.ForeColor = System.Drawing.Color.Navy;
            this.btCalendario.Image = global::GENOMA.UserGeral.Properties.Resources.calendar;
            this.btCalendario.ImagemClique = global::GENOMA.UserGeral.Properties.Resources.branco_16x16;
            this.btCalendario.ImagemFundo = global::GENOMA.UserGeral.Properties.Resources.branco_16x16;
            this.btCalendario.ImagemInativo = global::GENOMA.UserGeral.Properties.Resources.branco_16x16;
            this.btCalendario.ImagemMouse = global::GENOMA.UserGeral.Properties.Resources.FundoBotao;
            this.btCalendario.Location = new System.Drawing.Point(730, 19);
            this.btCalendario.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCalendario.Name = "btCalendario";
            this.btCalendario.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserGeral.Properties.Resources.calendar;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserGeral.Properties.Resources.calendar;
            toolTipTitleItem1.Text = "Período...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clque aqui para selecionar um período.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btCalendario, superToolTip1);
            this.btCalendario.TabIndex = 614;
            this.btCalendario.UseVisualStyleBackColor = false;
            this.btCalendario.Click += new System.EventHandler(this.btCalendario_Click);
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Location = new System.Drawing.Point(295, 156);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 128);
            this.gpPeriodo.TabIndex = 613;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtDataFim);
            this.panel3.Controls.Add(this.txtDataIni);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(18, 38);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 104, 0);
            this.panel3.Size = new System.Drawing.Size(144, 43);
            this.panel3.TabIndex = 1;
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = true;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new System.Drawing.Point(72, 16);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 2;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = true;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIni.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIni.Location = new System.Drawing.Point(0, 16);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 1;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label3.Size = new System.Drawing.Size(125, 16);
            this.label3.TabIndex = 1;
            this.label3.Text = "Data inicial:     Data final:";
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 87);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 3;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // listaU
            // 
            this.listaU.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaU.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvuCodigo,
            this.lvuData,
            this.lvuSolicitante,
            this.lvuAssunto,
            this.lvuComentario,
            this.lvuSupervisor,
            this.lvuResposta});
            this.listaU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaU.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaU.FullRowSelect = true;
            this.listaU.GridLines = true;
            this.listaU.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaU.Location = new System.Drawing.Point(1, 54);
            this.listaU.MultiSelect = false;
            this.listaU.Name = "listaU";
            this.listaU.Size = new System.Drawing.Size(769, 386);
            this.listaU.TabIndex = 612;
            this.listaU.UseCompatibleStateImageBehavior = false;
            this.listaU.View = System.Windows.Forms.View.Details;
            // 
            // lvuCodigo
            // 
            this.lvuCodigo.Text = "Código";
            this.lvuCodigo.Width = 70;
            // 
            // lvuData
            // 
            this.lvuData.Text = "Data e hora";
            this.lvuData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvuData.Width = 114;
            // 
            // lvuSolicitante
            // 
            this.lvuSolicitante.Text = "Solicitante";
            this.lvuSolicitante.Width = 235;
            // 
            // lvuAssunto
            // 
            this.lvuAssunto.Text = "Assunto";
            this.lvuAssunto.Width = 250;
            // 
            // lvuComentario
            // 
            this.lvuComentario.Text = "Comentário";
            this.lvuComentario.Width = 500;
            // 
            // lvuSupervisor
            // 
            this.lvuSupervisor.Text = "Nome do supervisor";
            this.lvuSupervisor.Width = 200;
            // 
            // lvuResposta
            // 
            this.lvuResposta.Text = "Resposta";
            this.lvuResposta.Width = 500;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(1, 16);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(15, 0, 0, 8);
            this.label6.Size = new System.Drawing.Size(460, 38);
            this.label6.TabIndex = 611;
            this.label6.Text = "Abaixo estão listadas todas as solicitações que foram negadas pelo supervisor.\r\nÉ possível verificar a resposta que o mesmo escreveu para cada uma delas.";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btResponder);
            this.panel2.Controls.Add(this.btFechar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 475);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(777, 42);
            this.panel2.TabIndex = 4;
            // 
            // btResponder
            // 
            this.btResponder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btResponder.Enabled = false;
            this.btResponder.Location = new System.Drawing.Point(611, 9);
            this.btResponder.Name = "btResponder";
            this.btResponder.Size = new System.Drawing.Size(75, 23);
            this.btResponder.TabIndex = 5;
            this.btResponder.Text = "&Responder";
            this.btResponder.Click += new System.EventHandler(this.btResponder_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(692, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 6;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(784, 42);
            this.lblTitulo.TabIndex = 608;
            this.lblTitulo.Text = "Solicitações";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmRelatSolicitacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRelatSolicitacoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Solicitações";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmRelatSolicitacoes_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSolicitacoes)).EndInit();
            this.tabSolicitacoes.ResumeLayout(false);
            this.tpSolicitacoesP.ResumeLayout(false);
            this.tpSolicitacoesP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpResposta)).EndInit();
            this.gpResposta.ResumeLayout(false);
            this.gpResposta.PerformLayout();
            this.tpSolicitacoesA.ResumeLayout(false);
            this.tpSolicitacoesA.PerformLayout();
            this.tpSolicitacoesN.ResumeLayout(false);
            this.tpSolicitacoesN.PerformLayout();
            this.tpSolicitacoesU.ResumeLayout(false);
            this.tpSolicitacoesU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabSolicitacoes;
        private DevExpress.XtraTab.XtraTabPage tpSolicitacoesP;
        private System.Windows.Forms.ListView listaP;
        private System.Windows.Forms.ColumnHeader lvpCodigo;
        private System.Windows.Forms.ColumnHeader lvpData;
        private System.Windows.Forms.ColumnHeader lvpNome;
        private System.Windows.Forms.ColumnHeader lvpAssunto;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraTab.XtraTabPage tpSolicitacoesA;
        private System.Windows.Forms.ListView listaA;
        private System.Windows.Forms.ColumnHeader lvaCodigo;
        private System.Windows.Forms.ColumnHeader lvaData;
        private System.Windows.Forms.ColumnHeader lvaAssunto;
        private System.Windows.Forms.ColumnHeader lvaComentario;
        private System.Windows.Forms.ColumnHeader lvaSupervisor;
        private System.Windows.Forms.ColumnHeader lvaResposta;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraTab.XtraTabPage tpSolicitacoesN;
        private System.Windows.Forms.ListView listaN;
        private System.Windows.Forms.ColumnHeader lvnCodigo;
        private System.Windows.Forms.ColumnHeader lvnData;
        private System.Windows.Forms.ColumnHeader lvnAssunto;
        private System.Windows.Forms.ColumnHeader lvnComentario;
        private System.Windows.Forms.ColumnHeader lvnSupervisor;
        private System.Windows.Forms.ColumnHeader lvnResposta;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraTab.XtraTabPage tpSolicitacoesU;
        private System.Windows.Forms.ListView listaU;
        private System.Windows.Forms.ColumnHeader lvuCodigo;
        private System.Windows.Forms.ColumnHeader lvuData;
        private System.Windows.Forms.ColumnHeader lvuAssunto;
        private System.Windows.Forms.ColumnHeader lvuComentario;
        private System.Windows.Forms.ColumnHeader lvuSupervisor;
        private System.Windows.Forms.ColumnHeader lvuResposta;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btResponder;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblInfoUsuario;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.GroupControl gpResposta;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbtNaoAutorizar;
        private System.Windows.Forms.RadioButton rbtAutorizar;
        private zFerramentas.zCaixaTexto txtInfoSupervisor;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private System.Windows.Forms.ColumnHeader lvaSolicitante;
        private System.Windows.Forms.ColumnHeader lvnSolicitante;
        private System.Windows.Forms.ColumnHeader lvuSolicitante;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private zFerramentas.zBotao btCalendario;
        private DevExpress.Utils.ToolTipController toolTip;
    }
}
