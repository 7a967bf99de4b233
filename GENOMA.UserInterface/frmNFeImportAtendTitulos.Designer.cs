namespace GENOMA.UserInterface
{
    partial class frmNFeImportAtendTitulos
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
        /// Método necessário para suporte ao Designer.
        /// </summary>
        private void InitializeComponent()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFeImportAtendTitulos));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabConcluir = new DevExpress.XtraTab.XtraTabControl();
            this.tpConcluir = new DevExpress.XtraTab.XtraTabPage();
            this.chkValInicial = new System.Windows.Forms.CheckBox();
            this.lblValTotal = new zFerramentas.zLabelValores();
            this.label4 = new System.Windows.Forms.Label();
            this.optUnificarParcelas = new System.Windows.Forms.RadioButton();
            this.optNaoUnificar = new System.Windows.Forms.RadioButton();
            this.optUnificar1Parcela = new System.Windows.Forms.RadioButton();
            this.tabAtendimentos = new DevExpress.XtraTab.XtraTabControl();
            this.tpLista = new DevExpress.XtraTab.XtraTabPage();
            this.dgvTitulos = new System.Windows.Forms.DataGridView();
            this.colidTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJuros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescontos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeducao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHistorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNominal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumControle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPortador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDGFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidContaPrevista = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConcluir)).BeginInit();
            this.tabConcluir.SuspendLayout();
            this.tpConcluir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAtendimentos)).BeginInit();
            this.tabAtendimentos.SuspendLayout();
            this.tpLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTitulos)).BeginInit();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabConcluir);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(794, 530);
            this.panelControl1.TabIndex = 616;
            // 
            // tabConcluir
            // 
            this.tabConcluir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabConcluir.Location = new System.Drawing.Point(5, 5);
            this.tabConcluir.Name = "tabConcluir";
            this.tabConcluir.SelectedTabPage = this.tpConcluir;
            this.tabConcluir.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabConcluir.Size = new System.Drawing.Size(787, 481);
            this.tabConcluir.TabIndex = 603;
            this.tabConcluir.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpConcluir});
            // 
            // tpConcluir
            // 
            this.tpConcluir.Controls.Add(this.chkValInicial);
            this.tpConcluir.Controls.Add(this.lblValTotal);
            this.tpConcluir.Controls.Add(this.label4);
            this.tpConcluir.Controls.Add(this.optUnificarParcelas);
            this.tpConcluir.Controls.Add(this.optNaoUnificar);
            this.tpConcluir.Controls.Add(this.optUnificar1Parcela);
            this.tpConcluir.Controls.Add(this.tabAtendimentos);
            this.tpConcluir.Controls.Add(this.label2);
            this.tpConcluir.Name = "tpConcluir";
            this.tpConcluir.Padding = new System.Windows.Forms.Padding(24);
            this.tpConcluir.Size = new System.Drawing.Size(781, 475);
            // 
            // chkValInicial
            // 
            this.chkValInicial.AutoSize = true;
            this.chkValInicial.Checked = true;
            this.chkValInicial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkValInicial.Location = new System.Drawing.Point(578, 432);
            this.chkValInicial.Name = "chkValInicial";
            this.chkValInicial.Size = new System.Drawing.Size(173, 17);
            this.chkValInicial.TabIndex = 615;
            this.chkValInicial.Text = "Considerar valor inicial do título";
            this.chkValInicial.UseVisualStyleBackColor = true;
            this.chkValInicial.CheckedChanged += new System.EventHandler(this.chkValInicial_CheckedChanged);
            // 
            // lblValTotal
            // 
            this.lblValTotal.CasasDecimais = ((short)(2));
            this.lblValTotal.CorSeNegativo = System.Drawing.Color.Red;
            this.lblValTotal.CorSePositivo = System.Drawing.Color.Blue;
            this.lblValTotal.ExibirSimboloMoeda = false;
            this.lblValTotal.Font = new System.Drawing.Font("Segoe UI Semibold", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValTotal.ForeColor = System.Drawing.Color.Blue;
            this.lblValTotal.Location = new System.Drawing.Point(530, 402);
            this.lblValTotal.Name = "lblValTotal";
            this.lblValTotal.Porcentagem = false;
            this.lblValTotal.Size = new System.Drawing.Size(221, 32);
            this.lblValTotal.TabIndex = 614;
            this.lblValTotal.Text = "0,00";
            this.lblValTotal.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblValTotal.UserAlterPercent = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(580, 382);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(174, 20);
            this.label4.TabIndex = 613;
            this.label4.Text = "Valor total do(s) título(s):";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // optUnificarParcelas
            // 
            this.optUnificarParcelas.AutoSize = true;
            this.optUnificarParcelas.Location = new System.Drawing.Point(27, 408);
            this.optUnificarParcelas.Name = "optUnificarParcelas";
            this.optUnificarParcelas.Size = new System.Drawing.Size(298, 17);
            this.optUnificarParcelas.TabIndex = 2;
            this.optUnificarParcelas.Text = "Unificar os títulos e parcelá-los em duas ou mais parcelas.";
            this.optUnificarParcelas.UseVisualStyleBackColor = true;
            // 
            // optNaoUnificar
            // 
            this.optNaoUnificar.AutoSize = true;
            this.optNaoUnificar.Checked = true;
            this.optNaoUnificar.Location = new System.Drawing.Point(27, 431);
            this.optNaoUnificar.Name = "optNaoUnificar";
            this.optNaoUnificar.Size = new System.Drawing.Size(204, 17);
            this.optNaoUnificar.TabIndex = 5;
            this.optNaoUnificar.TabStop = true;
            this.optNaoUnificar.Text = "Utilizar os títulos da forma como estão";
            this.optNaoUnificar.UseVisualStyleBackColor = true;
            // 
            // optUnificar1Parcela
            // 
            this.optUnificar1Parcela.AutoSize = true;
            this.optUnificar1Parcela.Location = new System.Drawing.Point(27, 385);
            this.optUnificar1Parcela.Name = "optUnificar1Parcela";
            this.optUnificar1Parcela.Size = new System.Drawing.Size(226, 17);
            this.optUnificar1Parcela.TabIndex = 0;
            this.optUnificar1Parcela.Text = "Unificar os títulos em apenas uma parcela.";
            this.optUnificar1Parcela.UseVisualStyleBackColor = true;
            // 
            // tabAtendimentos
            // 
            this.tabAtendimentos.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabAtendimentos.Location = new System.Drawing.Point(24, 91);
            this.tabAtendimentos.Name = "tabAtendimentos";
            this.tabAtendimentos.SelectedTabPage = this.tpLista;
            this.tabAtendimentos.Size = new System.Drawing.Size(733, 288);
            this.tabAtendimentos.TabIndex = 604;
            this.tabAtendimentos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpLista});
            // 
            // tpLista
            // 
            this.tpLista.Controls.Add(this.dgvTitulos);
            this.tpLista.Name = "tpLista";
            this.tpLista.Padding = new System.Windows.Forms.Padding(1);
            this.tpLista.Size = new System.Drawing.Size(727, 262);
            this.tpLista.Text = "Relação de títulos vinculados aos atendimentos selecionados";
            // 
            // dgvTitulos
            // 
            this.dgvTitulos.AllowUserToAddRows = false;
            this.dgvTitulos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvTitulos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTitulos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvTitulos.BackgroundColor = System.Drawing.Color.White;
            this.dgvTitulos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTitulos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTitulos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTitulos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colidTitulo,
            this.colEmissao,
            this.colDocumento,
            this.colVencimento,
            this.colValor,
            this.colJuros,
            this.colMulta,
            this.colDescontos,
            this.colDeducao,
            this.colTotal,
            this.colHistorico,
            this.colNominal,
            this.colidPessoa,
            this.colNome,
            this.colNumControle,
            this.colPortador,
            this.xcolIDGFinanceiro,
            this.xcolidCentro,
            this.xcolidContaPrevista,
            this.colCodCentro,
            this.colCentro});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTitulos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTitulos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvTitulos.Location = new System.Drawing.Point(1, 1);
            this.dgvTitulos.Name = "dgvTitulos";
            this.dgvTitulos.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvTitulos.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvTitulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTitulos.Size = new System.Drawing.Size(725, 260);
            this.dgvTitulos.TabIndex = 700;
            this.dgvTitulos.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTitulos_CellValidated);
            this.dgvTitulos.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvTitulos_CellValidating);
            this.dgvTitulos.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvTitulos_EditingControlShowing);
            this.dgvTitulos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvTitulos_KeyPress);
            // 
            // colidTitulo
            // 
            this.colidTitulo.DataPropertyName = "idTitulo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "000000000000";
            this.colidTitulo.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidTitulo.HeaderText = "Código";
            this.colidTitulo.Name = "colidTitulo";
            this.colidTitulo.ReadOnly = true;
            this.colidTitulo.Width = 65;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "Emissao";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle6;
            this.colEmissao.HeaderText = "Data de emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            this.colEmissao.Width = 102;
            // 
            // colDocumento
            // 
            this.colDocumento.DataPropertyName = "Documento";
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.ReadOnly = true;
            this.colDocumento.Width = 86;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "Vencimento";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            dataGridViewCellStyle7.NullValue = null;
            this.colVencimento.DefaultCellStyle = dataGridViewCellStyle7;
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.ReadOnly = true;
            this.colVencimento.Width = 87;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "Valor";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle8;
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            this.colValor.Width = 56;
            // 
            // colJuros
            // 
            this.colJuros.DataPropertyName = "Juros";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colJuros.DefaultCellStyle = dataGridViewCellStyle9;
            this.colJuros.HeaderText = "Juros";
            this.colJuros.Name = "colJuros";
            this.colJuros.Width = 58;
            // 
            // colMulta
            // 
            this.colMulta.DataPropertyName = "Multa";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colMulta.DefaultCellStyle = dataGridViewCellStyle10;
            this.colMulta.HeaderText = "Multa";
            this.colMulta.Name = "colMulta";
            this.colMulta.Width = 58;
            // 
            // colDescontos
            // 
            this.colDescontos.DataPropertyName = "Desconto";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colDescontos.DefaultCellStyle = dataGridViewCellStyle11;
            this.colDescontos.HeaderText = "Desconto";
            this.colDescontos.Name = "colDescontos";
            this.colDescontos.Width = 77;
            // 
            // colDeducao
            // 
            this.colDeducao.DataPropertyName = "Deducao";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colDeducao.DefaultCellStyle = dataGridViewCellStyle12;
            this.colDeducao.HeaderText = "Dedução";
            this.colDeducao.Name = "colDeducao";
            this.colDeducao.Width = 74;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "Total";
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            this.colTotal.Width = 56;
            // 
            // colHistorico
            // 
            this.colHistorico.DataPropertyName = "Historico";
            this.colHistorico.HeaderText = "Histórico";
            this.colHistorico.Name = "colHistorico";
            this.colHistorico.ReadOnly = true;
            this.colHistorico.Width = 73;
            // 
            // colNominal
            // 
            this.colNominal.DataPropertyName = "Nominal";
            this.colNominal.HeaderText = "Nominal";
            this.colNominal.Name = "colNominal";
            this.colNominal.ReadOnly = true;
            this.colNominal.Visible = false;
            this.colNominal.Width = 69;
            // 
            // colidPessoa
            // 
            this.colidPessoa.DataPropertyName = "idPessoa";
            this.colidPessoa.HeaderText = "idPessoa";
            this.colidPessoa.Name = "colidPessoa";
            this.colidPessoa.ReadOnly = true;
            this.colidPessoa.Visible = false;
            this.colidPessoa.Width = 74;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            this.colNome.Visible = false;
            this.colNome.Width = 59;
            // 
            // colNumControle
            // 
            this.colNumControle.DataPropertyName = "NumControle";
            this.colNumControle.HeaderText = "NumControle";
            this.colNumControle.Name = "colNumControle";
            this.colNumControle.ReadOnly = true;
            this.colNumControle.Visible = false;
            this.colNumControle.Width = 94;
            // 
            // colPortador
            // 
            this.colPortador.DataPropertyName = "Portador";
            this.colPortador.HeaderText = "Portador";
            this.colPortador.Name = "colPortador";
            this.colPortador.ReadOnly = true;
            this.colPortador.Visible = false;
            this.colPortador.Width = 74;
            // 
            // xcolIDGFinanceiro
            // 
            this.xcolIDGFinanceiro.DataPropertyName = "idGFinanceiro";
            this.xcolIDGFinanceiro.HeaderText = "idGFinanceiro";
            this.xcolIDGFinanceiro.Name = "xcolIDGFinanceiro";
            this.xcolIDGFinanceiro.ReadOnly = true;
            this.xcolIDGFinanceiro.Visible = false;
            this.xcolIDGFinanceiro.Width = 96;
            // 
            // xcolidCentro
            // 
            this.xcolidCentro.DataPropertyName = "idCentro";
            this.xcolidCentro.HeaderText = "idCentro";
            this.xcolidCentro.Name = "xcolidCentro";
            this.xcolidCentro.Visible = false;
            this.xcolidCentro.Width = 73;
            // 
            // xcolidContaPrevista
            // 
            this.xcolidContaPrevista.DataPropertyName = "idContaPrevista";
            this.xcolidContaPrevista.HeaderText = "idContaPrevista";
            this.xcolidContaPrevista.Name = "xcolidContaPrevista";
            this.xcolidContaPrevista.Visible = false;
            this.xcolidContaPrevista.Width = 108;
            // 
            // colCodCentro
            // 
            this.colCodCentro.DataPropertyName = "CodCentro";
            this.colCodCentro.HeaderText = "CodCentro";
            this.colCodCentro.Name = "colCodCentro";
            this.colCodCentro.Visible = false;
            this.colCodCentro.Width = 84;
            // 
            // colCentro
            // 
            this.colCentro.DataPropertyName = "Centro";
            this.colCentro.HeaderText = "Centro";
            this.colCentro.Name = "colCentro";
            this.colCentro.Visible = false;
            this.colCentro.Width = 65;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(24, 24);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 16);
            this.label2.Size = new System.Drawing.Size(594, 67);
            this.label2.TabIndex = 142;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btOk);
            this.pnBotoes.Controls.Add(this.btCancelar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 486);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(787, 42);
            this.pnBotoes.TabIndex = 600;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(621, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(702, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 601;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(794, 42);
            this.label1.TabIndex = 615;
            this.label1.Text = "Gerenciar Títulos Vinculados";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmNFeImportAtendTitulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFeImportAtendTitulos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerenciar Títulos Vinculados";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabConcluir)).EndInit();
            this.tabConcluir.ResumeLayout(false);
            this.tpConcluir.ResumeLayout(false);
            this.tpConcluir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAtendimentos)).EndInit();
            this.tabAtendimentos.ResumeLayout(false);
            this.tpLista.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTitulos)).EndInit();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabConcluir;
        private DevExpress.XtraTab.XtraTabPage tpConcluir;
        private DevExpress.XtraTab.XtraTabControl tabAtendimentos;
        private DevExpress.XtraTab.XtraTabPage tpLista;
        private System.Windows.Forms.DataGridView dgvTitulos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton optUnificarParcelas;
        private System.Windows.Forms.RadioButton optNaoUnificar;
        private System.Windows.Forms.RadioButton optUnificar1Parcela;
        private zFerramentas.zLabelValores lblValTotal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkValInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJuros;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescontos;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeducao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHistorico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNominal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumControle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPortador;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDGFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidContaPrevista;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCentro;
    }
}
