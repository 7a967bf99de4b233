namespace GENOMA.UserInterface
{
    partial class frmTitulosAntecipacao
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTitulosAntecipacao));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.pnPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tabAntecipacao = new DevExpress.XtraTab.XtraTabControl();
            this.tpAntecipacao = new DevExpress.XtraTab.XtraTabPage();
            this.pnDestinatario = new zFerramentas.zPainel();
            this.btLocGFinanceiro = new zFerramentas.zBotao();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtGFinanceiro = new zFerramentas.zCaixaTexto();
            this.txtDesconto = new zFerramentas.zCaixaValores();
            this.txtDataContrato = new zFerramentas.zCaixaDatas();
            this.txtNumero = new zFerramentas.zCaixaTexto();
            this.tabBoletos = new DevExpress.XtraTab.XtraTabControl();
            this.tpBoletos = new DevExpress.XtraTab.XtraTabPage();
            this.dgvAntecipacao = new zFerramentas.zGrade();
            this.colAntecipacaoIdTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAntecipacaoNossoNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAntecipacaoVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAntecipacaoValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAntecipacaoHistorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pnBotoesItens = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.lblValorSubtotal = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.lblValorDesconto = new System.Windows.Forms.Label();
            this.btItemExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.btItemNovo = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.label25 = new System.Windows.Forms.Label();
            this.lblValorTroca = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.pnNavegacao = new System.Windows.Forms.Panel();
            this.lblRegistro = new System.Windows.Forms.Label();
            this.btAnterior = new zFerramentas.zBotao();
            this.btPrimeiro = new zFerramentas.zBotao();
            this.btProximo = new zFerramentas.zBotao();
            this.btUltimo = new zFerramentas.zBotao();
            this.zBotao1 = new zFerramentas.zBotao();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnDataProcessamento = new System.Windows.Forms.Panel();
            this.lblDataProcessamento2 = new System.Windows.Forms.Label();
            this.lblDataProcessamento1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).BeginInit();
            this.pnPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAntecipacao)).BeginInit();
            this.tabAntecipacao.SuspendLayout();
            this.tpAntecipacao.SuspendLayout();
            this.pnDestinatario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabBoletos)).BeginInit();
            this.tabBoletos.SuspendLayout();
            this.tpBoletos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAntecipacao)).BeginInit();
            this.pnBotoesItens.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnNavegacao.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.pnDataProcessamento.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnPrincipal
            // 
            this.toolTip.SetAllowHtmlText(this.pnPrincipal, DevExpress.Utils.DefaultBoolean.Default);
            this.pnPrincipal.Appearance.BackColor = System.Drawing.Color.White;
            this.pnPrincipal.Appearance.Options.UseBackColor = true;
            this.pnPrincipal.Controls.Add(this.tabAntecipacao);
            this.pnPrincipal.Controls.Add(this.panel2);
            this.pnPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPrincipal.Location = new System.Drawing.Point(0, 42);
            this.pnPrincipal.Name = "pnPrincipal";
            this.pnPrincipal.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.pnPrincipal.Size = new System.Drawing.Size(794, 530);
            this.pnPrincipal.TabIndex = 13;
            // 
            // tabAntecipacao
            // 
            this.tabAntecipacao.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabAntecipacao.Appearance.Options.UseBackColor = true;
            this.tabAntecipacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAntecipacao.Location = new System.Drawing.Point(5, 5);
            this.tabAntecipacao.Name = "tabAntecipacao";
            this.tabAntecipacao.SelectedTabPage = this.tpAntecipacao;
            this.tabAntecipacao.Size = new System.Drawing.Size(787, 481);
            this.tabAntecipacao.TabIndex = 0;
            this.tabAntecipacao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAntecipacao});
            // 
            // tpAntecipacao
            // 
            this.tpAntecipacao.Controls.Add(this.pnDestinatario);
            this.tpAntecipacao.Controls.Add(this.tabBoletos);
            this.tpAntecipacao.Name = "tpAntecipacao";
            this.tpAntecipacao.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tpAntecipacao.Size = new System.Drawing.Size(781, 455);
            this.tpAntecipacao.Text = "Detalhes da Antecipação";
            // 
            // pnDestinatario
            // 
            this.toolTip.SetAllowHtmlText(this.pnDestinatario, DevExpress.Utils.DefaultBoolean.Default);
            this.pnDestinatario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.pnDestinatario.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.pnDestinatario.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.pnDestinatario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDestinatario.Controls.Add(this.btLocGFinanceiro);
            this.pnDestinatario.Controls.Add(this.label5);
            this.pnDestinatario.Controls.Add(this.label4);
            this.pnDestinatario.Controls.Add(this.label3);
            this.pnDestinatario.Controls.Add(this.label2);
            this.pnDestinatario.Controls.Add(this.txtGFinanceiro);
            this.pnDestinatario.Controls.Add(this.txtDesconto);
            this.pnDestinatario.Controls.Add(this.txtDataContrato);
            this.pnDestinatario.Controls.Add(this.txtNumero);
            this.pnDestinatario.Curvature = 4;
            this.pnDestinatario.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnDestinatario.Location = new System.Drawing.Point(14, 16);
            this.pnDestinatario.Name = "pnDestinatario";
            this.pnDestinatario.Padding = new System.Windows.Forms.Padding(5);
            this.pnDestinatario.Size = new System.Drawing.Size(749, 64);
            this.pnDestinatario.TabIndex = 0;
            this.pnDestinatario.TextPanel = null;
            // 
            // btLocGFinanceiro
            // 
            this.toolTip.SetAllowHtmlText(this.btLocGFinanceiro, DevExpress.Utils.DefaultBoolean.Default);
            this.btLocGFinanceiro.BackColor = System.Drawing.Color.Transparent;
            this.btLocGFinanceiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocGFinanceiro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocGFinanceiro.FlatAppearance.BorderSize = 0;
            this.btLocGFinanceiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocGFinanceiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocGFinanceiro.ForeColor = System.Drawing.Color.Navy;
            this.btLocGFinanceiro.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocGFinanceiro.ImagemClique = null;
            this.btLocGFinanceiro.ImagemFundo = null;
            this.btLocGFinanceiro.ImagemInativo = null;
            this.btLocGFinanceiro.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btLocGFinanceiro.ImagemMouse")));
            this.btLocGFinanceiro.Location = new System.Drawing.Point(720, 35);
            this.btLocGFinanceiro.Name = "btLocGFinanceiro";
            this.btLocGFinanceiro.Size = new System.Drawing.Size(21, 21);
            this.btLocGFinanceiro.TabIndex = 675;
            this.btLocGFinanceiro.UseVisualStyleBackColor = false;
            this.btLocGFinanceiro.Click += new System.EventHandler(this.btLocGFinanceiro_Click);
            // 
            // label5
            // 
            this.toolTip.SetAllowHtmlText(this.label5, DevExpress.Utils.DefaultBoolean.Default);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(168, 13);
            this.label5.TabIndex = 674;
            this.label5.Text = "Grupo financeiro para o desconto:";
            // 
            // label4
            // 
            this.toolTip.SetAllowHtmlText(this.label4, DevExpress.Utils.DefaultBoolean.Default);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(559, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(56, 13);
            this.label4.TabIndex = 673;
            this.label4.Text = "Desconto:";
            // 
            // label3
            // 
            this.toolTip.SetAllowHtmlText(this.label3, DevExpress.Utils.DefaultBoolean.Default);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(385, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 672;
            this.label3.Text = "Data do contrato:";
            // 
            // label2
            // 
            this.toolTip.SetAllowHtmlText(this.label2, DevExpress.Utils.DefaultBoolean.Default);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(129, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 671;
            this.label2.Text = "Número:";
            // 
            // txtGFinanceiro
            // 
            this.txtGFinanceiro.AceitarEditar = false;
            this.txtGFinanceiro.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtGFinanceiro, DevExpress.Utils.DefaultBoolean.Default);
            this.txtGFinanceiro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtGFinanceiro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtGFinanceiro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtGFinanceiro.EnterToTab = true;
            this.txtGFinanceiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGFinanceiro.Location = new System.Drawing.Point(182, 35);
            this.txtGFinanceiro.Name = "txtGFinanceiro";
            this.txtGFinanceiro.Size = new System.Drawing.Size(537, 21);
            this.txtGFinanceiro.TabIndex = 3;
            // 
            // txtDesconto
            // 
            this.txtDesconto.AceitarEditar = true;
            this.txtDesconto.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtDesconto, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDesconto.CasasDecimais = ((short)(2));
            this.txtDesconto.EnterToTab = true;
            this.txtDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtDesconto.Location = new System.Drawing.Point(621, 8);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Porcentagem = false;
            this.txtDesconto.Size = new System.Drawing.Size(98, 21);
            this.txtDesconto.TabIndex = 2;
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.UserAlterPercent = false;
            // 
            // txtDataContrato
            // 
            this.txtDataContrato.AceitarEditar = true;
            this.txtDataContrato.AceitarVazio = false;
            this.toolTip.SetAllowHtmlText(this.txtDataContrato, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDataContrato.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataContrato.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataContrato.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataContrato.EnterToTab = true;
            this.txtDataContrato.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataContrato.Location = new System.Drawing.Point(481, 8);
            this.txtDataContrato.MaxLength = 10;
            this.txtDataContrato.Name = "txtDataContrato";
            this.txtDataContrato.Size = new System.Drawing.Size(72, 21);
            this.txtDataContrato.TabIndex = 1;
            this.txtDataContrato.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNumero
            // 
            this.txtNumero.AceitarEditar = true;
            this.txtNumero.AceitarVazio = false;
            this.toolTip.SetAllowHtmlText(this.txtNumero, DevExpress.Utils.DefaultBoolean.Default);
            this.txtNumero.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNumero.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNumero.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumero.EnterToTab = true;
            this.txtNumero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumero.Location = new System.Drawing.Point(182, 8);
            this.txtNumero.MaxLength = 20;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(197, 21);
            this.txtNumero.TabIndex = 0;
            // 
            // tabBoletos
            // 
            this.tabBoletos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabBoletos.Location = new System.Drawing.Point(3, 86);
            this.tabBoletos.Name = "tabBoletos";
            this.tabBoletos.SelectedTabPage = this.tpBoletos;
            this.tabBoletos.Size = new System.Drawing.Size(778, 369);
            this.tabBoletos.TabIndex = 5;
            this.tabBoletos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpBoletos});
            // 
            // tpBoletos
            // 
            this.tpBoletos.Controls.Add(this.dgvAntecipacao);
            this.tpBoletos.Controls.Add(this.labelControl8);
            this.tpBoletos.Controls.Add(this.pnBotoesItens);
            this.tpBoletos.Name = "tpBoletos";
            this.tpBoletos.Padding = new System.Windows.Forms.Padding(2);
            this.tpBoletos.Size = new System.Drawing.Size(772, 343);
            this.tpBoletos.Text = "Boletos inseridos na Antecipação";
            // 
            // dgvAntecipacao
            // 
            this.toolTip.SetAllowHtmlText(this.dgvAntecipacao, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvAntecipacao.AllowUserToAddRows = false;
            this.dgvAntecipacao.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvAntecipacao.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAntecipacao.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvAntecipacao.BackgroundColor = System.Drawing.Color.White;
            this.dgvAntecipacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvAntecipacao.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAntecipacao.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAntecipacao.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAntecipacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAntecipacaoIdTitulo,
            this.colAntecipacaoNossoNumero,
            this.colAntecipacaoVencimento,
            this.colAntecipacaoValor,
            this.colAntecipacaoHistorico});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAntecipacao.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAntecipacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAntecipacao.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvAntecipacao.Location = new System.Drawing.Point(2, 2);
            this.dgvAntecipacao.Name = "dgvAntecipacao";
            this.dgvAntecipacao.ReadOnly = true;
            this.dgvAntecipacao.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvAntecipacao.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAntecipacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAntecipacao.Size = new System.Drawing.Size(768, 303);
            this.dgvAntecipacao.TabIndex = 1;
            // 
            // colAntecipacaoIdTitulo
            // 
            this.colAntecipacaoIdTitulo.DataPropertyName = "idTitulo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "D13";
            this.colAntecipacaoIdTitulo.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAntecipacaoIdTitulo.HeaderText = "Código do título";
            this.colAntecipacaoIdTitulo.Name = "colAntecipacaoIdTitulo";
            this.colAntecipacaoIdTitulo.ReadOnly = true;
            this.colAntecipacaoIdTitulo.Width = 77;
            // 
            // colAntecipacaoNossoNumero
            // 
            this.colAntecipacaoNossoNumero.DataPropertyName = "BoletoNossoNumero";
            this.colAntecipacaoNossoNumero.HeaderText = "Nosso Nº";
            this.colAntecipacaoNossoNumero.Name = "colAntecipacaoNossoNumero";
            this.colAntecipacaoNossoNumero.ReadOnly = true;
            this.colAntecipacaoNossoNumero.Width = 70;
            // 
            // colAntecipacaoVencimento
            // 
            this.colAntecipacaoVencimento.DataPropertyName = "Vencimento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.colAntecipacaoVencimento.DefaultCellStyle = dataGridViewCellStyle6;
            this.colAntecipacaoVencimento.HeaderText = "Vencimento";
            this.colAntecipacaoVencimento.Name = "colAntecipacaoVencimento";
            this.colAntecipacaoVencimento.ReadOnly = true;
            this.colAntecipacaoVencimento.Width = 87;
            // 
            // colAntecipacaoValor
            // 
            this.colAntecipacaoValor.DataPropertyName = "Valor";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colAntecipacaoValor.DefaultCellStyle = dataGridViewCellStyle7;
            this.colAntecipacaoValor.HeaderText = "Valor";
            this.colAntecipacaoValor.Name = "colAntecipacaoValor";
            this.colAntecipacaoValor.ReadOnly = true;
            this.colAntecipacaoValor.Width = 56;
            // 
            // colAntecipacaoHistorico
            // 
            this.colAntecipacaoHistorico.DataPropertyName = "Historico";
            this.colAntecipacaoHistorico.HeaderText = "Histórico";
            this.colAntecipacaoHistorico.Name = "colAntecipacaoHistorico";
            this.colAntecipacaoHistorico.ReadOnly = true;
            this.colAntecipacaoHistorico.Width = 73;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl8.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(2, 305);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl8.Size = new System.Drawing.Size(768, 5);
            this.labelControl8.TabIndex = 636;
            // 
            // pnBotoesItens
            // 
            this.toolTip.SetAllowHtmlText(this.pnBotoesItens, DevExpress.Utils.DefaultBoolean.Default);
            this.pnBotoesItens.Controls.Add(this.label8);
            this.pnBotoesItens.Controls.Add(this.lblValorSubtotal);
            this.pnBotoesItens.Controls.Add(this.labelControl3);
            this.pnBotoesItens.Controls.Add(this.label1);
            this.pnBotoesItens.Controls.Add(this.lblValorDesconto);
            this.pnBotoesItens.Controls.Add(this.btItemExcluir);
            this.pnBotoesItens.Controls.Add(this.btItemNovo);
            this.pnBotoesItens.Controls.Add(this.labelControl4);
            this.pnBotoesItens.Controls.Add(this.label25);
            this.pnBotoesItens.Controls.Add(this.lblValorTroca);
            this.pnBotoesItens.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoesItens.Location = new System.Drawing.Point(2, 310);
            this.pnBotoesItens.Name = "pnBotoesItens";
            this.pnBotoesItens.Padding = new System.Windows.Forms.Padding(4);
            this.pnBotoesItens.Size = new System.Drawing.Size(768, 31);
            this.pnBotoesItens.TabIndex = 635;
            // 
            // label8
            // 
            this.toolTip.SetAllowHtmlText(this.label8, DevExpress.Utils.DefaultBoolean.Default);
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(440, 4);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label8.Size = new System.Drawing.Size(63, 23);
            this.label8.TabIndex = 666;
            this.label8.Text = "Valor total:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorSubtotal
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorSubtotal, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorSubtotal.AutoSize = true;
            this.lblValorSubtotal.BackColor = System.Drawing.Color.Transparent;
            this.lblValorSubtotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorSubtotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorSubtotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValorSubtotal.Location = new System.Drawing.Point(503, 4);
            this.lblValorSubtotal.Name = "lblValorSubtotal";
            this.lblValorSubtotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorSubtotal.Size = new System.Drawing.Size(31, 23);
            this.lblValorSubtotal.TabIndex = 667;
            this.lblValorSubtotal.Text = "0,00";
            this.lblValorSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl3
            // 
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(534, 4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(16, 23);
            this.labelControl3.TabIndex = 668;
            this.labelControl3.Visible = false;
            // 
            // label1
            // 
            this.toolTip.SetAllowHtmlText(this.label1, DevExpress.Utils.DefaultBoolean.Default);
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(550, 4);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label1.Size = new System.Drawing.Size(60, 23);
            this.label1.TabIndex = 663;
            this.label1.Text = "Desconto:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorDesconto
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorDesconto, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorDesconto.AutoSize = true;
            this.lblValorDesconto.BackColor = System.Drawing.Color.Transparent;
            this.lblValorDesconto.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorDesconto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorDesconto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValorDesconto.Location = new System.Drawing.Point(610, 4);
            this.lblValorDesconto.Name = "lblValorDesconto";
            this.lblValorDesconto.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorDesconto.Size = new System.Drawing.Size(31, 23);
            this.lblValorDesconto.TabIndex = 664;
            this.lblValorDesconto.Text = "0,00";
            this.lblValorDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btItemExcluir
            // 
            this.btItemExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btItemExcluir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btItemExcluir.Location = new System.Drawing.Point(120, 4);
            this.btItemExcluir.Name = "btItemExcluir";
            this.btItemExcluir.Size = new System.Drawing.Size(110, 23);
            this.btItemExcluir.TabIndex = 62;
            this.btItemExcluir.Text = "&Remover boleto";
            this.btItemExcluir.Click += new System.EventHandler(this.btItemExcluir_Click);
            // 
            // btItemNovo
            // 
            this.btItemNovo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btItemNovo.Image = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btItemNovo.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btItemNovo.Location = new System.Drawing.Point(4, 4);
            this.btItemNovo.Name = "btItemNovo";
            this.btItemNovo.Size = new System.Drawing.Size(110, 23);
            this.btItemNovo.TabIndex = 60;
            this.btItemNovo.Text = "&Adicionar boleto";
            this.btItemNovo.Click += new System.EventHandler(this.btItemNovo_Click);
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(641, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 23);
            this.labelControl4.TabIndex = 665;
            // 
            // label25
            // 
            this.toolTip.SetAllowHtmlText(this.label25, DevExpress.Utils.DefaultBoolean.Default);
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Dock = System.Windows.Forms.DockStyle.Right;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label25.Location = new System.Drawing.Point(657, 4);
            this.label25.Name = "label25";
            this.label25.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label25.Size = new System.Drawing.Size(76, 23);
            this.label25.TabIndex = 669;
            this.label25.Text = "Valor líquido:";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label25.Visible = false;
            // 
            // lblValorTroca
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorTroca, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorTroca.AutoSize = true;
            this.lblValorTroca.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTroca.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorTroca.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorTroca.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValorTroca.Location = new System.Drawing.Point(733, 4);
            this.lblValorTroca.Name = "lblValorTroca";
            this.lblValorTroca.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorTroca.Size = new System.Drawing.Size(31, 23);
            this.lblValorTroca.TabIndex = 670;
            this.lblValorTroca.Text = "0,00";
            this.lblValorTroca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblValorTroca.Visible = false;
            // 
            // panel2
            // 
            this.toolTip.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btFechar);
            this.panel2.Controls.Add(this.btNovo);
            this.panel2.Controls.Add(this.btGravar);
            this.panel2.Controls.Add(this.pnNavegacao);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 486);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(787, 42);
            this.panel2.TabIndex = 604;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(702, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 702;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(540, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 700;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(621, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 701;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // pnNavegacao
            // 
            this.toolTip.SetAllowHtmlText(this.pnNavegacao, DevExpress.Utils.DefaultBoolean.Default);
            this.pnNavegacao.Controls.Add(this.lblRegistro);
            this.pnNavegacao.Controls.Add(this.btAnterior);
            this.pnNavegacao.Controls.Add(this.btPrimeiro);
            this.pnNavegacao.Controls.Add(this.btProximo);
            this.pnNavegacao.Controls.Add(this.btUltimo);
            this.pnNavegacao.Controls.Add(this.zBotao1);
            this.pnNavegacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnNavegacao.Location = new System.Drawing.Point(8, 0);
            this.pnNavegacao.Name = "pnNavegacao";
            this.pnNavegacao.Padding = new System.Windows.Forms.Padding(7);
            this.pnNavegacao.Size = new System.Drawing.Size(241, 42);
            this.pnNavegacao.TabIndex = 40;
            this.pnNavegacao.Visible = false;
            // 
            // lblRegistro
            // 
            this.lblRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolTip.SetAllowHtmlText(this.lblRegistro, DevExpress.Utils.DefaultBoolean.Default);
            this.lblRegistro.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistro.ForeColor = System.Drawing.Color.DimGray;
            this.lblRegistro.Location = new System.Drawing.Point(63, 7);
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Size = new System.Drawing.Size(115, 28);
            this.lblRegistro.TabIndex = 38;
            this.lblRegistro.Text = "registros";
            this.lblRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btAnterior
            // 
            this.toolTip.SetAllowHtmlText(this.btAnterior, DevExpress.Utils.DefaultBoolean.Default);
            this.btAnterior.BackColor = System.Drawing.Color.Transparent;
            this.btAnterior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAnterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAnterior.FlatAppearance.BorderSize = 0;
            this.btAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAnterior.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAnterior.ForeColor = System.Drawing.Color.Navy;
            this.btAnterior.Image = global::GENOMA.UserInterface.Properties.Resources.control_rewind_blue;
            this.btAnterior.ImagemClique = null;
            this.btAnterior.ImagemFundo = null;
            this.btAnterior.ImagemInativo = null;
            this.btAnterior.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAnterior.ImagemMouse")));
            this.btAnterior.Location = new System.Drawing.Point(35, 7);
            this.btAnterior.Name = "btAnterior";
            this.btAnterior.Size = new System.Drawing.Size(28, 28);
            this.btAnterior.TabIndex = 42;
            this.btAnterior.UseVisualStyleBackColor = false;
            this.btAnterior.Click += new System.EventHandler(this.btAnterior_Click);
            // 
            // btPrimeiro
            // 
            this.toolTip.SetAllowHtmlText(this.btPrimeiro, DevExpress.Utils.DefaultBoolean.Default);
            this.btPrimeiro.BackColor = System.Drawing.Color.Transparent;
            this.btPrimeiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrimeiro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrimeiro.Dock = System.Windows.Forms.DockStyle.Left;
            this.btPrimeiro.FlatAppearance.BorderSize = 0;
            this.btPrimeiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrimeiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrimeiro.ForeColor = System.Drawing.Color.Navy;
            this.btPrimeiro.Image = global::GENOMA.UserInterface.Properties.Resources.control_start_blue;
            this.btPrimeiro.ImagemClique = null;
            this.btPrimeiro.ImagemFundo = null;
            this.btPrimeiro.ImagemInativo = null;
            this.btPrimeiro.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrimeiro.ImagemMouse")));
            this.btPrimeiro.Location = new System.Drawing.Point(7, 7);
            this.btPrimeiro.Name = "btPrimeiro";
            this.btPrimeiro.Size = new System.Drawing.Size(28, 28);
            this.btPrimeiro.TabIndex = 43;
            this.btPrimeiro.UseVisualStyleBackColor = false;
            this.btPrimeiro.Click += new System.EventHandler(this.btPrimeiro_Click);
            // 
            // btProximo
            // 
            this.toolTip.SetAllowHtmlText(this.btProximo, DevExpress.Utils.DefaultBoolean.Default);
            this.btProximo.BackColor = System.Drawing.Color.Transparent;
            this.btProximo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btProximo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btProximo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btProximo.FlatAppearance.BorderSize = 0;
            this.btProximo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btProximo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btProximo.ForeColor = System.Drawing.Color.Navy;
            this.btProximo.Image = global::GENOMA.UserInterface.Properties.Resources.control_fastforward_blue;
            this.btProximo.ImagemClique = null;
            this.btProximo.ImagemFundo = null;
            this.btProximo.ImagemInativo = null;
            this.btProximo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btProximo.ImagemMouse")));
            this.btProximo.Location = new System.Drawing.Point(178, 7);
            this.btProximo.Name = "btProximo";
            this.btProximo.Size = new System.Drawing.Size(28, 28);
            this.btProximo.TabIndex = 41;
            this.btProximo.UseVisualStyleBackColor = false;
            this.btProximo.Click += new System.EventHandler(this.btProximo_Click);
            // 
            // btUltimo
            // 
            this.toolTip.SetAllowHtmlText(this.btUltimo, DevExpress.Utils.DefaultBoolean.Default);
            this.btUltimo.BackColor = System.Drawing.Color.Transparent;
            this.btUltimo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUltimo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btUltimo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btUltimo.FlatAppearance.BorderSize = 0;
            this.btUltimo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUltimo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUltimo.ForeColor = System.Drawing.Color.Navy;
            this.btUltimo.Image = global::GENOMA.UserInterface.Properties.Resources.control_end_blue;
            this.btUltimo.ImagemClique = null;
            this.btUltimo.ImagemFundo = null;
            this.btUltimo.ImagemInativo = null;
            this.btUltimo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btUltimo.ImagemMouse")));
            this.btUltimo.Location = new System.Drawing.Point(206, 7);
            this.btUltimo.Name = "btUltimo";
            this.btUltimo.Size = new System.Drawing.Size(28, 28);
            this.btUltimo.TabIndex = 40;
            this.btUltimo.UseVisualStyleBackColor = false;
            this.btUltimo.Click += new System.EventHandler(this.btUltimo_Click);
            // 
            // zBotao1
            // 
            this.toolTip.SetAllowHtmlText(this.zBotao1, DevExpress.Utils.DefaultBoolean.Default);
            this.zBotao1.BackColor = System.Drawing.Color.Transparent;
            this.zBotao1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.zBotao1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zBotao1.FlatAppearance.BorderSize = 0;
            this.zBotao1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBotao1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zBotao1.ForeColor = System.Drawing.Color.Navy;
            this.zBotao1.ImagemClique = null;
            this.zBotao1.ImagemFundo = null;
            this.zBotao1.ImagemInativo = null;
            this.zBotao1.ImagemMouse = null;
            this.zBotao1.Location = new System.Drawing.Point(206, 9);
            this.zBotao1.Name = "zBotao1";
            this.zBotao1.Size = new System.Drawing.Size(23, 23);
            this.zBotao1.TabIndex = 39;
            this.zBotao1.UseVisualStyleBackColor = false;
            // 
            // pnCabecalho
            // 
            this.toolTip.SetAllowHtmlText(this.pnCabecalho, DevExpress.Utils.DefaultBoolean.Default);
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Controls.Add(this.pnDataProcessamento);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.pnCabecalho.Size = new System.Drawing.Size(794, 42);
            this.pnCabecalho.TabIndex = 14;
            // 
            // lblTitulo
            // 
            this.toolTip.SetAllowHtmlText(this.lblTitulo, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Location = new System.Drawing.Point(0, 1);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(641, 40);
            this.lblTitulo.TabIndex = 7;
            this.lblTitulo.Text = "Antecipação de Boletos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnDataProcessamento
            // 
            this.toolTip.SetAllowHtmlText(this.pnDataProcessamento, DevExpress.Utils.DefaultBoolean.Default);
            this.pnDataProcessamento.Controls.Add(this.lblDataProcessamento2);
            this.pnDataProcessamento.Controls.Add(this.lblDataProcessamento1);
            this.pnDataProcessamento.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnDataProcessamento.Location = new System.Drawing.Point(641, 1);
            this.pnDataProcessamento.Name = "pnDataProcessamento";
            this.pnDataProcessamento.Size = new System.Drawing.Size(153, 40);
            this.pnDataProcessamento.TabIndex = 2;
            this.pnDataProcessamento.Visible = false;
            // 
            // lblDataProcessamento2
            // 
            this.toolTip.SetAllowHtmlText(this.lblDataProcessamento2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDataProcessamento2.BackColor = System.Drawing.Color.White;
            this.lblDataProcessamento2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDataProcessamento2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataProcessamento2.Location = new System.Drawing.Point(0, 21);
            this.lblDataProcessamento2.Name = "lblDataProcessamento2";
            this.lblDataProcessamento2.Size = new System.Drawing.Size(153, 19);
            this.lblDataProcessamento2.TabIndex = 1;
            this.lblDataProcessamento2.Text = "...";
            this.lblDataProcessamento2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblDataProcessamento1
            // 
            this.toolTip.SetAllowHtmlText(this.lblDataProcessamento1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDataProcessamento1.BackColor = System.Drawing.Color.White;
            this.lblDataProcessamento1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDataProcessamento1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataProcessamento1.Location = new System.Drawing.Point(0, 0);
            this.lblDataProcessamento1.Name = "lblDataProcessamento1";
            this.lblDataProcessamento1.Size = new System.Drawing.Size(153, 21);
            this.lblDataProcessamento1.TabIndex = 0;
            this.lblDataProcessamento1.Text = "Data do Processamento";
            this.lblDataProcessamento1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // frmTitulosAntecipacao
            // 
            this.toolTip.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.pnPrincipal);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosAntecipacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Antecipação de Boletos";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTitulosAntecipacao_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmTitulosAntecipacao_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).EndInit();
            this.pnPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabAntecipacao)).EndInit();
            this.tabAntecipacao.ResumeLayout(false);
            this.tpAntecipacao.ResumeLayout(false);
            this.pnDestinatario.ResumeLayout(false);
            this.pnDestinatario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabBoletos)).EndInit();
            this.tabBoletos.ResumeLayout(false);
            this.tpBoletos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAntecipacao)).EndInit();
            this.pnBotoesItens.ResumeLayout(false);
            this.pnBotoesItens.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnNavegacao.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.pnDataProcessamento.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.Utils.DefaultToolTipController toolTip;
        private DevExpress.XtraEditors.PanelControl pnPrincipal;
        private DevExpress.XtraTab.XtraTabControl tabAntecipacao;
        private DevExpress.XtraTab.XtraTabPage tpAntecipacao;
        public zFerramentas.zPainel pnDestinatario;
        private DevExpress.XtraTab.XtraTabControl tabBoletos;
        private DevExpress.XtraTab.XtraTabPage tpBoletos;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Panel pnBotoesItens;
        public DevExpress.XtraEditors.SimpleButton btItemExcluir;
        public DevExpress.XtraEditors.SimpleButton btItemNovo;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        public DevExpress.XtraEditors.SimpleButton btGravar;
        private System.Windows.Forms.Panel pnNavegacao;
        private System.Windows.Forms.Label lblRegistro;
        private zFerramentas.zBotao btAnterior;
        private zFerramentas.zBotao btPrimeiro;
        private zFerramentas.zBotao btProximo;
        private zFerramentas.zBotao btUltimo;
        private zFerramentas.zBotao zBotao1;
        private System.Windows.Forms.Panel pnCabecalho;
        public System.Windows.Forms.Panel pnDataProcessamento;
        public System.Windows.Forms.Label lblDataProcessamento2;
        private System.Windows.Forms.Label lblDataProcessamento1;
        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zGrade dgvAntecipacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAntecipacaoIdTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAntecipacaoNossoNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAntecipacaoVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAntecipacaoValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAntecipacaoHistorico;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblValorSubtotal;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblValorDesconto;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblValorTroca;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaTexto txtGFinanceiro;
        private zFerramentas.zCaixaValores txtDesconto;
        private zFerramentas.zCaixaDatas txtDataContrato;
        private zFerramentas.zCaixaTexto txtNumero;
        private zFerramentas.zBotao btLocGFinanceiro;
    }
}
