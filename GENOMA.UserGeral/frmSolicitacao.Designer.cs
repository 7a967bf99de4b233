namespace GENOMA.UserGeral
{
    partial class frmSolicitacao
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSolicitacao));
            this.panel2 = new System.Windows.Forms.Panel();
            this.chkAguardar = new System.Windows.Forms.CheckBox();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btAlterar = new DevExpress.XtraEditors.SimpleButton();
            this.btUsar = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.tabSolicitacoes = new DevExpress.XtraTab.XtraTabControl();
            this.tpRegistro = new DevExpress.XtraTab.XtraTabPage();
            this.txtInfoUsuario = new zFerramentas.zCaixaTexto();
            this.label3 = new System.Windows.Forms.Label();
            this.lblAcessoTipo = new System.Windows.Forms.Label();
            this.tpSolicitacoesP = new DevExpress.XtraTab.XtraTabPage();
            this.listaP = new System.Windows.Forms.ListView();
            this.lvpCodigo = new System.Windows.Forms.ColumnHeader();
            this.lvpData = new System.Windows.Forms.ColumnHeader();
            this.lvpAssunto = new System.Windows.Forms.ColumnHeader();
            this.lvpComentario = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.tpSolicitacoesA = new DevExpress.XtraTab.XtraTabPage();
            this.listaA = new System.Windows.Forms.ListView();
            this.lvaCodigo = new System.Windows.Forms.ColumnHeader();
            this.lvaData = new System.Windows.Forms.ColumnHeader();
            this.lvaAssunto = new System.Windows.Forms.ColumnHeader();
            this.lvaComentario = new System.Windows.Forms.ColumnHeader();
            this.lvaSupervisor = new System.Windows.Forms.ColumnHeader();
            this.lvaResposta = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.tpSolicitacoesN = new DevExpress.XtraTab.XtraTabPage();
            this.listaN = new System.Windows.Forms.ListView();
            this.lvnCodigo = new System.Windows.Forms.ColumnHeader();
            this.lvnData = new System.Windows.Forms.ColumnHeader();
            this.lvnAssunto = new System.Windows.Forms.ColumnHeader();
            this.lvnComentario = new System.Windows.Forms.ColumnHeader();
            this.lvnSupervisor = new System.Windows.Forms.ColumnHeader();
            this.lvnResposta = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.tpSolicitacoesU = new DevExpress.XtraTab.XtraTabPage();
            this.listaU = new System.Windows.Forms.ListView();
            this.lvuCodigo = new System.Windows.Forms.ColumnHeader();
            this.lvuData = new System.Windows.Forms.ColumnHeader();
            this.lvuAssunto = new System.Windows.Forms.ColumnHeader();
            this.lvuComentario = new System.Windows.Forms.ColumnHeader();
            this.lvuSupervisor = new System.Windows.Forms.ColumnHeader();
            this.lvuResposta = new System.Windows.Forms.ColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tempo = new System.Windows.Forms.Timer(this.components);
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSolicitacoes)).BeginInit();
            this.tabSolicitacoes.SuspendLayout();
            this.tpRegistro.SuspendLayout();
            this.tpSolicitacoesP.SuspendLayout();
            this.tpSolicitacoesA.SuspendLayout();
            this.tpSolicitacoesN.SuspendLayout();
            this.tpSolicitacoesU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkAguardar);
            this.panel2.Controls.Add(this.btExcluir);
            this.panel2.Controls.Add(this.btAlterar);
            this.panel2.Controls.Add(this.btUsar);
            this.panel2.Controls.Add(this.btGravar);
            this.panel2.Controls.Add(this.btFechar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 192);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(591, 42);
            this.panel2.TabIndex = 4;
            // 
            // chkAguardar
            // 
            this.chkAguardar.Location = new System.Drawing.Point(7, 9);
            this.chkAguardar.Name = "chkAguardar";
            this.chkAguardar.Size = new System.Drawing.Size(169, 23);
            this.chkAguardar.TabIndex = 608;
            this.chkAguardar.Text = "Aguardar...";
            this.chkAguardar.UseVisualStyleBackColor = true;
            this.chkAguardar.CheckedChanged += new System.EventHandler(this.chkAguardar_CheckedChanged);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Enabled = false;
            this.btExcluir.Location = new System.Drawing.Point(344, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 4;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterar.Enabled = false;
            this.btAlterar.Location = new System.Drawing.Point(263, 9);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(75, 23);
            this.btAlterar.TabIndex = 3;
            this.btAlterar.Text = "&Alterar";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btUsar
            // 
            this.btUsar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btUsar.Enabled = false;
            this.btUsar.Location = new System.Drawing.Point(425, 9);
            this.btUsar.Name = "btUsar";
            this.btUsar.Size = new System.Drawing.Size(75, 23);
            this.btUsar.TabIndex = 5;
            this.btUsar.Text = "&Usar";
            this.btUsar.Click += new System.EventHandler(this.btUsar_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(182, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 2;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(506, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 6;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(598, 42);
            this.lblTitulo.TabIndex = 606;
            this.lblTitulo.Text = "Solicitações";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabSolicitacoes
            // 
            this.tabSolicitacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSolicitacoes.Location = new System.Drawing.Point(5, 5);
            this.tabSolicitacoes.Name = "tabSolicitacoes";
            this.tabSolicitacoes.SelectedTabPage = this.tpRegistro;
            this.tabSolicitacoes.Size = new System.Drawing.Size(591, 187);
            this.tabSolicitacoes.TabIndex = 603;
            this.tabSolicitacoes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpRegistro,
            this.tpSolicitacoesP,
            this.tpSolicitacoesA,
            this.tpSolicitacoesN,
            this.tpSolicitacoesU});
            this.tabSolicitacoes.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabSolicitacoes_SelectedPageChanged);
            // 
            // tpRegistro
            // 
            this.tpRegistro.Controls.Add(this.txtInfoUsuario);
            this.tpRegistro.Controls.Add(this.label3);
            this.tpRegistro.Controls.Add(this.lblAcessoTipo);
            this.tpRegistro.Name = "tpRegistro";
            this.tpRegistro.Padding = new System.Windows.Forms.Padding(16);
            this.tpRegistro.Size = new System.Drawing.Size(585, 158);
            this.tpRegistro.Text = "Registrar uma solicitação";
            // 
            // txtInfoUsuario
            // 
            this.txtInfoUsuario.AceitarEditar = true;
            this.txtInfoUsuario.AceitarVazio = true;
            this.txtInfoUsuario.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInfoUsuario.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtInfoUsuario.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfoUsuario.DisableCaret = false;
            this.txtInfoUsuario.DisableSelection = false;
            this.txtInfoUsuario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfoUsuario.EnterToTab = true;
            this.txtInfoUsuario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoUsuario.Location = new System.Drawing.Point(16, 73);
            this.txtInfoUsuario.MaxLength = 500;
            this.txtInfoUsuario.Multiline = true;
            this.txtInfoUsuario.Name = "txtInfoUsuario";
            this.txtInfoUsuario.Size = new System.Drawing.Size(553, 69);
            this.txtInfoUsuario.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(16, 35);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.label3.Size = new System.Drawing.Size(399, 38);
            this.label3.TabIndex = 606;
            this.label3.Text = "Escreva um breve comentário sobre o tema acima.\r\nIsso ajudará seu supervisor decidir se autoriza ou não sua solicitação.";
            // 
            // lblAcessoTipo
            // 
            this.lblAcessoTipo.AutoSize = true;
            this.lblAcessoTipo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAcessoTipo.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAcessoTipo.ForeColor = System.Drawing.Color.Black;
            this.lblAcessoTipo.Location = new System.Drawing.Point(16, 16);
            this.lblAcessoTipo.Name = "lblAcessoTipo";
            this.lblAcessoTipo.Size = new System.Drawing.Size(21, 19);
            this.lblAcessoTipo.TabIndex = 607;
            this.lblAcessoTipo.Text = "...";
            // 
            // tpSolicitacoesP
            // 
            this.tpSolicitacoesP.Controls.Add(this.listaP);
            this.tpSolicitacoesP.Controls.Add(this.label2);
            this.tpSolicitacoesP.Image = global::GENOMA.UserGeral.Properties.Resources.zAmarelo;
            this.tpSolicitacoesP.Name = "tpSolicitacoesP";
            this.tpSolicitacoesP.Padding = new System.Windows.Forms.Padding(1, 16, 1, 1);
            this.tpSolicitacoesP.Size = new System.Drawing.Size(585, 158);
            this.tpSolicitacoesP.Text = "Pendentes";
            // 
            // listaP
            // 
            this.listaP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaP.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvpCodigo,
            this.lvpData,
            this.lvpAssunto,
            this.lvpComentario});
            this.listaP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaP.FullRowSelect = true;
            this.listaP.GridLines = true;
            this.listaP.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaP.HideSelection = false;
            this.listaP.Location = new System.Drawing.Point(1, 54);
            this.listaP.MultiSelect = false;
            this.listaP.Name = "listaP";
            this.listaP.Size = new System.Drawing.Size(583, 103);
            this.listaP.TabIndex = 608;
            this.listaP.UseCompatibleStateImageBehavior = false;
            this.listaP.View = System.Windows.Forms.View.Details;
            this.listaP.SelectedIndexChanged += new System.EventHandler(this.Listas_SelectedIndexChanged);
            this.listaP.DoubleClick += new System.EventHandler(this.listaP_DoubleClick);
            this.listaP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listaP_KeyDown);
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
            // lvpAssunto
            // 
            this.lvpAssunto.Text = "Assunto";
            this.lvpAssunto.Width = 250;
            // 
            // lvpComentario
            // 
            this.lvpComentario.Text = "Comentário";
            this.lvpComentario.Width = 500;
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
            this.label2.Size = new System.Drawing.Size(319, 38);
            this.label2.TabIndex = 607;
            this.label2.Text = "Abaixo estão listadas todas as solicitações que ainda\r\nnão tiveram respota do supervisor.";
            // 
            // tpSolicitacoesA
            // 
            this.tpSolicitacoesA.Controls.Add(this.listaA);
            this.tpSolicitacoesA.Controls.Add(this.label4);
            this.tpSolicitacoesA.Image = global::GENOMA.UserGeral.Properties.Resources.zVerde;
            this.tpSolicitacoesA.Name = "tpSolicitacoesA";
            this.tpSolicitacoesA.Padding = new System.Windows.Forms.Padding(1, 16, 1, 1);
            this.tpSolicitacoesA.Size = new System.Drawing.Size(585, 158);
            this.tpSolicitacoesA.Text = "Autorizadas";
            // 
            // listaA
            // 
            this.listaA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaA.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvaCodigo,
            this.lvaData,
            this.lvaAssunto,
            this.lvaComentario,
            this.lvaSupervisor,
            this.lvaResposta});
            this.listaA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaA.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaA.FullRowSelect = true;
            this.listaA.GridLines = true;
            this.listaA.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaA.HideSelection = false;
            this.listaA.Location = new System.Drawing.Point(1, 54);
            this.listaA.MultiSelect = false;
            this.listaA.Name = "listaA";
            this.listaA.Size = new System.Drawing.Size(583, 103);
            this.listaA.TabIndex = 609;
            this.listaA.UseCompatibleStateImageBehavior = false;
            this.listaA.View = System.Windows.Forms.View.Details;
            this.listaA.SelectedIndexChanged += new System.EventHandler(this.Listas_SelectedIndexChanged);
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
            this.tpSolicitacoesN.Size = new System.Drawing.Size(585, 158);
            this.tpSolicitacoesN.Text = "Não autorizadas";
            // 
            // listaN
            // 
            this.listaN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaN.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvnCodigo,
            this.lvnData,
            this.lvnAssunto,
            this.lvnComentario,
            this.lvnSupervisor,
            this.lvnResposta});
            this.listaN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaN.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaN.FullRowSelect = true;
            this.listaN.GridLines = true;
            this.listaN.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaN.HideSelection = false;
            this.listaN.Location = new System.Drawing.Point(1, 54);
            this.listaN.MultiSelect = false;
            this.listaN.Name = "listaN";
            this.listaN.Size = new System.Drawing.Size(583, 103);
            this.listaN.TabIndex = 610;
            this.listaN.UseCompatibleStateImageBehavior = false;
            this.listaN.View = System.Windows.Forms.View.Details;
            this.listaN.SelectedIndexChanged += new System.EventHandler(this.Listas_SelectedIndexChanged);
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
            this.tpSolicitacoesU.Controls.Add(this.listaU);
            this.tpSolicitacoesU.Controls.Add(this.label6);
            this.tpSolicitacoesU.Image = global::GENOMA.UserGeral.Properties.Resources.zAzul;
            this.tpSolicitacoesU.Name = "tpSolicitacoesU";
            this.tpSolicitacoesU.Padding = new System.Windows.Forms.Padding(1, 16, 1, 1);
            this.tpSolicitacoesU.Size = new System.Drawing.Size(585, 158);
            this.tpSolicitacoesU.Text = "Utilizadas";
            // 
            // listaU
            // 
            this.listaU.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaU.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvuCodigo,
            this.lvuData,
            this.lvuAssunto,
            this.lvuComentario,
            this.lvuSupervisor,
            this.lvuResposta});
            this.listaU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaU.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaU.FullRowSelect = true;
            this.listaU.GridLines = true;
            this.listaU.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listaU.HideSelection = false;
            this.listaU.Location = new System.Drawing.Point(1, 54);
            this.listaU.MultiSelect = false;
            this.listaU.Name = "listaU";
            this.listaU.Size = new System.Drawing.Size(583, 103);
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
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabSolicitacoes);
            this.panelControl1.Controls.Add(this.panel2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(598, 236);
            this.panelControl1.TabIndex = 607;
            // 
            // tempo
            // 
            this.tempo.Interval = 3000;
            this.tempo.Tick += new System.EventHandler(this.tempo_Tick);
            // 
            // frmSolicitacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(598, 278);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSolicitacao";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Solicitações";
            this.TopMost = true;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmSolicitacao_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmSolicitacao_Shown);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSolicitacoes)).EndInit();
            this.tabSolicitacoes.ResumeLayout(false);
            this.tpRegistro.ResumeLayout(false);
            this.tpRegistro.PerformLayout();
            this.tpSolicitacoesP.ResumeLayout(false);
            this.tpSolicitacoesP.PerformLayout();
            this.tpSolicitacoesA.ResumeLayout(false);
            this.tpSolicitacoesA.PerformLayout();
            this.tpSolicitacoesN.ResumeLayout(false);
            this.tpSolicitacoesN.PerformLayout();
            this.tpSolicitacoesU.ResumeLayout(false);
            this.tpSolicitacoesU.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraTab.XtraTabControl tabSolicitacoes;
        private DevExpress.XtraTab.XtraTabPage tpRegistro;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label lblAcessoTipo;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private zFerramentas.zCaixaTexto txtInfoUsuario;
        private DevExpress.XtraTab.XtraTabPage tpSolicitacoesP;
        private DevExpress.XtraTab.XtraTabPage tpSolicitacoesA;
        private DevExpress.XtraTab.XtraTabPage tpSolicitacoesN;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListView listaP;
        private System.Windows.Forms.ColumnHeader lvpCodigo;
        private System.Windows.Forms.ColumnHeader lvpData;
        private System.Windows.Forms.ColumnHeader lvpAssunto;
        private System.Windows.Forms.ColumnHeader lvpComentario;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private DevExpress.XtraEditors.SimpleButton btAlterar;
        private DevExpress.XtraEditors.SimpleButton btUsar;
        private System.Windows.Forms.ListView listaA;
        private System.Windows.Forms.ColumnHeader lvaCodigo;
        private System.Windows.Forms.ColumnHeader lvaData;
        private System.Windows.Forms.ColumnHeader lvaAssunto;
        private System.Windows.Forms.ColumnHeader lvaComentario;
        private System.Windows.Forms.ColumnHeader lvaSupervisor;
        private System.Windows.Forms.ColumnHeader lvaResposta;
        private System.Windows.Forms.ListView listaN;
        private System.Windows.Forms.ColumnHeader lvnCodigo;
        private System.Windows.Forms.ColumnHeader lvnData;
        private System.Windows.Forms.ColumnHeader lvnAssunto;
        private System.Windows.Forms.ColumnHeader lvnComentario;
        private System.Windows.Forms.ColumnHeader lvnSupervisor;
        private System.Windows.Forms.ColumnHeader lvnResposta;
        private DevExpress.XtraTab.XtraTabPage tpSolicitacoesU;
        private System.Windows.Forms.ListView listaU;
        private System.Windows.Forms.ColumnHeader lvuCodigo;
        private System.Windows.Forms.ColumnHeader lvuData;
        private System.Windows.Forms.ColumnHeader lvuAssunto;
        private System.Windows.Forms.ColumnHeader lvuComentario;
        private System.Windows.Forms.ColumnHeader lvuSupervisor;
        private System.Windows.Forms.ColumnHeader lvuResposta;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkAguardar;
        private System.Windows.Forms.Timer tempo;
    }
}
