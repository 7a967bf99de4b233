namespace GENOMA.UserInterface {
    partial class frmItens {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItens));
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            this.txtpGLP = new zFerramentas.zQntDecimal();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.txtQtdTemp = new zFerramentas.zQntDecimal();
            this.label62 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.txtCODIF = new zFerramentas.zTextBox();
            this.txtcProdANP = new zFerramentas.zTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboANP = new zFerramentas.zCaixaCombo();
            this.tpIPI.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnNavegacao.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.pnAtualizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tpCombustivel
            // 
            this.tpCombustivel.Controls.Add(this.txtpGLP);
            this.tpCombustivel.Controls.Add(this.label59);
            this.tpCombustivel.Controls.Add(this.label60);
            this.tpCombustivel.Controls.Add(this.txtQtdTemp);
            this.tpCombustivel.Controls.Add(this.label62);
            this.tpCombustivel.Controls.Add(this.label67);
            this.tpCombustivel.Controls.Add(this.txtCODIF);
            this.tpCombustivel.Controls.Add(this.txtcProdANP);
            this.tpCombustivel.Controls.Add(this.label13);
            this.tpCombustivel.Controls.Add(this.cboANP);
            // 
            // txtpGLP
            // 
            this.txtpGLP.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtpGLP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtpGLP.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtpGLP.CasasDecimais = ((short)(4));
            this.txtpGLP.Enabled = false;
            this.txtpGLP.EnterToTab = true;
            this.txtpGLP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpGLP.ForeColor = System.Drawing.Color.Black;
            this.txtpGLP.Location = new System.Drawing.Point(246, 206);
            this.txtpGLP.Name = "txtpGLP";
            this.txtpGLP.Porcentagem = true;
            this.txtpGLP.Size = new System.Drawing.Size(72, 21);
            this.txtpGLP.TabIndex = 6;
            this.txtpGLP.Text = "0,0000%";
            this.txtpGLP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtpGLP.UserAlterPercent = false;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(56, 128);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(184, 13);
            this.label59.TabIndex = 229;
            this.label59.Text = "Descrição do produto conforme ANP:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(61, 182);
            this.label60.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(179, 13);
            this.label60.TabIndex = 228;
            this.label60.Text = "Quantidade a temperatura ambiente:";
            // 
            // txtQtdTemp
            // 
            this.txtQtdTemp.AceitarEditar = true;
            this.txtQtdTemp.AceitarNegativo = true;
            this.txtQtdTemp.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQtdTemp.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtdTemp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQtdTemp.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQtdTemp.CasasDecimais = ((short)(4));
            this.txtQtdTemp.EnterToTab = true;
            this.txtQtdTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdTemp.ForeColor = System.Drawing.Color.Black;
            this.txtQtdTemp.Location = new System.Drawing.Point(246, 179);
            this.txtQtdTemp.Name = "txtQtdTemp";
            this.txtQtdTemp.Porcentagem = false;
            this.txtQtdTemp.Size = new System.Drawing.Size(72, 21);
            this.txtQtdTemp.TabIndex = 5;
            this.txtQtdTemp.Text = "0,0000";
            this.txtQtdTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdTemp.UserAlterPercent = false;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(29, 101);
            this.label62.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(211, 13);
            this.label62.TabIndex = 226;
            this.label62.Text = "Código de autorização / registro do CODIF:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(103, 74);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(137, 13);
            this.label67.TabIndex = 225;
            this.label67.Text = "Código de produto da ANP:";
            // 
            // txtCODIF
            // 
            this.txtCODIF.AceitarVazio = true;
            this.txtCODIF.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCODIF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCODIF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCODIF.DisableCaret = false;
            this.txtCODIF.DisableSelection = false;
            this.txtCODIF.EnterToTab = true;
            this.txtCODIF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCODIF.Location = new System.Drawing.Point(246, 98);
            this.txtCODIF.MaxLength = 21;
            this.txtCODIF.Name = "txtCODIF";
            this.txtCODIF.QuantDigitos = 21;
            this.txtCODIF.Size = new System.Drawing.Size(211, 21);
            this.txtCODIF.TabIndex = 1;
            this.txtCODIF.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtcProdANP
            // 
            this.txtcProdANP.AceitarVazio = true;
            this.txtcProdANP.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtcProdANP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtcProdANP.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtcProdANP.DisableCaret = false;
            this.txtcProdANP.DisableSelection = false;
            this.txtcProdANP.EnterToTab = true;
            this.txtcProdANP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcProdANP.Location = new System.Drawing.Point(246, 71);
            this.txtcProdANP.MaxLength = 9;
            this.txtcProdANP.Name = "txtcProdANP";
            this.txtcProdANP.QuantDigitos = 9;
            this.txtcProdANP.Size = new System.Drawing.Size(69, 21);
            this.txtcProdANP.TabIndex = 0;
            this.txtcProdANP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtcProdANP.Leave += new System.EventHandler(this.txtcProdANP_Leave);
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label13.ForeColor = System.Drawing.Color.Gray;
            this.label13.Location = new System.Drawing.Point(24, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(683, 34);
            this.label13.TabIndex = 144;
            this.label13.Text = "As informações nesta guia serão utilizadas apenas quando o item\r\nestiver marcado " +
    "como \"Combustível e/ou Lubrificante\" na guia \"Complemento\".";
            // 
            // cboANP
            // 
            this.cboANP.AceitarIndiceZero = true;
            this.cboANP.AceitarVazio = true;
            this.cboANP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboANP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboANP.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboANP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboANP.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboANP.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboANP.DropDownWidth = 700;
            this.cboANP.EnterToTab = true;
            this.cboANP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboANP.FormattingEnabled = true;
            this.cboANP.Location = new System.Drawing.Point(246, 125);
            this.cboANP.Name = "cboANP";
            this.cboANP.Size = new System.Drawing.Size(458, 21);
            this.cboANP.TabIndex = 2;
            // 
            // tpIPI
            // 
            this.tpIPI.Controls.Add(this.lblAliquotaIPI);
            this.tpIPI.Controls.Add(this.lblCodigoEnquad);
            this.tpIPI.Controls.Add(this.lblClasseEnquad);
            this.tpIPI.Controls.Add(this.txtAliquotaIPI);
            this.tpIPI.Controls.Add(this.txtCodigoEnquad);
            this.tpIPI.Controls.Add(this.txtClasseEnquad);
            this.tpIPI.Controls.Add(this.label56);
            this.tpIPI.Controls.Add(this.cboSitTribIPI);
            this.tpIPI.Name = "tpIPI";
            this.tpIPI.PageVisible = false;
            this.tpIPI.Size = new System.Drawing.Size(731, 405);
            this.tpIPI.Text = "IPI";
            // 
            // lblAliquotaIPI
            // 
            this.lblAliquotaIPI.AutoSize = true;
            this.lblAliquotaIPI.Location = new System.Drawing.Point(121, 62);
            this.lblAliquotaIPI.Name = "lblAliquotaIPI";
            this.lblAliquotaIPI.Size = new System.Drawing.Size(50, 13);
            this.lblAliquotaIPI.TabIndex = 43;
            this.lblAliquotaIPI.Text = "Alíquota:";
            // 
            // lblCodigoEnquad
            // 
            this.lblCodigoEnquad.AutoSize = true;
            this.lblCodigoEnquad.Location = new System.Drawing.Point(36, 116);
            this.lblCodigoEnquad.Name = "lblCodigoEnquad";
            this.lblCodigoEnquad.Size = new System.Drawing.Size(135, 13);
            this.lblCodigoEnquad.TabIndex = 38;
            this.lblCodigoEnquad.Text = "Código de enquadramento:";
            // 
            // lblClasseEnquad
            // 
            this.lblClasseEnquad.AutoSize = true;
            this.lblClasseEnquad.Location = new System.Drawing.Point(38, 89);
            this.lblClasseEnquad.Name = "lblClasseEnquad";
            this.lblClasseEnquad.Size = new System.Drawing.Size(133, 13);
            this.lblClasseEnquad.TabIndex = 37;
            this.lblClasseEnquad.Text = "Classe de enquadramento:";
            // 
            // txtAliquotaIPI
            // 
            this.txtAliquotaIPI.AceitarEditar = true;
            this.txtAliquotaIPI.AceitarNegativo = false;
            this.txtAliquotaIPI.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaIPI.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaIPI.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaIPI.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaIPI.CasasDecimais = ((short)(2));
            this.txtAliquotaIPI.EnterToTab = true;
            this.txtAliquotaIPI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaIPI.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaIPI.Location = new System.Drawing.Point(177, 59);
            this.txtAliquotaIPI.Name = "txtAliquotaIPI";
            this.txtAliquotaIPI.Porcentagem = true;
            this.txtAliquotaIPI.Size = new System.Drawing.Size(63, 21);
            this.txtAliquotaIPI.TabIndex = 1;
            this.txtAliquotaIPI.Text = "0,00%";
            this.txtAliquotaIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIPI.UserAlterPercent = false;
            // 
            // txtCodigoEnquad
            // 
            this.txtCodigoEnquad.AceitarVazio = true;
            this.txtCodigoEnquad.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCodigoEnquad.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCodigoEnquad.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCodigoEnquad.DisableCaret = false;
            this.txtCodigoEnquad.DisableSelection = false;
            this.txtCodigoEnquad.EnterToTab = true;
            this.txtCodigoEnquad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodigoEnquad.Location = new System.Drawing.Point(177, 113);
            this.txtCodigoEnquad.MaxLength = 3;
            this.txtCodigoEnquad.Name = "txtCodigoEnquad";
            this.txtCodigoEnquad.QuantDigitos = 3;
            this.txtCodigoEnquad.Size = new System.Drawing.Size(37, 21);
            this.txtCodigoEnquad.TabIndex = 3;
            this.txtCodigoEnquad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtClasseEnquad
            // 
            this.txtClasseEnquad.AceitarEditar = true;
            this.txtClasseEnquad.AceitarVazio = true;
            this.txtClasseEnquad.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtClasseEnquad.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtClasseEnquad.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtClasseEnquad.DisableCaret = false;
            this.txtClasseEnquad.DisableSelection = false;
            this.txtClasseEnquad.EnterToTab = true;
            this.txtClasseEnquad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClasseEnquad.Location = new System.Drawing.Point(177, 86);
            this.txtClasseEnquad.MaxLength = 5;
            this.txtClasseEnquad.Name = "txtClasseEnquad";
            this.txtClasseEnquad.Size = new System.Drawing.Size(63, 21);
            this.txtClasseEnquad.TabIndex = 2;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(76, 35);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(95, 13);
            this.label56.TabIndex = 25;
            this.label56.Text = "Situação tributária:";
            // 
            // cboSitTribIPI
            // 
            this.cboSitTribIPI.AceitarIndiceZero = true;
            this.cboSitTribIPI.AceitarVazio = true;
            this.cboSitTribIPI.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboSitTribIPI.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboSitTribIPI.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboSitTribIPI.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboSitTribIPI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSitTribIPI.EnterToTab = true;
            this.cboSitTribIPI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSitTribIPI.FormattingEnabled = true;
            this.cboSitTribIPI.Items.AddRange(new object[] {
            "(Selecione)",
            "50 - Saída tributada",
            "51 - Saída tributada com alíquota zero",
            "52 - Saída isenta",
            "53 - Saída não-tributada",
            "54 - Saída imune",
            "55 - Saída com suspensão",
            "99 - Outras saídas"});
            this.cboSitTribIPI.Location = new System.Drawing.Point(177, 32);
            this.cboSitTribIPI.Name = "cboSitTribIPI";
            this.cboSitTribIPI.Size = new System.Drawing.Size(401, 21);
            this.cboSitTribIPI.TabIndex = 0;
            this.cboSitTribIPI.SelectionChangeCommitted += new System.EventHandler(this.cboSitTribIPI_SelectionChangeCommitted);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btFechar);
            this.panel1.Controls.Add(this.btClonar);
            this.panel1.Controls.Add(this.pnNavegacao);
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Controls.Add(this.btExcluir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 456);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(737, 42);
            this.panel1.TabIndex = 29;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(652, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 40;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btClonar
            // 
            this.btClonar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btClonar.Location = new System.Drawing.Point(409, 9);
            this.btClonar.Name = "btClonar";
            this.btClonar.Size = new System.Drawing.Size(75, 23);
            this.btClonar.TabIndex = 30;
            this.btClonar.Text = "&Clonar";
            this.btClonar.Click += new System.EventHandler(this.btClonar_Click);
            // 
            // pnNavegacao
            // 
            this.pnNavegacao.Controls.Add(this.lblRegistro);
            this.pnNavegacao.Controls.Add(this.btAnterior);
            this.pnNavegacao.Controls.Add(this.btPrimeiro);
            this.pnNavegacao.Controls.Add(this.btProximo);
            this.pnNavegacao.Controls.Add(this.btUltimo);
            this.pnNavegacao.Controls.Add(this.zBotao1);
            this.pnNavegacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnNavegacao.Location = new System.Drawing.Point(0, 0);
            this.pnNavegacao.Name = "pnNavegacao";
            this.pnNavegacao.Padding = new System.Windows.Forms.Padding(7);
            this.pnNavegacao.Size = new System.Drawing.Size(241, 42);
            this.pnNavegacao.TabIndex = 39;
            this.pnNavegacao.Visible = false;
            // 
            // lblRegistro
            // 
            this.lblRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRegistro.Font = new System.Drawing.Font("Calibri", 8.25F);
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
            superToolTip7.Items.Add(toolTipTitleItem13);
            superToolTip7.Items.Add(toolTipItem13);
            toolTipTitleItem13.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.control_rewind_blue;
            toolTipTitleItem13.Appearance.Options.UseImage = true;
            toolTipTitleItem13.Image = global::GENOMA.UserInterface.Properties.Resources.control_rewind_blue;
            toolTipTitleItem13.Text = "Anterior";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Exibir o registro anterior ao atual.";
            this.toolTip.SetSuperTip(this.btAnterior, superToolTip7);
            this.btAnterior.TabIndex = 42;
            this.btAnterior.UseVisualStyleBackColor = false;
            this.btAnterior.Click += new System.EventHandler(this.btAnterior_Click);
            // 
            // btPrimeiro
            // 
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
            superToolTip8.Items.Add(toolTipTitleItem14);
            superToolTip8.Items.Add(toolTipItem14);
            toolTipTitleItem14.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.control_start_blue;
            toolTipTitleItem14.Appearance.Options.UseImage = true;
            toolTipTitleItem14.Image = global::GENOMA.UserInterface.Properties.Resources.control_start_blue;
            toolTipTitleItem14.Text = "Primeiro";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Exibir o primeiro registro do cadastro.";
            this.toolTip.SetSuperTip(this.btPrimeiro, superToolTip8);
            this.btPrimeiro.TabIndex = 43;
            this.btPrimeiro.UseVisualStyleBackColor = false;
            this.btPrimeiro.Click += new System.EventHandler(this.btPrimeiro_Click);
            // 
            // btProximo
            // 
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
            superToolTip9.Items.Add(toolTipTitleItem15);
            superToolTip9.Items.Add(toolTipItem15);
            toolTipTitleItem15.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.control_fastforward_blue;
            toolTipTitleItem15.Appearance.Options.UseImage = true;
            toolTipTitleItem15.Image = global::GENOMA.UserInterface.Properties.Resources.control_fastforward_blue;
            toolTipTitleItem15.Text = "Próximo";
            toolTipItem15.LeftIndent = 6;
            toolTipItem15.Text = "Exibir o registro seguinte ao atual.";
            this.toolTip.SetSuperTip(this.btProximo, superToolTip9);
            this.btProximo.TabIndex = 41;
            this.btProximo.UseVisualStyleBackColor = false;
            this.btProximo.Click += new System.EventHandler(this.btProximo_Click);
            // 
            // btUltimo
            // 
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
            superToolTip10.Items.Add(toolTipTitleItem16);
            superToolTip10.Items.Add(toolTipItem16);
            toolTipTitleItem16.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.control_end_blue;
            toolTipTitleItem16.Appearance.Options.UseImage = true;
            toolTipTitleItem16.Image = global::GENOMA.UserInterface.Properties.Resources.control_end_blue;
            toolTipTitleItem16.Text = "Último";
            toolTipItem16.LeftIndent = 6;
            toolTipItem16.Text = "Exibir o último registro do cadastro.";
            this.toolTip.SetSuperTip(this.btUltimo, superToolTip10);
            this.btUltimo.TabIndex = 40;
            this.btUltimo.UseVisualStyleBackColor = false;
            this.btUltimo.Click += new System.EventHandler(this.btUltimo_Click);
            // 
            // zBotao1
            // 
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
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(328, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 29;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(490, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 31;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Location = new System.Drawing.Point(571, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 32;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.lblTitulo.Size = new System.Drawing.Size(157, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Cadastro de Item";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.BackColor = System.Drawing.Color.White;
            this.pnCabecalho.Controls.Add(this.pnCadastro);
            this.pnCabecalho.Controls.Add(this.pnAtualizacao);
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(744, 42);
            this.pnCabecalho.TabIndex = 5;
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.lblCadastro2);
            this.pnCadastro.Controls.Add(this.lblCadastro1);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnCadastro.Location = new System.Drawing.Point(464, 0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(140, 42);
            this.pnCadastro.TabIndex = 3;
            this.pnCadastro.Visible = false;
            // 
            // lblCadastro2
            // 
            this.lblCadastro2.BackColor = System.Drawing.Color.White;
            this.lblCadastro2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCadastro2.Font = new System.Drawing.Font("Calibri", 9.75F);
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
            this.lblCadastro1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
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
            this.pnAtualizacao.Location = new System.Drawing.Point(604, 0);
            this.pnAtualizacao.Name = "pnAtualizacao";
            this.pnAtualizacao.Size = new System.Drawing.Size(140, 42);
            this.pnAtualizacao.TabIndex = 2;
            this.pnAtualizacao.Visible = false;
            // 
            // lblAtualizacao2
            // 
            this.lblAtualizacao2.BackColor = System.Drawing.Color.White;
            this.lblAtualizacao2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAtualizacao2.Font = new System.Drawing.Font("Calibri", 9.75F);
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
            this.lblAtualizacao1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblAtualizacao1.Location = new System.Drawing.Point(0, 0);
            this.lblAtualizacao1.Name = "lblAtualizacao1";
            this.lblAtualizacao1.Size = new System.Drawing.Size(140, 21);
            this.lblAtualizacao1.TabIndex = 0;
            this.lblAtualizacao1.Text = "Última Atualização";
            this.lblAtualizacao1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // eProvider
            // 
            this.eProvider.ContainerControl = this;
            // 
            // frmItens
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 542);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItens";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmItens_HelpButtonClicked);
            this.Load += new System.EventHandler(this.frmItens_Load);
            this.Shown += new System.EventHandler(this.frmItens_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmItens_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabItem)).EndInit();
            this.tabItem.ResumeLayout(false);
            this.tpPrincipal.ResumeLayout(false);
            this.tpPrincipal.PerformLayout();
            this.ctxMenuMarca.ResumeLayout(false);
            this.ctxMenuGenero.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpCodigos)).EndInit();
            this.gpCodigos.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupos)).EndInit();
            this.gpGrupos.ResumeLayout(false);
            this.ctxMenuGrupo.ResumeLayout(false);
            this.tpValores.ResumeLayout(false);
            this.tpValores.PerformLayout();
            this.pnMargem.ResumeLayout(false);
            this.pnMargem.PerformLayout();
            this.tpComplemento.ResumeLayout(false);
            this.tpComplemento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpSugerir)).EndInit();
            this.gpSugerir.ResumeLayout(false);
            this.gpSugerir.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).EndInit();
            this.gpObservacoes.ResumeLayout(false);
            this.gpObservacoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpImagem)).EndInit();
            this.gpImagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcImagem)).EndInit();
            this.tpComposicao.ResumeLayout(false);
            this.tpComposicao.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvComposicao)).EndInit();
            this.tpSimilares.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSimilar)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tpICMS.ResumeLayout(false);
            this.tpICMS.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.pnl_UFICMSSTDO.ResumeLayout(false);
            this.pnl_PRBCICMSST.ResumeLayout(false);
            this.pnl_PRBCICMSST.PerformLayout();
            this.pnl_AICMSST.ResumeLayout(false);
            this.pnl_AICMSST.PerformLayout();
            this.pnl_PMVAICMSST.ResumeLayout(false);
            this.pnl_PMVAICMSST.PerformLayout();
            this.pnl_MDBCICMSST.ResumeLayout(false);
            this.pnl_MDICMS.ResumeLayout(false);
            this.pnl_PBCOP.ResumeLayout(false);
            this.pnl_PBCOP.PerformLayout();
            this.pnl_PRBCICMS.ResumeLayout(false);
            this.pnl_PRBCICMS.PerformLayout();
            this.pnl_AICMS.ResumeLayout(false);
            this.pnl_AICMS.PerformLayout();
            this.pnl_MDBCICMS.ResumeLayout(false);
            this.tpIBSCBS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tpParametrosRT.ResumeLayout(false);
            this.tpParametrosRT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tpTribUFDestinoRT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItensAtend)).EndInit();
            this.tpISSQN.ResumeLayout(false);
            this.tpISSQN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpLeiComplementar)).EndInit();
            this.gpLeiComplementar.ResumeLayout(false);
            this.tpPISCOFINS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpCOFINS)).EndInit();
            this.gpCOFINS.ResumeLayout(false);
            this.gpCOFINS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPIS)).EndInit();
            this.gpPIS.ResumeLayout(false);
            this.gpPIS.PerformLayout();
            this.tpTributosCompra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTributacaoCompra)).EndInit();
            this.tabTributacaoCompra.ResumeLayout(false);
            this.tpICMSCompra.ResumeLayout(false);
            this.tpICMSCompra.PerformLayout();
            this.tpIPICompra.ResumeLayout(false);
            this.tpIPICompra.PerformLayout();
            this.tpPISCompra.ResumeLayout(false);
            this.tpPISCompra.PerformLayout();
            this.tpCOFINSCompra.ResumeLayout(false);
            this.tpCOFINSCompra.PerformLayout();
            this.tpCFOP.ResumeLayout(false);
            this.tpCFOP.PerformLayout();
            this.tpImagem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcImagem2)).EndInit();
            this.tpCombustivel.ResumeLayout(false);
            this.tpCombustivel.PerformLayout();
            this.tpIPI.ResumeLayout(false);
            this.tpIPI.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnNavegacao.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.pnCabecalho.PerformLayout();
            this.pnCadastro.ResumeLayout(false);
            this.pnAtualizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private zFerramentas.zQntDecimal txtpGLP;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private zFerramentas.zQntDecimal txtQtdTemp;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label67;
        private zFerramentas.zTextBox txtCODIF;
        private zFerramentas.zTextBox txtcProdANP;
        private System.Windows.Forms.Label label13;
        private zFerramentas.zCaixaCombo cboANP;
        private System.Windows.Forms.Label lblAliquotaIPI;
        private System.Windows.Forms.Label lblCodigoEnquad;
        private System.Windows.Forms.Label lblClasseEnquad;
        private zFerramentas.zQntDecimal txtAliquotaIPI;
        private zFerramentas.zTextBox txtCodigoEnquad;
        private zFerramentas.zTextBox txtClasseEnquad;
        private System.Windows.Forms.Label label56;
        private zFerramentas.zCaixaCombo cboSitTribIPI;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btFechar;
        private System.Windows.Forms.Button btClonar;
        internal System.Windows.Forms.Panel pnNavegacao;
        internal System.Windows.Forms.Label lblRegistro;
        internal zFerramentas.zBotao btAnterior;
        internal zFerramentas.zBotao btPrimeiro;
        internal zFerramentas.zBotao btProximo;
        internal zFerramentas.zBotao btUltimo;
        private zFerramentas.zBotao zBotao1;
        private System.Windows.Forms.Button btNovo;
        private System.Windows.Forms.Button btGravar;
        private System.Windows.Forms.Button btExcluir;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.Label lblCadastro2;
        private System.Windows.Forms.Label lblCadastro1;
        private System.Windows.Forms.Panel pnAtualizacao;
        private System.Windows.Forms.Label lblAtualizacao2;
        private System.Windows.Forms.Label lblAtualizacao1;
        private System.Windows.Forms.ErrorProvider eProvider;
    }
}
