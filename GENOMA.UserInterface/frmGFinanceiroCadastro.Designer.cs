namespace GENOMA.UserInterface
{
    partial class frmGFinanceiroCadastro
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGFinanceiroCadastro));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabGrupoFinanceiros = new DevExpress.XtraTab.XtraTabControl();
            this.tabGrupo = new DevExpress.XtraTab.XtraTabPage();
            this.pnDados = new System.Windows.Forms.Panel();
            this.lblPrevValor = new System.Windows.Forms.Label();
            this.txtPrevValor = new zFerramentas.zCaixaValores();
            this.label3 = new System.Windows.Forms.Label();
            this.cboGrupoPai = new zFerramentas.zCaixaCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.cboTipo = new zFerramentas.zCaixaCombo();
            this.chkPermiteLancamento = new System.Windows.Forms.CheckBox();
            this.lblMovimentacao = new System.Windows.Forms.Label();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.cboMovimentacao = new zFerramentas.zCaixaCombo();
            this.txtDescricao = new zFerramentas.zCaixaTexto();
            this.gpPlanoContas = new DevExpress.XtraEditors.GroupControl();
            this.pnPlanoContas = new System.Windows.Forms.Panel();
            this.btPesquisarD = new zFerramentas.zBotao();
            this.btPesquisarC = new zFerramentas.zBotao();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtReduzidoD = new zFerramentas.zCaixaCodigoNumerico();
            this.cboContaDebito = new zFerramentas.zCaixaCombo();
            this.txtCodContaD = new zFerramentas.zCaixaCodigoMascara();
            this.txtReduzidoC = new zFerramentas.zCaixaCodigoNumerico();
            this.cboContaCredito = new zFerramentas.zCaixaCombo();
            this.txtCodContaC = new zFerramentas.zCaixaCodigoMascara();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabGrupoFinanceiros)).BeginInit();
            this.tabGrupoFinanceiros.SuspendLayout();
            this.tabGrupo.SuspendLayout();
            this.pnDados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPlanoContas)).BeginInit();
            this.gpPlanoContas.SuspendLayout();
            this.pnPlanoContas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabGrupoFinanceiros);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(744, 381);
            this.panelControl1.TabIndex = 10;
            // 
            // tabGrupoFinanceiros
            // 
            this.tabGrupoFinanceiros.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tabGrupoFinanceiros.Appearance.ForeColor = System.Drawing.Color.White;
            this.tabGrupoFinanceiros.Appearance.Options.UseBackColor = true;
            this.tabGrupoFinanceiros.Appearance.Options.UseForeColor = true;
            this.tabGrupoFinanceiros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGrupoFinanceiros.Location = new System.Drawing.Point(5, 5);
            this.tabGrupoFinanceiros.Name = "tabGrupoFinanceiros";
            this.tabGrupoFinanceiros.SelectedTabPage = this.tabGrupo;
            this.tabGrupoFinanceiros.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabGrupoFinanceiros.Size = new System.Drawing.Size(737, 332);
            this.tabGrupoFinanceiros.TabIndex = 603;
            this.tabGrupoFinanceiros.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGrupo});
            // 
            // tabGrupo
            // 
            this.tabGrupo.Appearance.PageClient.BackColor = System.Drawing.Color.Gray;
            this.tabGrupo.Appearance.PageClient.Options.UseBackColor = true;
            this.tabGrupo.Controls.Add(this.pnDados);
            this.tabGrupo.Controls.Add(this.gpPlanoContas);
            this.tabGrupo.Name = "tabGrupo";
            this.tabGrupo.Padding = new System.Windows.Forms.Padding(24);
            this.tabGrupo.Size = new System.Drawing.Size(731, 326);
            this.tabGrupo.Text = "Grupo e/ou Subgrupo";
            // 
            // pnDados
            // 
            this.pnDados.Controls.Add(this.lblPrevValor);
            this.pnDados.Controls.Add(this.txtPrevValor);
            this.pnDados.Controls.Add(this.label3);
            this.pnDados.Controls.Add(this.cboGrupoPai);
            this.pnDados.Controls.Add(this.label2);
            this.pnDados.Controls.Add(this.cboTipo);
            this.pnDados.Controls.Add(this.chkPermiteLancamento);
            this.pnDados.Controls.Add(this.lblMovimentacao);
            this.pnDados.Controls.Add(this.lblDescricao);
            this.pnDados.Controls.Add(this.cboMovimentacao);
            this.pnDados.Controls.Add(this.txtDescricao);
            this.pnDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDados.Location = new System.Drawing.Point(24, 24);
            this.pnDados.Name = "pnDados";
            this.pnDados.Size = new System.Drawing.Size(683, 175);
            this.pnDados.TabIndex = 0;
            // 
            // lblPrevValor
            // 
            this.lblPrevValor.AutoSize = true;
            this.lblPrevValor.BackColor = System.Drawing.Color.Transparent;
            this.lblPrevValor.Enabled = false;
            this.lblPrevValor.Location = new System.Drawing.Point(24, 134);
            this.lblPrevValor.Name = "lblPrevValor";
            this.lblPrevValor.Size = new System.Drawing.Size(110, 13);
            this.lblPrevValor.TabIndex = 617;
            this.lblPrevValor.Text = "Valor mensal previsto:";
            // 
            // txtPrevValor
            // 
            this.txtPrevValor.AceitarEditar = true;
            this.txtPrevValor.AceitarNegativo = false;
            this.txtPrevValor.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPrevValor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPrevValor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPrevValor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPrevValor.CasasDecimais = ((short)(2));
            this.txtPrevValor.Enabled = false;
            this.txtPrevValor.EnterToTab = false;
            this.txtPrevValor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevValor.ForeColor = System.Drawing.Color.Black;
            this.txtPrevValor.Location = new System.Drawing.Point(137, 131);
            this.txtPrevValor.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.txtPrevValor.Name = "txtPrevValor";
            this.txtPrevValor.Porcentagem = false;
            this.txtPrevValor.Size = new System.Drawing.Size(92, 21);
            this.txtPrevValor.TabIndex = 5;
            this.txtPrevValor.Text = "0,00";
            this.txtPrevValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPrevValor.UserAlterPercent = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(19, 38);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 13);
            this.label3.TabIndex = 615;
            this.label3.Text = "Subgrupo de:";
            // 
            // cboGrupoPai
            // 
            this.cboGrupoPai.AceitarIndiceZero = true;
            this.cboGrupoPai.AceitarVazio = true;
            this.cboGrupoPai.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboGrupoPai.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboGrupoPai.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboGrupoPai.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboGrupoPai.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGrupoPai.EnterToTab = true;
            this.cboGrupoPai.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboGrupoPai.FormattingEnabled = true;
            this.cboGrupoPai.Location = new System.Drawing.Point(96, 35);
            this.cboGrupoPai.Name = "cboGrupoPai";
            this.cboGrupoPai.Size = new System.Drawing.Size(385, 21);
            this.cboGrupoPai.TabIndex = 1;
            this.cboGrupoPai.SelectedIndexChanged += new System.EventHandler(this.cboGrupoPai_SelectedIndexChanged);
            this.cboGrupoPai.Leave += new System.EventHandler(this.cboGrupoPai_Leave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(276, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 13);
            this.label2.TabIndex = 613;
            this.label2.Text = "Tipo:";
            // 
            // cboTipo
            // 
            this.cboTipo.AceitarIndiceZero = true;
            this.cboTipo.AceitarVazio = true;
            this.cboTipo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipo.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipo.EnterToTab = true;
            this.cboTipo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Items.AddRange(new object[] {
            "NÃO SE APLICA",
            "FIXO",
            "VARIÁVEL"});
            this.cboTipo.Location = new System.Drawing.Point(313, 62);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new System.Drawing.Size(168, 21);
            this.cboTipo.TabIndex = 3;
            // 
            // chkPermiteLancamento
            // 
            this.chkPermiteLancamento.AutoSize = true;
            this.chkPermiteLancamento.Location = new System.Drawing.Point(22, 108);
            this.chkPermiteLancamento.Name = "chkPermiteLancamento";
            this.chkPermiteLancamento.Size = new System.Drawing.Size(207, 17);
            this.chkPermiteLancamento.TabIndex = 4;
            this.chkPermiteLancamento.Text = "Permite lançamentos. (grupo analítico)";
            this.chkPermiteLancamento.UseVisualStyleBackColor = true;
            this.chkPermiteLancamento.CheckedChanged += new System.EventHandler(this.chkPermiteLancamento_CheckedChanged);
            // 
            // lblMovimentacao
            // 
            this.lblMovimentacao.AutoSize = true;
            this.lblMovimentacao.BackColor = System.Drawing.Color.Transparent;
            this.lblMovimentacao.Location = new System.Drawing.Point(10, 65);
            this.lblMovimentacao.Name = "lblMovimentacao";
            this.lblMovimentacao.Size = new System.Drawing.Size(80, 13);
            this.lblMovimentacao.TabIndex = 604;
            this.lblMovimentacao.Text = "Movimentação:";
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.BackColor = System.Drawing.Color.Transparent;
            this.lblDescricao.Location = new System.Drawing.Point(32, 11);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(58, 13);
            this.lblDescricao.TabIndex = 602;
            this.lblDescricao.Text = "Descrição:";
            // 
            // cboMovimentacao
            // 
            this.cboMovimentacao.AceitarIndiceZero = true;
            this.cboMovimentacao.AceitarVazio = true;
            this.cboMovimentacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboMovimentacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboMovimentacao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboMovimentacao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboMovimentacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMovimentacao.EnterToTab = true;
            this.cboMovimentacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMovimentacao.FormattingEnabled = true;
            this.cboMovimentacao.Items.AddRange(new object[] {
            "RECEITA",
            "DESPESA"});
            this.cboMovimentacao.Location = new System.Drawing.Point(96, 62);
            this.cboMovimentacao.Name = "cboMovimentacao";
            this.cboMovimentacao.Size = new System.Drawing.Size(168, 21);
            this.cboMovimentacao.TabIndex = 2;
            // 
            // txtDescricao
            // 
            this.txtDescricao.AceitarEditar = true;
            this.txtDescricao.AceitarVazio = true;
            this.txtDescricao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescricao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescricao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.EnterToTab = true;
            this.txtDescricao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescricao.Location = new System.Drawing.Point(96, 8);
            this.txtDescricao.MaxLength = 30;
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(385, 21);
            this.txtDescricao.TabIndex = 0;
            // 
            // gpPlanoContas
            // 
            this.gpPlanoContas.Controls.Add(this.pnPlanoContas);
            this.gpPlanoContas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpPlanoContas.Location = new System.Drawing.Point(24, 199);
            this.gpPlanoContas.Name = "gpPlanoContas";
            this.gpPlanoContas.Size = new System.Drawing.Size(683, 103);
            this.gpPlanoContas.TabIndex = 616;
            this.gpPlanoContas.Text = "Plano de Contas:";
            // 
            // pnPlanoContas
            // 
            this.pnPlanoContas.Controls.Add(this.btPesquisarD);
            this.pnPlanoContas.Controls.Add(this.btPesquisarC);
            this.pnPlanoContas.Controls.Add(this.label7);
            this.pnPlanoContas.Controls.Add(this.label6);
            this.pnPlanoContas.Controls.Add(this.label5);
            this.pnPlanoContas.Controls.Add(this.label4);
            this.pnPlanoContas.Controls.Add(this.label8);
            this.pnPlanoContas.Controls.Add(this.txtReduzidoD);
            this.pnPlanoContas.Controls.Add(this.cboContaDebito);
            this.pnPlanoContas.Controls.Add(this.txtCodContaD);
            this.pnPlanoContas.Controls.Add(this.txtReduzidoC);
            this.pnPlanoContas.Controls.Add(this.cboContaCredito);
            this.pnPlanoContas.Controls.Add(this.txtCodContaC);
            this.pnPlanoContas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPlanoContas.Enabled = false;
            this.pnPlanoContas.Location = new System.Drawing.Point(2, 22);
            this.pnPlanoContas.Name = "pnPlanoContas";
            this.pnPlanoContas.Padding = new System.Windows.Forms.Padding(13);
            this.pnPlanoContas.Size = new System.Drawing.Size(679, 79);
            this.pnPlanoContas.TabIndex = 11;
            // 
            // btPesquisarD
            // 
            this.btPesquisarD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPesquisarD.BackColor = System.Drawing.Color.Transparent;
            this.btPesquisarD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPesquisarD.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPesquisarD.FlatAppearance.BorderSize = 0;
            this.btPesquisarD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPesquisarD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPesquisarD.ForeColor = System.Drawing.Color.Navy;
            this.btPesquisarD.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btPesquisarD.ImagemClique = null;
            this.btPesquisarD.ImagemFundo = null;
            this.btPesquisarD.ImagemInativo = null;
            this.btPesquisarD.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPesquisarD.ImagemMouse")));
            this.btPesquisarD.Location = new System.Drawing.Point(643, 44);
            this.btPesquisarD.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btPesquisarD.Name = "btPesquisarD";
            this.btPesquisarD.Size = new System.Drawing.Size(21, 21);
            this.btPesquisarD.TabIndex = 29;
            this.btPesquisarD.UseVisualStyleBackColor = false;
            this.btPesquisarD.Click += new System.EventHandler(this.btPesquisarD_Click);
            // 
            // btPesquisarC
            // 
            this.btPesquisarC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPesquisarC.BackColor = System.Drawing.Color.Transparent;
            this.btPesquisarC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPesquisarC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPesquisarC.FlatAppearance.BorderSize = 0;
            this.btPesquisarC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPesquisarC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPesquisarC.ForeColor = System.Drawing.Color.Navy;
            this.btPesquisarC.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btPesquisarC.ImagemClique = null;
            this.btPesquisarC.ImagemFundo = null;
            this.btPesquisarC.ImagemInativo = null;
            this.btPesquisarC.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPesquisarC.ImagemMouse")));
            this.btPesquisarC.Location = new System.Drawing.Point(643, 23);
            this.btPesquisarC.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btPesquisarC.Name = "btPesquisarC";
            this.btPesquisarC.Size = new System.Drawing.Size(21, 21);
            this.btPesquisarC.TabIndex = 28;
            this.btPesquisarC.UseVisualStyleBackColor = false;
            this.btPesquisarC.Click += new System.EventHandler(this.btPesquisarC_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 48);
            this.label7.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(41, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Débito:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 27);
            this.label6.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(46, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Crédido:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(203, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Descrição da Conta:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(123, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(78, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Cód. da Conta:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(67, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(55, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Reduzido:";
            // 
            // txtReduzidoD
            // 
            this.txtReduzidoD.AceitarVazio = true;
            this.txtReduzidoD.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtReduzidoD.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtReduzidoD.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtReduzidoD.EnterToTab = true;
            this.txtReduzidoD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReduzidoD.Location = new System.Drawing.Point(67, 45);
            this.txtReduzidoD.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.txtReduzidoD.MaxLength = 0;
            this.txtReduzidoD.Name = "txtReduzidoD";
            this.txtReduzidoD.QuantDigitos = 0;
            this.txtReduzidoD.Size = new System.Drawing.Size(56, 21);
            this.txtReduzidoD.TabIndex = 8;
            this.txtReduzidoD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReduzidoD.Leave += new System.EventHandler(this.txtReduzidoD_Leave);
            // 
            // cboContaDebito
            // 
            this.cboContaDebito.AceitarIndiceZero = false;
            this.cboContaDebito.AceitarVazio = false;
            this.cboContaDebito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboContaDebito.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboContaDebito.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboContaDebito.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboContaDebito.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboContaDebito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContaDebito.DropDownWidth = 369;
            this.cboContaDebito.EnterToTab = true;
            this.cboContaDebito.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContaDebito.FormattingEnabled = true;
            this.cboContaDebito.Location = new System.Drawing.Point(203, 45);
            this.cboContaDebito.Margin = new System.Windows.Forms.Padding(0);
            this.cboContaDebito.Name = "cboContaDebito";
            this.cboContaDebito.Size = new System.Drawing.Size(440, 21);
            this.cboContaDebito.TabIndex = 10;
            this.cboContaDebito.SelectionChangeCommitted += new System.EventHandler(this.cboContaDebito_SelectionChangeCommitted);
            // 
            // txtCodContaD
            // 
            this.txtCodContaD.AceitarVazio = true;
            this.txtCodContaD.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCodContaD.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCodContaD.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCodContaD.EnterToTab = true;
            this.txtCodContaD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodContaD.Location = new System.Drawing.Point(123, 45);
            this.txtCodContaD.Margin = new System.Windows.Forms.Padding(0);
            this.txtCodContaD.Mascara = null;
            this.txtCodContaD.Name = "txtCodContaD";
            this.txtCodContaD.Size = new System.Drawing.Size(80, 21);
            this.txtCodContaD.TabIndex = 9;
            this.txtCodContaD.Leave += new System.EventHandler(this.txtCodContaD_Leave);
            // 
            // txtReduzidoC
            // 
            this.txtReduzidoC.AceitarVazio = true;
            this.txtReduzidoC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtReduzidoC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtReduzidoC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtReduzidoC.EnterToTab = true;
            this.txtReduzidoC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReduzidoC.Location = new System.Drawing.Point(67, 24);
            this.txtReduzidoC.Margin = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.txtReduzidoC.MaxLength = 0;
            this.txtReduzidoC.Name = "txtReduzidoC";
            this.txtReduzidoC.QuantDigitos = 0;
            this.txtReduzidoC.Size = new System.Drawing.Size(56, 21);
            this.txtReduzidoC.TabIndex = 5;
            this.txtReduzidoC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReduzidoC.Leave += new System.EventHandler(this.txtReduzidoC_Leave);
            // 
            // cboContaCredito
            // 
            this.cboContaCredito.AceitarIndiceZero = false;
            this.cboContaCredito.AceitarVazio = false;
            this.cboContaCredito.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboContaCredito.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboContaCredito.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboContaCredito.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboContaCredito.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboContaCredito.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContaCredito.DropDownWidth = 369;
            this.cboContaCredito.EnterToTab = true;
            this.cboContaCredito.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContaCredito.FormattingEnabled = true;
            this.cboContaCredito.Location = new System.Drawing.Point(203, 24);
            this.cboContaCredito.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.cboContaCredito.Name = "cboContaCredito";
            this.cboContaCredito.Size = new System.Drawing.Size(440, 21);
            this.cboContaCredito.TabIndex = 7;
            this.cboContaCredito.SelectionChangeCommitted += new System.EventHandler(this.cboContaCredito_SelectionChangeCommitted);
            // 
            // txtCodContaC
            // 
            this.txtCodContaC.AceitarVazio = true;
            this.txtCodContaC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCodContaC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCodContaC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCodContaC.EnterToTab = true;
            this.txtCodContaC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodContaC.Location = new System.Drawing.Point(123, 24);
            this.txtCodContaC.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.txtCodContaC.Mascara = null;
            this.txtCodContaC.Name = "txtCodContaC";
            this.txtCodContaC.Size = new System.Drawing.Size(80, 21);
            this.txtCodContaC.TabIndex = 6;
            this.txtCodContaC.Leave += new System.EventHandler(this.txtCodContaC_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btCancelar);
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 337);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(737, 42);
            this.panel1.TabIndex = 4;
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(652, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 602;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(490, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(571, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 601;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(744, 42);
            this.label1.TabIndex = 9;
            this.label1.Text = "Grupo Financeiro";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmGFinanceiroCadastro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 423);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGFinanceiroCadastro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Grupo Financeiro";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmGFinanceiroCadastro_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmGFinanceiroCadastro_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabGrupoFinanceiros)).EndInit();
            this.tabGrupoFinanceiros.ResumeLayout(false);
            this.tabGrupo.ResumeLayout(false);
            this.pnDados.ResumeLayout(false);
            this.pnDados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPlanoContas)).EndInit();
            this.gpPlanoContas.ResumeLayout(false);
            this.pnPlanoContas.ResumeLayout(false);
            this.pnPlanoContas.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabGrupoFinanceiros;
        private DevExpress.XtraTab.XtraTabPage tabGrupo;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaCombo cboTipo;
        private System.Windows.Forms.CheckBox chkPermiteLancamento;
        private System.Windows.Forms.Label lblMovimentacao;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaCombo cboMovimentacao;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaCombo cboGrupoPai;
        private DevExpress.XtraEditors.GroupControl gpPlanoContas;
        private System.Windows.Forms.Panel pnPlanoContas;
        private zFerramentas.zBotao btPesquisarD;
        private zFerramentas.zBotao btPesquisarC;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private zFerramentas.zCaixaCodigoNumerico txtReduzidoD;
        private zFerramentas.zCaixaCombo cboContaDebito;
        private zFerramentas.zCaixaCodigoMascara txtCodContaD;
        private zFerramentas.zCaixaCodigoNumerico txtReduzidoC;
        private zFerramentas.zCaixaCombo cboContaCredito;
        private zFerramentas.zCaixaCodigoMascara txtCodContaC;
        private System.Windows.Forms.Panel pnDados;
        private System.Windows.Forms.Label lblPrevValor;
        private zFerramentas.zCaixaValores txtPrevValor;
    }
}
