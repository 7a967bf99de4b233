namespace GENOMA.UserInterface
{
    partial class frmAgenda
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAgenda));
            this.pcNota = new DevExpress.XtraEditors.PanelControl();
            this.tabMDFe = new DevExpress.XtraTab.XtraTabControl();
            this.tpPrincipal = new DevExpress.XtraTab.XtraTabPage();
            this.pagina1 = new System.Windows.Forms.Panel();
            this.pbGerirTipos = new System.Windows.Forms.PictureBox();
            this.gpEventos = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpCancelado = new System.Windows.Forms.DateTimePicker();
            this.dtpConcluido = new System.Windows.Forms.DateTimePicker();
            this.gpAnexos = new DevExpress.XtraEditors.GroupControl();
            this.listaAnexos = new System.Windows.Forms.ListView();
            this.pbIncluirAnexo = new System.Windows.Forms.PictureBox();
            this.pbExcluirAnexo = new System.Windows.Forms.PictureBox();
            this.chkAlertarTodos = new System.Windows.Forms.CheckBox();
            this.gpPessoas = new DevExpress.XtraEditors.GroupControl();
            this.pbAddUsuarioAtual = new System.Windows.Forms.PictureBox();
            this.pbIncluirPessoa = new System.Windows.Forms.PictureBox();
            this.pbExcluirPessoa = new System.Windows.Forms.PictureBox();
            this.listaPessoas = new System.Windows.Forms.ListView();
            this.lvcIdPessoa = new System.Windows.Forms.ColumnHeader();
            this.lvcNomePessoa = new System.Windows.Forms.ColumnHeader();
            this.rbPrioridadeAlta = new System.Windows.Forms.RadioButton();
            this.rbPrioridadeMedia = new System.Windows.Forms.RadioButton();
            this.rbPrioridadeBaixa = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboTipo = new zFerramentas.zCaixaCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpDataHora = new System.Windows.Forms.DateTimePicker();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.txtTitulo = new zFerramentas.zCaixaTexto();
            this.lblSerieNota = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.lblCadastro2 = new System.Windows.Forms.Label();
            this.lblCadastro1 = new System.Windows.Forms.Label();
            this.pnAtualizacao = new System.Windows.Forms.Panel();
            this.lblAtualizacao2 = new System.Windows.Forms.Label();
            this.lblAtualizacao1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pcNota)).BeginInit();
            this.pcNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMDFe)).BeginInit();
            this.tabMDFe.SuspendLayout();
            this.tpPrincipal.SuspendLayout();
            this.pagina1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGerirTipos)).BeginInit();
            this.gpEventos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAnexos)).BeginInit();
            this.gpAnexos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncluirAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExcluirAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPessoas)).BeginInit();
            this.gpPessoas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddUsuarioAtual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncluirPessoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExcluirPessoa)).BeginInit();
            this.panel2.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.pnAtualizacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcNota
            // 
            this.pcNota.Controls.Add(this.tabMDFe);
            this.pcNota.Controls.Add(this.panel2);
            this.pcNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcNota.Location = new System.Drawing.Point(0, 42);
            this.pcNota.Name = "pcNota";
            this.pcNota.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.pcNota.Size = new System.Drawing.Size(687, 592);
            this.pcNota.TabIndex = 21;
            // 
            // tabMDFe
            // 
            this.tabMDFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMDFe.Location = new System.Drawing.Point(5, 5);
            this.tabMDFe.Name = "tabMDFe";
            this.tabMDFe.SelectedTabPage = this.tpPrincipal;
            this.tabMDFe.Size = new System.Drawing.Size(680, 543);
            this.tabMDFe.TabIndex = 1;
            this.tabMDFe.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPrincipal});
            // 
            // tpPrincipal
            // 
            this.tpPrincipal.Controls.Add(this.pagina1);
            this.tpPrincipal.Name = "tpPrincipal";
            this.tpPrincipal.Size = new System.Drawing.Size(674, 517);
            this.tpPrincipal.Text = "Detalhes do agendamento";
            // 
            // pagina1
            // 
            this.pagina1.Controls.Add(this.pbGerirTipos);
            this.pagina1.Controls.Add(this.gpEventos);
            this.pagina1.Controls.Add(this.gpAnexos);
            this.pagina1.Controls.Add(this.chkAlertarTodos);
            this.pagina1.Controls.Add(this.gpPessoas);
            this.pagina1.Controls.Add(this.rbPrioridadeAlta);
            this.pagina1.Controls.Add(this.rbPrioridadeMedia);
            this.pagina1.Controls.Add(this.rbPrioridadeBaixa);
            this.pagina1.Controls.Add(this.label6);
            this.pagina1.Controls.Add(this.label5);
            this.pagina1.Controls.Add(this.cboTipo);
            this.pagina1.Controls.Add(this.label4);
            this.pagina1.Controls.Add(this.label1);
            this.pagina1.Controls.Add(this.dtpDataHora);
            this.pagina1.Controls.Add(this.txtDescricao);
            this.pagina1.Controls.Add(this.txtTitulo);
            this.pagina1.Controls.Add(this.lblSerieNota);
            this.pagina1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina1.Location = new System.Drawing.Point(0, 0);
            this.pagina1.Name = "pagina1";
            this.pagina1.Padding = new System.Windows.Forms.Padding(21, 0, 48, 21);
            this.pagina1.Size = new System.Drawing.Size(674, 517);
            this.pagina1.TabIndex = 29;
            // 
            // pbGerirTipos
            // 
            this.pbGerirTipos.BackColor = System.Drawing.Color.Transparent;
            this.pbGerirTipos.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.pbGerirTipos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbGerirTipos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGerirTipos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbGerirTipos.ForeColor = System.Drawing.Color.Navy;
            this.pbGerirTipos.Location = new System.Drawing.Point(288, 32);
            this.pbGerirTipos.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pbGerirTipos.Name = "pbGerirTipos";
            this.pbGerirTipos.Size = new System.Drawing.Size(21, 21);
            this.pbGerirTipos.TabIndex = 730;
            this.pbGerirTipos.TabStop = false;
            this.pbGerirTipos.Click += new System.EventHandler(this.pbGerirTipos_Click);
            // 
            // gpEventos
            // 
            this.gpEventos.Controls.Add(this.label8);
            this.gpEventos.Controls.Add(this.label7);
            this.gpEventos.Controls.Add(this.dtpCancelado);
            this.gpEventos.Controls.Add(this.dtpConcluido);
            this.gpEventos.Location = new System.Drawing.Point(351, 161);
            this.gpEventos.Name = "gpEventos";
            this.gpEventos.Padding = new System.Windows.Forms.Padding(3, 3, 8, 3);
            this.gpEventos.Size = new System.Drawing.Size(272, 80);
            this.gpEventos.TabIndex = 729;
            this.gpEventos.TabStop = false;
            this.gpEventos.Text = "Eventos:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(29, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(61, 13);
            this.label8.TabIndex = 725;
            this.label8.Text = "Cancelado:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(31, 25);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 13);
            this.label7.TabIndex = 724;
            this.label7.Text = "Concluído:";
            // 
            // dtpCancelado
            // 
            this.dtpCancelado.Checked = false;
            this.dtpCancelado.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpCancelado.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpCancelado.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpCancelado.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpCancelado.Location = new System.Drawing.Point(96, 46);
            this.dtpCancelado.Name = "dtpCancelado";
            this.dtpCancelado.ShowCheckBox = true;
            this.dtpCancelado.Size = new System.Drawing.Size(165, 21);
            this.dtpCancelado.TabIndex = 723;
            this.dtpCancelado.ValueChanged += new System.EventHandler(this.dtpCancelado_ValueChanged);
            // 
            // dtpConcluido
            // 
            this.dtpConcluido.Checked = false;
            this.dtpConcluido.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.dtpConcluido.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpConcluido.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpConcluido.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpConcluido.Location = new System.Drawing.Point(96, 19);
            this.dtpConcluido.Name = "dtpConcluido";
            this.dtpConcluido.ShowCheckBox = true;
            this.dtpConcluido.Size = new System.Drawing.Size(165, 21);
            this.dtpConcluido.TabIndex = 721;
            this.dtpConcluido.ValueChanged += new System.EventHandler(this.dtpConcluido_ValueChanged);
            // 
            // gpAnexos
            // 
            this.gpAnexos.Controls.Add(this.listaAnexos);
            this.gpAnexos.Controls.Add(this.pbIncluirAnexo);
            this.gpAnexos.Controls.Add(this.pbExcluirAnexo);
            this.gpAnexos.Location = new System.Drawing.Point(48, 373);
            this.gpAnexos.Name = "gpAnexos";
            this.gpAnexos.Size = new System.Drawing.Size(575, 120);
            this.gpAnexos.TabIndex = 728;
            this.gpAnexos.Text = "Anexos:";
            // 
            // listaAnexos
            // 
            this.listaAnexos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaAnexos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaAnexos.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.listaAnexos.FullRowSelect = true;
            this.listaAnexos.GridLines = true;
            this.listaAnexos.HideSelection = false;
            this.listaAnexos.Location = new System.Drawing.Point(2, 22);
            this.listaAnexos.MultiSelect = false;
            this.listaAnexos.Name = "listaAnexos";
            this.listaAnexos.Size = new System.Drawing.Size(571, 96);
            this.listaAnexos.TabIndex = 653;
            this.listaAnexos.UseCompatibleStateImageBehavior = false;
            this.listaAnexos.View = System.Windows.Forms.View.Details;
            // 
            // pbIncluirAnexo
            // 
            this.pbIncluirAnexo.BackColor = System.Drawing.Color.Transparent;
            this.pbIncluirAnexo.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.pbIncluirAnexo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbIncluirAnexo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIncluirAnexo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIncluirAnexo.ForeColor = System.Drawing.Color.Navy;
            this.pbIncluirAnexo.Location = new System.Drawing.Point(535, 3);
            this.pbIncluirAnexo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pbIncluirAnexo.Name = "pbIncluirAnexo";
            this.pbIncluirAnexo.Size = new System.Drawing.Size(16, 16);
            this.pbIncluirAnexo.TabIndex = 652;
            this.pbIncluirAnexo.TabStop = false;
            // 
            // pbExcluirAnexo
            // 
            this.pbExcluirAnexo.BackColor = System.Drawing.Color.Transparent;
            this.pbExcluirAnexo.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.pbExcluirAnexo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbExcluirAnexo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbExcluirAnexo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbExcluirAnexo.ForeColor = System.Drawing.Color.Navy;
            this.pbExcluirAnexo.Location = new System.Drawing.Point(554, 3);
            this.pbExcluirAnexo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pbExcluirAnexo.Name = "pbExcluirAnexo";
            this.pbExcluirAnexo.Size = new System.Drawing.Size(16, 16);
            this.pbExcluirAnexo.TabIndex = 651;
            this.pbExcluirAnexo.TabStop = false;
            // 
            // chkAlertarTodos
            // 
            this.chkAlertarTodos.AutoSize = true;
            this.chkAlertarTodos.Location = new System.Drawing.Point(50, 224);
            this.chkAlertarTodos.Name = "chkAlertarTodos";
            this.chkAlertarTodos.Size = new System.Drawing.Size(206, 17);
            this.chkAlertarTodos.TabIndex = 727;
            this.chkAlertarTodos.Text = "Envolver todos os usuários do sistema";
            this.chkAlertarTodos.UseVisualStyleBackColor = true;
            // 
            // gpPessoas
            // 
            this.gpPessoas.Controls.Add(this.pbAddUsuarioAtual);
            this.gpPessoas.Controls.Add(this.pbIncluirPessoa);
            this.gpPessoas.Controls.Add(this.pbExcluirPessoa);
            this.gpPessoas.Controls.Add(this.listaPessoas);
            this.gpPessoas.Location = new System.Drawing.Point(48, 247);
            this.gpPessoas.Name = "gpPessoas";
            this.gpPessoas.Size = new System.Drawing.Size(575, 120);
            this.gpPessoas.TabIndex = 726;
            this.gpPessoas.Text = "Pessoas envolvidas:";
            // 
            // pbAddUsuarioAtual
            // 
            this.pbAddUsuarioAtual.BackColor = System.Drawing.Color.Transparent;
            this.pbAddUsuarioAtual.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.user;
            this.pbAddUsuarioAtual.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbAddUsuarioAtual.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAddUsuarioAtual.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbAddUsuarioAtual.ForeColor = System.Drawing.Color.Navy;
            this.pbAddUsuarioAtual.Location = new System.Drawing.Point(516, 3);
            this.pbAddUsuarioAtual.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pbAddUsuarioAtual.Name = "pbAddUsuarioAtual";
            this.pbAddUsuarioAtual.Size = new System.Drawing.Size(16, 16);
            this.pbAddUsuarioAtual.TabIndex = 651;
            this.pbAddUsuarioAtual.TabStop = false;
            this.toolTip1.SetToolTip(this.pbAddUsuarioAtual, "Adicionar o usuário atual");
            this.pbAddUsuarioAtual.Click += new System.EventHandler(this.pbAddUsuarioAtual_Click);
            // 
            // pbIncluirPessoa
            // 
            this.pbIncluirPessoa.BackColor = System.Drawing.Color.Transparent;
            this.pbIncluirPessoa.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.pbIncluirPessoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbIncluirPessoa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbIncluirPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbIncluirPessoa.ForeColor = System.Drawing.Color.Navy;
            this.pbIncluirPessoa.Location = new System.Drawing.Point(535, 3);
            this.pbIncluirPessoa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pbIncluirPessoa.Name = "pbIncluirPessoa";
            this.pbIncluirPessoa.Size = new System.Drawing.Size(16, 16);
            this.pbIncluirPessoa.TabIndex = 650;
            this.pbIncluirPessoa.TabStop = false;
            this.toolTip1.SetToolTip(this.pbIncluirPessoa, "Incluir uma pessoa");
            this.pbIncluirPessoa.Click += new System.EventHandler(this.pbIncluirPessoa_Click);
            // 
            // pbExcluirPessoa
            // 
            this.pbExcluirPessoa.BackColor = System.Drawing.Color.Transparent;
            this.pbExcluirPessoa.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.pbExcluirPessoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbExcluirPessoa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbExcluirPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pbExcluirPessoa.ForeColor = System.Drawing.Color.Navy;
            this.pbExcluirPessoa.Location = new System.Drawing.Point(554, 3);
            this.pbExcluirPessoa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.pbExcluirPessoa.Name = "pbExcluirPessoa";
            this.pbExcluirPessoa.Size = new System.Drawing.Size(16, 16);
            this.pbExcluirPessoa.TabIndex = 649;
            this.pbExcluirPessoa.TabStop = false;
            this.toolTip1.SetToolTip(this.pbExcluirPessoa, "Excluir pessoa selecionada");
            this.pbExcluirPessoa.Click += new System.EventHandler(this.pbExcluirPessoa_Click);
            // 
            // listaPessoas
            // 
            this.listaPessoas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaPessoas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIdPessoa,
            this.lvcNomePessoa});
            this.listaPessoas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaPessoas.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.listaPessoas.FullRowSelect = true;
            this.listaPessoas.GridLines = true;
            this.listaPessoas.HideSelection = false;
            this.listaPessoas.Location = new System.Drawing.Point(2, 22);
            this.listaPessoas.MultiSelect = false;
            this.listaPessoas.Name = "listaPessoas";
            this.listaPessoas.Size = new System.Drawing.Size(571, 96);
            this.listaPessoas.TabIndex = 11;
            this.listaPessoas.UseCompatibleStateImageBehavior = false;
            this.listaPessoas.View = System.Windows.Forms.View.Details;
            // 
            // lvcIdPessoa
            // 
            this.lvcIdPessoa.Text = "Código";
            this.lvcIdPessoa.Width = 100;
            // 
            // lvcNomePessoa
            // 
            this.lvcNomePessoa.Text = "Nome";
            this.lvcNomePessoa.Width = 450;
            // 
            // rbPrioridadeAlta
            // 
            this.rbPrioridadeAlta.AutoSize = true;
            this.rbPrioridadeAlta.Location = new System.Drawing.Point(237, 165);
            this.rbPrioridadeAlta.Name = "rbPrioridadeAlta";
            this.rbPrioridadeAlta.Size = new System.Drawing.Size(43, 17);
            this.rbPrioridadeAlta.TabIndex = 719;
            this.rbPrioridadeAlta.Text = "Alta";
            this.rbPrioridadeAlta.UseVisualStyleBackColor = true;
            // 
            // rbPrioridadeMedia
            // 
            this.rbPrioridadeMedia.AutoSize = true;
            this.rbPrioridadeMedia.Location = new System.Drawing.Point(177, 165);
            this.rbPrioridadeMedia.Name = "rbPrioridadeMedia";
            this.rbPrioridadeMedia.Size = new System.Drawing.Size(54, 17);
            this.rbPrioridadeMedia.TabIndex = 718;
            this.rbPrioridadeMedia.Text = "Média";
            this.rbPrioridadeMedia.UseVisualStyleBackColor = true;
            // 
            // rbPrioridadeBaixa
            // 
            this.rbPrioridadeBaixa.AutoSize = true;
            this.rbPrioridadeBaixa.Checked = true;
            this.rbPrioridadeBaixa.Location = new System.Drawing.Point(120, 165);
            this.rbPrioridadeBaixa.Name = "rbPrioridadeBaixa";
            this.rbPrioridadeBaixa.Size = new System.Drawing.Size(51, 17);
            this.rbPrioridadeBaixa.TabIndex = 717;
            this.rbPrioridadeBaixa.TabStop = true;
            this.rbPrioridadeBaixa.Text = "Baixa";
            this.rbPrioridadeBaixa.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(57, 167);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 716;
            this.label6.Text = "Prioridade:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(76, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 714;
            this.label5.Text = "Título:";
            // 
            // cboTipo
            // 
            this.cboTipo.AceitarIndiceZero = true;
            this.cboTipo.AceitarVazio = false;
            this.cboTipo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipo.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.EnterToTab = true;
            this.cboTipo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Location = new System.Drawing.Point(120, 32);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(165, 21);
            this.cboTipo.TabIndex = 713;
            this.cboTipo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboTipo_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(83, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 712;
            this.label4.Text = "Tipo:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(48, 194);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 710;
            this.label1.Text = "Data e hora:";
            // 
            // dtpDataHora
            // 
            this.dtpDataHora.CalendarFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataHora.CustomFormat = "dd/MM/yyyy HH:mm";
            this.dtpDataHora.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpDataHora.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDataHora.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dtpDataHora.Location = new System.Drawing.Point(120, 188);
            this.dtpDataHora.Name = "dtpDataHora";
            this.dtpDataHora.Size = new System.Drawing.Size(165, 21);
            this.dtpDataHora.TabIndex = 708;
            // 
            // txtDescricao
            // 
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = true;
            this.txtDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescricao.DisableCaret = false;
            this.txtDescricao.DisableSelection = false;
            this.txtDescricao.EnterToTab = false;
            this.txtDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDescricao.Location = new System.Drawing.Point(120, 86);
            this.txtDescricao.MaxLength = 1000;
            this.txtDescricao.Multiline = true;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescricao.Size = new System.Drawing.Size(503, 69);
            this.txtDescricao.TabIndex = 707;
            // 
            // txtTitulo
            // 
            this.txtTitulo.AceitarEditar = true;
            this.txtTitulo.AceitarVazio = true;
            this.txtTitulo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTitulo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTitulo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTitulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTitulo.DisableCaret = false;
            this.txtTitulo.DisableSelection = false;
            this.txtTitulo.EnterToTab = true;
            this.txtTitulo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitulo.Location = new System.Drawing.Point(120, 59);
            this.txtTitulo.MaxLength = 50;
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(503, 21);
            this.txtTitulo.TabIndex = 706;
            // 
            // lblSerieNota
            // 
            this.lblSerieNota.AutoSize = true;
            this.lblSerieNota.Location = new System.Drawing.Point(56, 89);
            this.lblSerieNota.Name = "lblSerieNota";
            this.lblSerieNota.Size = new System.Drawing.Size(58, 13);
            this.lblSerieNota.TabIndex = 11;
            this.lblSerieNota.Text = "Descrição:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btFechar);
            this.panel2.Controls.Add(this.btNovo);
            this.panel2.Controls.Add(this.btGravar);
            this.panel2.Controls.Add(this.btExcluir);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 548);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(680, 42);
            this.panel2.TabIndex = 601;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.btFechar.Location = new System.Drawing.Point(595, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 9;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btNovo.Location = new System.Drawing.Point(352, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 4;
            this.btNovo.Text = "&Novo";
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            this.btGravar.Location = new System.Drawing.Point(433, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 6;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btExcluir.Location = new System.Drawing.Point(514, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 7;
            this.btExcluir.Text = "&Excluir";
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.BackColor = System.Drawing.Color.White;
            this.pnCabecalho.Controls.Add(this.pnCadastro);
            this.pnCabecalho.Controls.Add(this.pnAtualizacao);
            this.pnCabecalho.Controls.Add(this.label2);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(687, 42);
            this.pnCabecalho.TabIndex = 22;
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.lblCadastro2);
            this.pnCadastro.Controls.Add(this.lblCadastro1);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnCadastro.Location = new System.Drawing.Point(407, 0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(140, 42);
            this.pnCadastro.TabIndex = 3;
            this.pnCadastro.Visible = false;
            // 
            // lblCadastro2
            // 
            this.lblCadastro2.BackColor = System.Drawing.Color.White;
            this.lblCadastro2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCadastro2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCadastro2.Location = new System.Drawing.Point(0, 21);
            this.lblCadastro2.Name = "lblCadastro2";
            this.lblCadastro2.Size = new System.Drawing.Size(140, 21);
            this.lblCadastro2.TabIndex = 1;
            this.lblCadastro2.Text = "...";
            this.lblCadastro2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCadastro1
            // 
            this.lblCadastro1.BackColor = System.Drawing.Color.White;
            this.lblCadastro1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCadastro1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCadastro1.Location = new System.Drawing.Point(0, 0);
            this.lblCadastro1.Name = "lblCadastro1";
            this.lblCadastro1.Size = new System.Drawing.Size(140, 21);
            this.lblCadastro1.TabIndex = 0;
            this.lblCadastro1.Text = "Data de Cadastro";
            this.lblCadastro1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnAtualizacao
            // 
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao2);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao1);
            this.pnAtualizacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAtualizacao.Location = new System.Drawing.Point(547, 0);
            this.pnAtualizacao.Name = "pnAtualizacao";
            this.pnAtualizacao.Size = new System.Drawing.Size(140, 42);
            this.pnAtualizacao.TabIndex = 2;
            this.pnAtualizacao.Visible = false;
            // 
            // lblAtualizacao2
            // 
            this.lblAtualizacao2.BackColor = System.Drawing.Color.White;
            this.lblAtualizacao2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAtualizacao2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizacao2.Location = new System.Drawing.Point(0, 21);
            this.lblAtualizacao2.Name = "lblAtualizacao2";
            this.lblAtualizacao2.Size = new System.Drawing.Size(140, 21);
            this.lblAtualizacao2.TabIndex = 1;
            this.lblAtualizacao2.Text = "...";
            this.lblAtualizacao2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAtualizacao1
            // 
            this.lblAtualizacao1.BackColor = System.Drawing.Color.White;
            this.lblAtualizacao1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAtualizacao1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizacao1.Location = new System.Drawing.Point(0, 0);
            this.lblAtualizacao1.Name = "lblAtualizacao1";
            this.lblAtualizacao1.Size = new System.Drawing.Size(140, 21);
            this.lblAtualizacao1.TabIndex = 0;
            this.lblAtualizacao1.Text = "Última Atualização";
            this.lblAtualizacao1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.label2.Size = new System.Drawing.Size(132, 42);
            this.label2.TabIndex = 1;
            this.label2.Text = "Agendamento";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmAgenda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(687, 634);
            this.Controls.Add(this.pcNota);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAgenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Agendamento";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmAgenda_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmAgenda_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAgenda_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pcNota)).EndInit();
            this.pcNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMDFe)).EndInit();
            this.tabMDFe.ResumeLayout(false);
            this.tpPrincipal.ResumeLayout(false);
            this.pagina1.ResumeLayout(false);
            this.pagina1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGerirTipos)).EndInit();
            this.gpEventos.ResumeLayout(false);
            this.gpEventos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAnexos)).EndInit();
            this.gpAnexos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbIncluirAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExcluirAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPessoas)).EndInit();
            this.gpPessoas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAddUsuarioAtual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIncluirPessoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExcluirPessoa)).EndInit();
            this.panel2.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.pnCabecalho.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.pnAtualizacao.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl pcNota;
        private DevExpress.XtraTab.XtraTabControl tabMDFe;
        private DevExpress.XtraTab.XtraTabPage tpPrincipal;
        private System.Windows.Forms.Panel pagina1;
        private System.Windows.Forms.Label lblSerieNota;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.Label lblCadastro2;
        private System.Windows.Forms.Label lblCadastro1;
        private System.Windows.Forms.Panel pnAtualizacao;
        private System.Windows.Forms.Label lblAtualizacao2;
        private System.Windows.Forms.Label lblAtualizacao1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpDataHora;
        private zFerramentas.zCaixaTexto txtDescricao;
        private zFerramentas.zCaixaTexto txtTitulo;
        private zFerramentas.zCaixaCombo cboTipo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpCancelado;
        private System.Windows.Forms.DateTimePicker dtpConcluido;
        private System.Windows.Forms.RadioButton rbPrioridadeAlta;
        private System.Windows.Forms.RadioButton rbPrioridadeMedia;
        private System.Windows.Forms.RadioButton rbPrioridadeBaixa;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox chkAlertarTodos;
        private DevExpress.XtraEditors.GroupControl gpPessoas;
        private System.Windows.Forms.ListView listaPessoas;
        private System.Windows.Forms.ColumnHeader lvcIdPessoa;
        private System.Windows.Forms.ColumnHeader lvcNomePessoa;
        private DevExpress.XtraEditors.GroupControl gpAnexos;
        private System.Windows.Forms.GroupBox gpEventos;
        private System.Windows.Forms.PictureBox pbIncluirAnexo;
        private System.Windows.Forms.PictureBox pbExcluirAnexo;
        private System.Windows.Forms.PictureBox pbIncluirPessoa;
        private System.Windows.Forms.PictureBox pbExcluirPessoa;
        private System.Windows.Forms.ListView listaAnexos;
        private System.Windows.Forms.PictureBox pbGerirTipos;
        private System.Windows.Forms.PictureBox pbAddUsuarioAtual;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
