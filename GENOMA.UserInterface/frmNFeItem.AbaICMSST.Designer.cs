using System;

namespace GENOMA.UserInterface
{
partial class frmNFeItem : System.Windows.Forms.Form
{

    private void InitializeComponentPart4()
    {
        this.txtRedBCICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtRedBCICMS.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtRedBCICMS.CasasDecimais = ((short)(4));
        this.txtRedBCICMS.Enabled = false;
        this.txtRedBCICMS.EnterToTab = true;
        this.txtRedBCICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtRedBCICMS.ForeColor = System.Drawing.Color.Black;
        this.txtRedBCICMS.Location = new System.Drawing.Point(370, 45);
        this.txtRedBCICMS.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtRedBCICMS.Name = "txtRedBCICMS";
        this.txtRedBCICMS.Porcentagem = true;
        this.txtRedBCICMS.Size = new System.Drawing.Size(242, 21);
        this.txtRedBCICMS.TabIndex = 1;
        this.txtRedBCICMS.Text = "0,0000%";
        this.txtRedBCICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtRedBCICMS.UserAlterPercent = false;
        this.txtRedBCICMS.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        this.txtRedBCICMS.Leave += new System.EventHandler(this.txtRedBCICMS_Leave);
        // 
        // txtVICMSDif
        // 
        this.txtVICMSDif.AceitarEditar = true;
        this.txtVICMSDif.AceitarNegativo = false;
        this.txtVICMSDif.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtVICMSDif.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtVICMSDif.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtVICMSDif.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtVICMSDif.CasasDecimais = ((short)(2));
        this.txtVICMSDif.EnterToTab = true;
        this.txtVICMSDif.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtVICMSDif.ForeColor = System.Drawing.Color.Black;
        this.txtVICMSDif.Location = new System.Drawing.Point(370, 171);
        this.txtVICMSDif.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtVICMSDif.Name = "txtVICMSDif";
        this.txtVICMSDif.Porcentagem = false;
        this.txtVICMSDif.Size = new System.Drawing.Size(242, 21);
        this.txtVICMSDif.TabIndex = 7;
        this.txtVICMSDif.Text = "0,00";
        this.txtVICMSDif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtVICMSDif.UserAlterPercent = false;
        this.txtVICMSDif.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        // 
        // txtAliquotaICMS
        // 
        this.txtAliquotaICMS.AceitarEditar = true;
        this.txtAliquotaICMS.AceitarNegativo = false;
        this.txtAliquotaICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtAliquotaICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtAliquotaICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtAliquotaICMS.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtAliquotaICMS.CasasDecimais = ((short)(4));
        this.txtAliquotaICMS.EnterToTab = true;
        this.txtAliquotaICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtAliquotaICMS.ForeColor = System.Drawing.Color.Black;
        this.txtAliquotaICMS.Location = new System.Drawing.Point(370, 87);
        this.txtAliquotaICMS.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtAliquotaICMS.Name = "txtAliquotaICMS";
        this.txtAliquotaICMS.Porcentagem = true;
        this.txtAliquotaICMS.Size = new System.Drawing.Size(242, 21);
        this.txtAliquotaICMS.TabIndex = 3;
        this.txtAliquotaICMS.Text = "0,0000%";
        this.txtAliquotaICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtAliquotaICMS.UserAlterPercent = false;
        this.txtAliquotaICMS.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        this.txtAliquotaICMS.Leave += new System.EventHandler(this.CalcularValorICMS_Leave);
        // 
        // txtValorICMSOp
        // 
        this.txtValorICMSOp.AceitarEditar = true;
        this.txtValorICMSOp.AceitarNegativo = false;
        this.txtValorICMSOp.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtValorICMSOp.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtValorICMSOp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtValorICMSOp.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtValorICMSOp.CasasDecimais = ((short)(2));
        this.txtValorICMSOp.EnterToTab = true;
        this.txtValorICMSOp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtValorICMSOp.ForeColor = System.Drawing.Color.Black;
        this.txtValorICMSOp.Location = new System.Drawing.Point(370, 129);
        this.txtValorICMSOp.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtValorICMSOp.Name = "txtValorICMSOp";
        this.txtValorICMSOp.Porcentagem = false;
        this.txtValorICMSOp.Size = new System.Drawing.Size(242, 21);
        this.txtValorICMSOp.TabIndex = 5;
        this.txtValorICMSOp.Text = "0,00";
        this.txtValorICMSOp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtValorICMSOp.UserAlterPercent = false;
        this.txtValorICMSOp.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        // 
        // lblMotivoDesoneracao
        // 
        this.lblMotivoDesoneracao.AutoSize = true;
        this.lblMotivoDesoneracao.Enabled = false;
        this.lblMotivoDesoneracao.Location = new System.Drawing.Point(198, 237);
        this.lblMotivoDesoneracao.Name = "lblMotivoDesoneracao";
        this.lblMotivoDesoneracao.Size = new System.Drawing.Size(166, 13);
        this.lblMotivoDesoneracao.TabIndex = 0;
        this.lblMotivoDesoneracao.Text = "Motivo da desoneração do ICMS:";
        // 
        // lblValorICMS
        // 
        this.lblValorICMS.AutoSize = true;
        this.lblValorICMS.Enabled = false;
        this.lblValorICMS.Location = new System.Drawing.Point(286, 111);
        this.lblValorICMS.Name = "lblValorICMS";
        this.lblValorICMS.Size = new System.Drawing.Size(78, 13);
        this.lblValorICMS.TabIndex = 4;
        this.lblValorICMS.Text = "Valor do ICMS:";
        // 
        // lblBCOpeProp
        // 
        this.lblBCOpeProp.AutoSize = true;
        this.lblBCOpeProp.Enabled = false;
        this.lblBCOpeProp.Location = new System.Drawing.Point(153, 195);
        this.lblBCOpeProp.Name = "lblBCOpeProp";
        this.lblBCOpeProp.Size = new System.Drawing.Size(211, 13);
        this.lblBCOpeProp.TabIndex = 0;
        this.lblBCOpeProp.Text = "% da Base de Cálculo da operação própria:";
        // 
        // txtValorICMS
        // 
        this.txtValorICMS.AceitarEditar = true;
        this.txtValorICMS.AceitarNegativo = false;
        this.txtValorICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtValorICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtValorICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtValorICMS.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtValorICMS.CasasDecimais = ((short)(2));
        this.txtValorICMS.EnterToTab = true;
        this.txtValorICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtValorICMS.ForeColor = System.Drawing.Color.Black;
        this.txtValorICMS.Location = new System.Drawing.Point(370, 108);
        this.txtValorICMS.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtValorICMS.Name = "txtValorICMS";
        this.txtValorICMS.Porcentagem = false;
        this.txtValorICMS.Size = new System.Drawing.Size(242, 21);
        this.txtValorICMS.TabIndex = 4;
        this.txtValorICMS.Text = "0,00";
        this.txtValorICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtValorICMS.UserAlterPercent = false;
        this.txtValorICMS.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        // 
        // lblRedBCICMS
        // 
        this.lblRedBCICMS.AutoSize = true;
        this.lblRedBCICMS.Enabled = false;
        this.lblRedBCICMS.Location = new System.Drawing.Point(150, 48);
        this.lblRedBCICMS.Name = "lblRedBCICMS";
        this.lblRedBCICMS.Size = new System.Drawing.Size(214, 13);
        this.lblRedBCICMS.TabIndex = 0;
        this.lblRedBCICMS.Text = "% de redução da Base de Cálculo do ICMS:";
        // 
        // lblBCICMS
        // 
        this.lblBCICMS.AutoSize = true;
        this.lblBCICMS.Enabled = false;
        this.lblBCICMS.Location = new System.Drawing.Point(233, 69);
        this.lblBCICMS.Name = "lblBCICMS";
        this.lblBCICMS.Size = new System.Drawing.Size(131, 13);
        this.lblBCICMS.TabIndex = 2;
        this.lblBCICMS.Text = "Base de Cálculo do ICMS:";
        // 
        // lblAliquotaICMS
        // 
        this.lblAliquotaICMS.AutoSize = true;
        this.lblAliquotaICMS.Enabled = false;
        this.lblAliquotaICMS.Location = new System.Drawing.Point(270, 90);
        this.lblAliquotaICMS.Name = "lblAliquotaICMS";
        this.lblAliquotaICMS.Size = new System.Drawing.Size(94, 13);
        this.lblAliquotaICMS.TabIndex = 0;
        this.lblAliquotaICMS.Text = "Alíquota do ICMS:";
        // 
        // txtBCICMS
        // 
        this.txtBCICMS.AceitarEditar = true;
        this.txtBCICMS.AceitarNegativo = false;
        this.txtBCICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtBCICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtBCICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtBCICMS.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtBCICMS.CasasDecimais = ((short)(2));
        this.txtBCICMS.EnterToTab = true;
        this.txtBCICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtBCICMS.ForeColor = System.Drawing.Color.Black;
        this.txtBCICMS.Location = new System.Drawing.Point(370, 66);
        this.txtBCICMS.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtBCICMS.Name = "txtBCICMS";
        this.txtBCICMS.Porcentagem = false;
        this.txtBCICMS.Size = new System.Drawing.Size(242, 21);
        this.txtBCICMS.TabIndex = 2;
        this.txtBCICMS.Text = "0,00";
        this.txtBCICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtBCICMS.UserAlterPercent = false;
        this.txtBCICMS.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        this.txtBCICMS.Leave += new System.EventHandler(this.CalcularValorICMS_Leave);
        // 
        // lblModDetBCICMS
        // 
        this.lblModDetBCICMS.AutoSize = true;
        this.lblModDetBCICMS.Enabled = false;
        this.lblModDetBCICMS.Location = new System.Drawing.Point(78, 27);
        this.lblModDetBCICMS.Name = "lblModDetBCICMS";
        this.lblModDetBCICMS.Size = new System.Drawing.Size(286, 13);
        this.lblModDetBCICMS.TabIndex = 0;
        this.lblModDetBCICMS.Text = "Modalidade de determinação da Base de Cálculo do ICMS:";
        this.lblModDetBCICMS.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tpICMSST
        // 
        this.tpICMSST.Controls.Add(this.lblvICMSSubstituto);
        this.tpICMSST.Controls.Add(this.txtvICMSSubstituto);
        this.tpICMSST.Controls.Add(this.lblAliquotaSuportada);
        this.tpICMSST.Controls.Add(this.txtAliquotaSuportada);
        this.tpICMSST.Controls.Add(this.lblModDetBCICMSST);
        this.tpICMSST.Controls.Add(this.cboModDetBCICMSST);
        this.tpICMSST.Controls.Add(this.lblICMSSTAnteriormente);
        this.tpICMSST.Controls.Add(this.txtValorICMSST);
        this.tpICMSST.Controls.Add(this.txtICMSSTAnteriormente);
        this.tpICMSST.Controls.Add(this.lblBCICMSST);
        this.tpICMSST.Controls.Add(this.lblBCICMSSTAnteriormente);
        this.tpICMSST.Controls.Add(this.lblValorICMSST);
        this.tpICMSST.Controls.Add(this.cboUFDevido);
        this.tpICMSST.Controls.Add(this.txtBCICMSST);
        this.tpICMSST.Controls.Add(this.txtBCICMSSTAnteriormente);
        this.tpICMSST.Controls.Add(this.txtBCICMSSTUFDestino);
        this.tpICMSST.Controls.Add(this.txtMargValICMSST);
        this.tpICMSST.Controls.Add(this.lblBCICMSSTUFDestino);
        this.tpICMSST.Controls.Add(this.lblICMSSTUFRemetente);
        this.tpICMSST.Controls.Add(this.lblMargValICMSST);
        this.tpICMSST.Controls.Add(this.lblAliquotaICMSST);
        this.tpICMSST.Controls.Add(this.txtICMSSTUFDestino);
        this.tpICMSST.Controls.Add(this.txtICMSSTUFRemetente);
        this.tpICMSST.Controls.Add(this.txtAliquotaICMSST);
        this.tpICMSST.Controls.Add(this.lblUFDevido);
        this.tpICMSST.Controls.Add(this.lblICMSSTUFDestino);
        this.tpICMSST.Controls.Add(this.lblBCICMSSTUFRemetente);
        this.tpICMSST.Controls.Add(this.lblRedBCICMSST);
        this.tpICMSST.Controls.Add(this.txtRedBCICMSST);
        this.tpICMSST.Controls.Add(this.txtBCICMSSTUFRemetente);
        this.tpICMSST.Name = "tpICMSST";
        this.tpICMSST.Padding = new System.Windows.Forms.Padding(24);
        this.tpICMSST.Size = new System.Drawing.Size(639, 402);
        this.tpICMSST.Text = "ICMS ST";
        // 
        // lblvICMSSubstituto
        // 
        this.lblvICMSSubstituto.AutoSize = true;
        this.lblvICMSSubstituto.Enabled = false;
        this.lblvICMSSubstituto.Location = new System.Drawing.Point(186, 258);
        this.lblvICMSSubstituto.Name = "lblvICMSSubstituto";
        this.lblvICMSSubstituto.Size = new System.Drawing.Size(178, 13);
        this.lblvICMSSubstituto.TabIndex = 97;
        this.lblvICMSSubstituto.Text = "Valor do ICMS próprio do Substituto:";
        // 
        // txtvICMSSubstituto
        // 
        this.txtvICMSSubstituto.AceitarEditar = true;
        this.txtvICMSSubstituto.AceitarNegativo = false;
        this.txtvICMSSubstituto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtvICMSSubstituto.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtvICMSSubstituto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtvICMSSubstituto.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtvICMSSubstituto.CasasDecimais = ((short)(2));
        this.txtvICMSSubstituto.Enabled = false;
        this.txtvICMSSubstituto.EnterToTab = true;
        this.txtvICMSSubstituto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtvICMSSubstituto.ForeColor = System.Drawing.Color.Black;
        this.txtvICMSSubstituto.Location = new System.Drawing.Point(370, 255);
        this.txtvICMSSubstituto.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtvICMSSubstituto.Name = "txtvICMSSubstituto";
        this.txtvICMSSubstituto.Porcentagem = false;
        this.txtvICMSSubstituto.Size = new System.Drawing.Size(242, 21);
        this.txtvICMSSubstituto.TabIndex = 27;
        this.txtvICMSSubstituto.Text = "0,00";
        this.txtvICMSSubstituto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtvICMSSubstituto.UserAlterPercent = false;
        this.txtvICMSSubstituto.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        // 
        // lblAliquotaSuportada
        // 
        this.lblAliquotaSuportada.AutoSize = true;
        this.lblAliquotaSuportada.Enabled = false;
        this.lblAliquotaSuportada.Location = new System.Drawing.Point(158, 237);
        this.lblAliquotaSuportada.Name = "lblAliquotaSuportada";
        this.lblAliquotaSuportada.Size = new System.Drawing.Size(206, 13);
        this.lblAliquotaSuportada.TabIndex = 96;
        this.lblAliquotaSuportada.Text = "Alíquota suportada pelo Consumidor Final:";
        // 
        // txtAliquotaSuportada
        // 
        this.txtAliquotaSuportada.AceitarEditar = true;
        this.txtAliquotaSuportada.AceitarNegativo = false;
        this.txtAliquotaSuportada.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtAliquotaSuportada.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtAliquotaSuportada.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtAliquotaSuportada.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtAliquotaSuportada.CasasDecimais = ((short)(4));
        this.txtAliquotaSuportada.Enabled = false;
        this.txtAliquotaSuportada.EnterToTab = true;
        this.txtAliquotaSuportada.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtAliquotaSuportada.ForeColor = System.Drawing.Color.Black;
        this.txtAliquotaSuportada.Location = new System.Drawing.Point(370, 234);
        this.txtAliquotaSuportada.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtAliquotaSuportada.Name = "txtAliquotaSuportada";
        this.txtAliquotaSuportada.Porcentagem = true;
        this.txtAliquotaSuportada.Size = new System.Drawing.Size(242, 21);
        this.txtAliquotaSuportada.TabIndex = 26;
        this.txtAliquotaSuportada.Text = "0,0000%";
        this.txtAliquotaSuportada.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtAliquotaSuportada.UserAlterPercent = false;
        this.txtAliquotaSuportada.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        // 
        // lblModDetBCICMSST
        // 
        this.lblModDetBCICMSST.AutoSize = true;
        this.lblModDetBCICMSST.Enabled = false;
        this.lblModDetBCICMSST.Location = new System.Drawing.Point(61, 27);
        this.lblModDetBCICMSST.Name = "lblModDetBCICMSST";
        this.lblModDetBCICMSST.Size = new System.Drawing.Size(303, 13);
        this.lblModDetBCICMSST.TabIndex = 93;
        this.lblModDetBCICMSST.Text = "Modalidade de determinação da Base de Cálculo do ICMS ST:";
        this.lblModDetBCICMSST.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // cboModDetBCICMSST
        // 
        this.cboModDetBCICMSST.AceitarIndiceZero = true;
        this.cboModDetBCICMSST.AceitarVazio = false;
        this.cboModDetBCICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.cboModDetBCICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.cboModDetBCICMSST.BackColorAoSair = System.Drawing.Color.Empty;
        this.cboModDetBCICMSST.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
        this.cboModDetBCICMSST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboModDetBCICMSST.DropDownWidth = 200;
        this.cboModDetBCICMSST.Enabled = false;
        this.cboModDetBCICMSST.EnterToTab = true;
        this.cboModDetBCICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboModDetBCICMSST.FormattingEnabled = true;
        this.cboModDetBCICMSST.IntegralHeight = false;
        this.cboModDetBCICMSST.Items.AddRange(new object[] {
            "0 - Preço Tabelado ou Máximo Sugerido",
            "1 - Lista Negativa (valor)",
            "2 - Lista Positiva (valor)",
            "3 - Lista Neutra (valor)",
            "4 - Margem Valor Agregado (%)",
            "5 - Pauta (valor)",
            "6 - Valor da Operação"});
        this.cboModDetBCICMSST.Location = new System.Drawing.Point(370, 24);
        this.cboModDetBCICMSST.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.cboModDetBCICMSST.Name = "cboModDetBCICMSST";
        this.cboModDetBCICMSST.Size = new System.Drawing.Size(242, 21);
        this.cboModDetBCICMSST.TabIndex = 16;
        // 
        // lblICMSSTAnteriormente
        // 
        this.lblICMSSTAnteriormente.AutoSize = true;
        this.lblICMSSTAnteriormente.Enabled = false;
        this.lblICMSSTAnteriormente.Location = new System.Drawing.Point(173, 300);
        this.lblICMSSTAnteriormente.Name = "lblICMSSTAnteriormente";
        this.lblICMSSTAnteriormente.Size = new System.Drawing.Size(191, 13);
        this.lblICMSSTAnteriormente.TabIndex = 91;
        this.lblICMSSTAnteriormente.Text = "Valor do ICMS ST retido anteriormente:";
        // 
        // txtValorICMSST
        // 
        this.txtValorICMSST.AceitarEditar = true;
        this.txtValorICMSST.AceitarNegativo = false;
        this.txtValorICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtValorICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtValorICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtValorICMSST.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtValorICMSST.CasasDecimais = ((short)(2));
        this.txtValorICMSST.Enabled = false;
        this.txtValorICMSST.EnterToTab = true;
        this.txtValorICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtValorICMSST.ForeColor = System.Drawing.Color.Black;
        this.txtValorICMSST.Location = new System.Drawing.Point(370, 129);
        this.txtValorICMSST.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtValorICMSST.Name = "txtValorICMSST";
        this.txtValorICMSST.Porcentagem = false;
        this.txtValorICMSST.Size = new System.Drawing.Size(242, 21);
        this.txtValorICMSST.TabIndex = 21;
        this.txtValorICMSST.Text = "0,00";
        this.txtValorICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtValorICMSST.UserAlterPercent = false;
        this.txtValorICMSST.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        this.txtValorICMSST.TextChanged += new System.EventHandler(this.CalcularIPI_TextChanged);
        // 
        // txtICMSSTAnteriormente
        // 
        this.txtICMSSTAnteriormente.AceitarEditar = true;
        this.txtICMSSTAnteriormente.AceitarNegativo = false;
        this.txtICMSSTAnteriormente.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtICMSSTAnteriormente.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtICMSSTAnteriormente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtICMSSTAnteriormente.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtICMSSTAnteriormente.CasasDecimais = ((short)(2));
        this.txtICMSSTAnteriormente.Enabled = false;
        this.txtICMSSTAnteriormente.EnterToTab = true;
        this.txtICMSSTAnteriormente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtICMSSTAnteriormente.ForeColor = System.Drawing.Color.Black;
        this.txtICMSSTAnteriormente.Location = new System.Drawing.Point(370, 297);
        this.txtICMSSTAnteriormente.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtICMSSTAnteriormente.Name = "txtICMSSTAnteriormente";
        this.txtICMSSTAnteriormente.Porcentagem = false;
        this.txtICMSSTAnteriormente.Size = new System.Drawing.Size(242, 21);
        this.txtICMSSTAnteriormente.TabIndex = 29;
        this.txtICMSSTAnteriormente.Text = "0,00";
        this.txtICMSSTAnteriormente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtICMSSTAnteriormente.UserAlterPercent = false;
        this.txtICMSSTAnteriormente.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        // 
        // lblBCICMSST
        // 
        this.lblBCICMSST.AutoSize = true;
        this.lblBCICMSST.Enabled = false;
        this.lblBCICMSST.Location = new System.Drawing.Point(216, 90);
        this.lblBCICMSST.Name = "lblBCICMSST";
        this.lblBCICMSST.Size = new System.Drawing.Size(148, 13);
        this.lblBCICMSST.TabIndex = 77;
        this.lblBCICMSST.Text = "Base de Cálculo do ICMS ST:";
        // 
        // lblBCICMSSTAnteriormente
        // 
        this.lblBCICMSSTAnteriormente.AutoSize = true;
        this.lblBCICMSSTAnteriormente.Enabled = false;
        this.lblBCICMSSTAnteriormente.Location = new System.Drawing.Point(120, 279);
        this.lblBCICMSSTAnteriormente.Name = "lblBCICMSSTAnteriormente";
        this.lblBCICMSSTAnteriormente.Size = new System.Drawing.Size(244, 13);
        this.lblBCICMSSTAnteriormente.TabIndex = 89;
        this.lblBCICMSSTAnteriormente.Text = "Base de Cálculo do ICMS ST retido anteriormente:";
        // 
        // lblValorICMSST
        // 
        this.lblValorICMSST.AutoSize = true;
        this.lblValorICMSST.Enabled = false;
        this.lblValorICMSST.Location = new System.Drawing.Point(269, 132);
        this.lblValorICMSST.Name = "lblValorICMSST";
        this.lblValorICMSST.Size = new System.Drawing.Size(95, 13);
        this.lblValorICMSST.TabIndex = 79;
        this.lblValorICMSST.Text = "Valor do ICMS ST:";
        // 
        // cboUFDevido
        // 
        this.cboUFDevido.AceitarIndiceZero = true;
        this.cboUFDevido.AceitarVazio = false;
        this.cboUFDevido.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.cboUFDevido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.cboUFDevido.BackColorAoSair = System.Drawing.Color.Empty;
        this.cboUFDevido.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
        this.cboUFDevido.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cboUFDevido.DropDownWidth = 160;
        this.cboUFDevido.Enabled = false;
        this.cboUFDevido.EnterToTab = true;
        this.cboUFDevido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.cboUFDevido.FormattingEnabled = true;
        this.cboUFDevido.Location = new System.Drawing.Point(370, 318);
        this.cboUFDevido.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.cboUFDevido.Name = "cboUFDevido";
        this.cboUFDevido.Size = new System.Drawing.Size(242, 21);
        this.cboUFDevido.TabIndex = 30;
        // 
        // txtBCICMSST
        // 
        this.txtBCICMSST.AceitarEditar = true;
        this.txtBCICMSST.AceitarNegativo = false;
        this.txtBCICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtBCICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtBCICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtBCICMSST.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtBCICMSST.CasasDecimais = ((short)(2));
        this.txtBCICMSST.Enabled = false;
        this.txtBCICMSST.EnterToTab = true;
        this.txtBCICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtBCICMSST.ForeColor = System.Drawing.Color.Black;
        this.txtBCICMSST.Location = new System.Drawing.Point(370, 87);
        this.txtBCICMSST.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtBCICMSST.Name = "txtBCICMSST";
        this.txtBCICMSST.Porcentagem = false;
        this.txtBCICMSST.Size = new System.Drawing.Size(242, 21);
        this.txtBCICMSST.TabIndex = 19;
        this.txtBCICMSST.Text = "0,00";
        this.txtBCICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtBCICMSST.UserAlterPercent = false;
        this.txtBCICMSST.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        this.txtBCICMSST.Leave += new System.EventHandler(this.CalcularValorICMSST_Leave);
        // 
        // txtBCICMSSTAnteriormente
        // 
        this.txtBCICMSSTAnteriormente.AceitarEditar = true;
        this.txtBCICMSSTAnteriormente.AceitarNegativo = false;
        this.txtBCICMSSTAnteriormente.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtBCICMSSTAnteriormente.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtBCICMSSTAnteriormente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtBCICMSSTAnteriormente.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtBCICMSSTAnteriormente.CasasDecimais = ((short)(2));
        this.txtBCICMSSTAnteriormente.Enabled = false;
        this.txtBCICMSSTAnteriormente.EnterToTab = true;
        this.txtBCICMSSTAnteriormente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtBCICMSSTAnteriormente.ForeColor = System.Drawing.Color.Black;
        this.txtBCICMSSTAnteriormente.Location = new System.Drawing.Point(370, 276);
        this.txtBCICMSSTAnteriormente.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtBCICMSSTAnteriormente.Name = "txtBCICMSSTAnteriormente";
        this.txtBCICMSSTAnteriormente.Porcentagem = false;
        this.txtBCICMSSTAnteriormente.Size = new System.Drawing.Size(242, 21);
        this.txtBCICMSSTAnteriormente.TabIndex = 28;
        this.txtBCICMSSTAnteriormente.Text = "0,00";
        this.txtBCICMSSTAnteriormente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtBCICMSSTAnteriormente.UserAlterPercent = false;
        this.txtBCICMSSTAnteriormente.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        // 
        // txtBCICMSSTUFDestino
        // 
        this.txtBCICMSSTUFDestino.AceitarEditar = true;
        this.txtBCICMSSTUFDestino.AceitarNegativo = false;
        this.txtBCICMSSTUFDestino.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtBCICMSSTUFDestino.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtBCICMSSTUFDestino.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtBCICMSSTUFDestino.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtBCICMSSTUFDestino.CasasDecimais = ((short)(2));
        this.txtBCICMSSTUFDestino.Enabled = false;
        this.txtBCICMSSTUFDestino.EnterToTab = true;
        this.txtBCICMSSTUFDestino.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtBCICMSSTUFDestino.ForeColor = System.Drawing.Color.Black;
        this.txtBCICMSSTUFDestino.Location = new System.Drawing.Point(370, 150);
        this.txtBCICMSSTUFDestino.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtBCICMSSTUFDestino.Name = "txtBCICMSSTUFDestino";
        this.txtBCICMSSTUFDestino.Porcentagem = false;
        this.txtBCICMSSTUFDestino.Size = new System.Drawing.Size(242, 21);
        this.txtBCICMSSTUFDestino.TabIndex = 22;
        this.txtBCICMSSTUFDestino.Text = "0,00";
        this.txtBCICMSSTUFDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtBCICMSSTUFDestino.UserAlterPercent = false;
        this.txtBCICMSSTUFDestino.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        // 
        // txtMargValICMSST
        // 
        this.txtMargValICMSST.AceitarEditar = true;
        this.txtMargValICMSST.AceitarNegativo = false;
        this.txtMargValICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtMargValICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtMargValICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtMargValICMSST.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtMargValICMSST.CasasDecimais = ((short)(4));
        this.txtMargValICMSST.Enabled = false;
        this.txtMargValICMSST.EnterToTab = true;
        this.txtMargValICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtMargValICMSST.ForeColor = System.Drawing.Color.Black;
        this.txtMargValICMSST.Location = new System.Drawing.Point(370, 66);
        this.txtMargValICMSST.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtMargValICMSST.Name = "txtMargValICMSST";
        this.txtMargValICMSST.Porcentagem = true;
        this.txtMargValICMSST.Size = new System.Drawing.Size(242, 21);
        this.txtMargValICMSST.TabIndex = 18;
        this.txtMargValICMSST.Text = "0,0000%";
        this.txtMargValICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtMargValICMSST.UserAlterPercent = false;
        this.txtMargValICMSST.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        this.txtMargValICMSST.Leave += new System.EventHandler(this.CalcularValorICMSST_Leave);
        // 
        // lblBCICMSSTUFDestino
        // 
        this.lblBCICMSSTUFDestino.AutoSize = true;
        this.lblBCICMSSTUFDestino.Enabled = false;
        this.lblBCICMSSTUFDestino.Location = new System.Drawing.Point(147, 153);
        this.lblBCICMSSTUFDestino.Name = "lblBCICMSSTUFDestino";
        this.lblBCICMSSTUFDestino.Size = new System.Drawing.Size(217, 13);
        this.lblBCICMSSTUFDestino.TabIndex = 81;
        this.lblBCICMSSTUFDestino.Text = "Base de Cálculo do ICMS ST da UF destino:";
        // 
        // lblICMSSTUFRemetente
        // 
        this.lblICMSSTUFRemetente.AutoSize = true;
        this.lblICMSSTUFRemetente.Enabled = false;
        this.lblICMSSTUFRemetente.Location = new System.Drawing.Point(143, 216);
        this.lblICMSSTUFRemetente.Name = "lblICMSSTUFRemetente";
        this.lblICMSSTUFRemetente.Size = new System.Drawing.Size(221, 13);
        this.lblICMSSTUFRemetente.TabIndex = 87;
        this.lblICMSSTUFRemetente.Text = "Valor do ICMS ST retido na UF do remetente:";
        // 
        // lblMargValICMSST
        // 
        this.lblMargValICMSST.AutoSize = true;
        this.lblMargValICMSST.Enabled = false;
        this.lblMargValICMSST.Location = new System.Drawing.Point(144, 69);
        this.lblMargValICMSST.Name = "lblMargValICMSST";
        this.lblMargValICMSST.Size = new System.Drawing.Size(220, 13);
        this.lblMargValICMSST.TabIndex = 76;
        this.lblMargValICMSST.Text = "% da margem de valor adicional do ICMS ST:";
        // 
        // lblAliquotaICMSST
        // 
        this.lblAliquotaICMSST.AutoSize = true;
        this.lblAliquotaICMSST.Enabled = false;
        this.lblAliquotaICMSST.Location = new System.Drawing.Point(253, 111);
        this.lblAliquotaICMSST.Name = "lblAliquotaICMSST";
        this.lblAliquotaICMSST.Size = new System.Drawing.Size(111, 13);
        this.lblAliquotaICMSST.TabIndex = 73;
        this.lblAliquotaICMSST.Text = "Alíquota do ICMS ST:";
        // 
        // txtICMSSTUFDestino
        // 
        this.txtICMSSTUFDestino.AceitarEditar = true;
        this.txtICMSSTUFDestino.AceitarNegativo = false;
        this.txtICMSSTUFDestino.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtICMSSTUFDestino.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtICMSSTUFDestino.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtICMSSTUFDestino.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtICMSSTUFDestino.CasasDecimais = ((short)(2));
        this.txtICMSSTUFDestino.Enabled = false;
        this.txtICMSSTUFDestino.EnterToTab = true;
        this.txtICMSSTUFDestino.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtICMSSTUFDestino.ForeColor = System.Drawing.Color.Black;
        this.txtICMSSTUFDestino.Location = new System.Drawing.Point(370, 171);
        this.txtICMSSTUFDestino.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtICMSSTUFDestino.Name = "txtICMSSTUFDestino";
        this.txtICMSSTUFDestino.Porcentagem = false;
        this.txtICMSSTUFDestino.Size = new System.Drawing.Size(242, 21);
        this.txtICMSSTUFDestino.TabIndex = 23;
        this.txtICMSSTUFDestino.Text = "0,00";
        this.txtICMSSTUFDestino.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtICMSSTUFDestino.UserAlterPercent = false;
        this.txtICMSSTUFDestino.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        // 
        // txtICMSSTUFRemetente
        // 
        this.txtICMSSTUFRemetente.AceitarEditar = true;
        this.txtICMSSTUFRemetente.AceitarNegativo = false;
        this.txtICMSSTUFRemetente.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtICMSSTUFRemetente.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtICMSSTUFRemetente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtICMSSTUFRemetente.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtICMSSTUFRemetente.CasasDecimais = ((short)(2));
        this.txtICMSSTUFRemetente.Enabled = false;
        this.txtICMSSTUFRemetente.EnterToTab = true;
        this.txtICMSSTUFRemetente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtICMSSTUFRemetente.ForeColor = System.Drawing.Color.Black;
        this.txtICMSSTUFRemetente.Location = new System.Drawing.Point(370, 213);
        this.txtICMSSTUFRemetente.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtICMSSTUFRemetente.Name = "txtICMSSTUFRemetente";
        this.txtICMSSTUFRemetente.Porcentagem = false;
        this.txtICMSSTUFRemetente.Size = new System.Drawing.Size(242, 21);
        this.txtICMSSTUFRemetente.TabIndex = 25;
        this.txtICMSSTUFRemetente.Text = "0,00";
        this.txtICMSSTUFRemetente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtICMSSTUFRemetente.UserAlterPercent = false;
        this.txtICMSSTUFRemetente.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        // 
        // txtAliquotaICMSST
        // 
        this.txtAliquotaICMSST.AceitarEditar = true;
        this.txtAliquotaICMSST.AceitarNegativo = false;
        this.txtAliquotaICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtAliquotaICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtAliquotaICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtAliquotaICMSST.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtAliquotaICMSST.CasasDecimais = ((short)(4));
        this.txtAliquotaICMSST.Enabled = false;
        this.txtAliquotaICMSST.EnterToTab = true;
        this.txtAliquotaICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtAliquotaICMSST.ForeColor = System.Drawing.Color.Black;
        this.txtAliquotaICMSST.Location = new System.Drawing.Point(370, 108);
        this.txtAliquotaICMSST.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtAliquotaICMSST.Name = "txtAliquotaICMSST";
        this.txtAliquotaICMSST.Porcentagem = true;
        this.txtAliquotaICMSST.Size = new System.Drawing.Size(242, 21);
        this.txtAliquotaICMSST.TabIndex = 20;
        this.txtAliquotaICMSST.Text = "0,0000%";
        this.txtAliquotaICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtAliquotaICMSST.UserAlterPercent = false;
        this.txtAliquotaICMSST.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        this.txtAliquotaICMSST.Leave += new System.EventHandler(this.CalcularValorICMSST_Leave);
        // 
        // lblUFDevido
        // 
        this.lblUFDevido.AutoSize = true;
        this.lblUFDevido.Enabled = false;
        this.lblUFDevido.Location = new System.Drawing.Point(181, 321);
        this.lblUFDevido.Name = "lblUFDevido";
        this.lblUFDevido.Size = new System.Drawing.Size(183, 13);
        this.lblUFDevido.TabIndex = 0;
        this.lblUFDevido.Text = "UF do ICMS ST devido na operação:";
        // 
        // lblICMSSTUFDestino
        // 
        this.lblICMSSTUFDestino.AutoSize = true;
        this.lblICMSSTUFDestino.Enabled = false;
        this.lblICMSSTUFDestino.Location = new System.Drawing.Point(200, 174);
        this.lblICMSSTUFDestino.Name = "lblICMSSTUFDestino";
        this.lblICMSSTUFDestino.Size = new System.Drawing.Size(164, 13);
        this.lblICMSSTUFDestino.TabIndex = 83;
        this.lblICMSSTUFDestino.Text = "Valor do ICMS ST da UF destino:";
        // 
        // lblBCICMSSTUFRemetente
        // 
        this.lblBCICMSSTUFRemetente.AutoSize = true;
        this.lblBCICMSSTUFRemetente.Enabled = false;
        this.lblBCICMSSTUFRemetente.Location = new System.Drawing.Point(90, 195);
        this.lblBCICMSSTUFRemetente.Name = "lblBCICMSSTUFRemetente";
        this.lblBCICMSSTUFRemetente.Size = new System.Drawing.Size(274, 13);
        this.lblBCICMSSTUFRemetente.TabIndex = 85;
        this.lblBCICMSSTUFRemetente.Text = "Base de Cálculo do ICMS ST retido na UF do remetente:";
        // 
        // lblRedBCICMSST
        // 
        this.lblRedBCICMSST.AutoSize = true;
        this.lblRedBCICMSST.Enabled = false;
        this.lblRedBCICMSST.Location = new System.Drawing.Point(133, 48);
        this.lblRedBCICMSST.Name = "lblRedBCICMSST";
        this.lblRedBCICMSST.Size = new System.Drawing.Size(231, 13);
        this.lblRedBCICMSST.TabIndex = 74;
        this.lblRedBCICMSST.Text = "% de redução da Base de Cálculo do ICMS ST:";
        // 
        // txtRedBCICMSST
        // 
        this.txtRedBCICMSST.AceitarEditar = true;
        this.txtRedBCICMSST.AceitarNegativo = false;
        this.txtRedBCICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtRedBCICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtRedBCICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtRedBCICMSST.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtRedBCICMSST.CasasDecimais = ((short)(4));
        this.txtRedBCICMSST.Enabled = false;
        this.txtRedBCICMSST.EnterToTab = true;
        this.txtRedBCICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtRedBCICMSST.ForeColor = System.Drawing.Color.Black;
        this.txtRedBCICMSST.Location = new System.Drawing.Point(370, 45);
        this.txtRedBCICMSST.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtRedBCICMSST.Name = "txtRedBCICMSST";
        this.txtRedBCICMSST.Porcentagem = true;
        this.txtRedBCICMSST.Size = new System.Drawing.Size(242, 21);
        this.txtRedBCICMSST.TabIndex = 17;
        this.txtRedBCICMSST.Text = "0,0000%";
        this.txtRedBCICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtRedBCICMSST.UserAlterPercent = false;
        this.txtRedBCICMSST.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        this.txtRedBCICMSST.Leave += new System.EventHandler(this.CalcularValorICMSST_Leave);
        // 
        // txtBCICMSSTUFRemetente
        // 
        this.txtBCICMSSTUFRemetente.AceitarEditar = true;
        this.txtBCICMSSTUFRemetente.AceitarNegativo = false;
        this.txtBCICMSSTUFRemetente.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtBCICMSSTUFRemetente.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtBCICMSSTUFRemetente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtBCICMSSTUFRemetente.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtBCICMSSTUFRemetente.CasasDecimais = ((short)(2));
        this.txtBCICMSSTUFRemetente.Enabled = false;
        this.txtBCICMSSTUFRemetente.EnterToTab = true;
        this.txtBCICMSSTUFRemetente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtBCICMSSTUFRemetente.ForeColor = System.Drawing.Color.Black;
        this.txtBCICMSSTUFRemetente.Location = new System.Drawing.Point(370, 192);
        this.txtBCICMSSTUFRemetente.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtBCICMSSTUFRemetente.Name = "txtBCICMSSTUFRemetente";
        this.txtBCICMSSTUFRemetente.Porcentagem = false;
        this.txtBCICMSSTUFRemetente.Size = new System.Drawing.Size(242, 21);
        this.txtBCICMSSTUFRemetente.TabIndex = 24;
        this.txtBCICMSSTUFRemetente.Text = "0,00";
        this.txtBCICMSSTUFRemetente.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtBCICMSSTUFRemetente.UserAlterPercent = false;
        this.txtBCICMSSTUFRemetente.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        // 
        // tpICMSSTFCP
        // 
        this.tpICMSSTFCP.Controls.Add(this.lblpFCPSTRet);
        this.tpICMSSTFCP.Controls.Add(this.txtpFCPSTRet);
        this.tpICMSSTFCP.Controls.Add(this.txtvFCPST);
        this.tpICMSSTFCP.Controls.Add(this.lblvBCFCPST);
        this.tpICMSSTFCP.Controls.Add(this.lblvFCPST);
        this.tpICMSSTFCP.Controls.Add(this.txtvBCFCPST);
        this.tpICMSSTFCP.Controls.Add(this.txtvBCFCPSTRet);
        this.tpICMSSTFCP.Controls.Add(this.lblvBCFCPSTRet);
        this.tpICMSSTFCP.Controls.Add(this.lblpFCPST);
        this.tpICMSSTFCP.Controls.Add(this.txtvFCPSTRet);
        this.tpICMSSTFCP.Controls.Add(this.txtpFCPST);
        this.tpICMSSTFCP.Controls.Add(this.lblvFCPSTRet);
        this.tpICMSSTFCP.Name = "tpICMSSTFCP";
        this.tpICMSSTFCP.Padding = new System.Windows.Forms.Padding(24);
        this.tpICMSSTFCP.Size = new System.Drawing.Size(639, 402);
        this.tpICMSSTFCP.Text = "ICMS ST relativo ao FCP";
        // 
        // lblpFCPSTRet
        // 
        this.lblpFCPSTRet.AutoSize = true;
        this.lblpFCPSTRet.Enabled = false;
        this.lblpFCPSTRet.Location = new System.Drawing.Point(82, 111);
        this.lblpFCPSTRet.Name = "lblpFCPSTRet";
        this.lblpFCPSTRet.Size = new System.Drawing.Size(282, 13);
        this.lblpFCPSTRet.TabIndex = 95;
        this.lblpFCPSTRet.Text = "Alíquota do ICMS ST relativo ao FCP retido anteriormente:";
        // 
        // txtpFCPSTRet
        // 
        this.txtpFCPSTRet.AceitarEditar = true;
        this.txtpFCPSTRet.AceitarNegativo = false;
        this.txtpFCPSTRet.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtpFCPSTRet.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtpFCPSTRet.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtpFCPSTRet.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtpFCPSTRet.CasasDecimais = ((short)(4));
        this.txtpFCPSTRet.Enabled = false;
        this.txtpFCPSTRet.EnterToTab = true;
        this.txtpFCPSTRet.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtpFCPSTRet.ForeColor = System.Drawing.Color.Black;
        this.txtpFCPSTRet.Location = new System.Drawing.Point(370, 108);
        this.txtpFCPSTRet.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtpFCPSTRet.Name = "txtpFCPSTRet";
        this.txtpFCPSTRet.Porcentagem = true;
        this.txtpFCPSTRet.Size = new System.Drawing.Size(242, 21);
        this.txtpFCPSTRet.TabIndex = 4;
        this.txtpFCPSTRet.Text = "0,0000%";
        this.txtpFCPSTRet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtpFCPSTRet.UserAlterPercent = false;
        this.txtpFCPSTRet.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        this.txtpFCPSTRet.Leave += new System.EventHandler(this.FCPSTRet_Leave);
        // 
        // txtvFCPST
        // 
        this.txtvFCPST.AceitarEditar = true;
        this.txtvFCPST.AceitarNegativo = false;
        this.txtvFCPST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtvFCPST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtvFCPST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtvFCPST.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtvFCPST.CasasDecimais = ((short)(2));
        this.txtvFCPST.Enabled = false;
        this.txtvFCPST.EnterToTab = true;
        this.txtvFCPST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtvFCPST.ForeColor = System.Drawing.Color.Black;
        this.txtvFCPST.Location = new System.Drawing.Point(370, 66);
        this.txtvFCPST.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
        this.txtvFCPST.Name = "txtvFCPST";
        this.txtvFCPST.Porcentagem = false;
        this.txtvFCPST.Size = new System.Drawing.Size(242, 21);
        this.txtvFCPST.TabIndex = 2;
        this.txtvFCPST.Text = "0,00";
        this.txtvFCPST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        this.txtvFCPST.UserAlterPercent = false;
        this.txtvFCPST.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
        // 
        // lblvBCFCPST
        // 
        this.lblvBCFCPST.AutoSize = true;
        this.lblvBCFCPST.Enabled = false;
        this.lblvBCFCPST.Location = new System.Drawing.Point(141, 27);
        this.lblvBCFCPST.Name = "lblvBCFCPST";
        this.lblvBCFCPST.Size = new System.Drawing.Size(223, 13);
        this.lblvBCFCPST.TabIndex = 90;
        this.lblvBCFCPST.Text = "Base de Cálculo do ICMS ST relativo ao FCP:";
        // 
        // lblvFCPST
        // 
        this.lblvFCPST.AutoSize = true;
        this.lblvFCPST.Enabled = false;
        this.lblvFCPST.Location = new System.Drawing.Point(194, 69);
        this.lblvFCPST.Name = "lblvFCPST";
        this.lblvFCPST.Size = new System.Drawing.Size(170, 13);
        this.lblvFCPST.TabIndex = 91;
        this.lblvFCPST.Text = "Valor do ICMS ST relativo ao FCP:";
        // 
        // txtvBCFCPST
        // 
        this.txtvBCFCPST.AceitarEditar = true;
        this.txtvBCFCPST.AceitarNegativo = false;
        this.txtvBCFCPST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
        this.txtvBCFCPST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
        this.txtvBCFCPST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        this.txtvBCFCPST.BackColorAoSair = System.Drawing.Color.Empty;
        this.txtvBCFCPST.CasasDecimais = ((short)(2));
        this.txtvBCFCPST.Enabled = false;
        this.txtvBCFCPST.EnterToTab = true;
        this.txtvBCFCPST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.txtvBCFCPST.ForeColor = System.Drawing.Color.Black;
        this.txtvBCFCPST.Location = new System.Drawing.Point(370, 24);
    }
	
}
}
