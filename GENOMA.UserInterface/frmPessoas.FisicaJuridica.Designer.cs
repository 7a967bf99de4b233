using System;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmPessoas
    {
        private void InitializeComponentPart2()
        {
            this.cboIndIEDest.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboIndIEDest.EnterToTab = true;
            this.cboIndIEDest.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboIndIEDest.FormattingEnabled = true;
            this.cboIndIEDest.Items.AddRange(new object[] {
            "1 - Contribuinte",
            "2 - Isento",
            "9 - Não Contribuinte"});
            this.cboIndIEDest.Location = new Point(306, 54);
            this.cboIndIEDest.Name = "cboIndIEDest";
            this.cboIndIEDest.Size = new Size(112, 21);
            this.cboIndIEDest.TabIndex = 5;
            this.cboIndIEDest.SelectionChangeCommitted += this.cboIndIEDest_SelectionChangeCommitted;
            this.txtIE.AceitarVazio = false;
            this.txtIE.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtIE.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtIE.BackColorAoSair = Color.Empty;
            this.txtIE.Enabled = false;
            this.txtIE.EnterToTab = true;
            this.txtIE.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtIE.Location = new Point(470, 54);
            this.txtIE.Name = "txtIE";
            this.txtIE.Size = new Size(118, 21);
            this.txtIE.TabIndex = 7;
            this.txtIE.UF = null;
            this.txtIE.Leave += this.txtIE_Leave;
            this.txtSUFRAMA.AceitarEditar = true;
            this.txtSUFRAMA.AceitarVazio = true;
            this.txtSUFRAMA.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtSUFRAMA.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtSUFRAMA.BackColorAoSair = Color.Empty;
            this.txtSUFRAMA.CharacterCasing = CharacterCasing.Upper;
            this.txtSUFRAMA.DisableCaret = false;
            this.txtSUFRAMA.DisableSelection = false;
            this.txtSUFRAMA.EnterToTab = true;
            this.txtSUFRAMA.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtSUFRAMA.Location = new Point(492, 81);
            this.txtSUFRAMA.MaxLength = 18;
            this.txtSUFRAMA.Name = "txtSUFRAMA";
            this.txtSUFRAMA.Size = new Size(96, 21);
            this.txtSUFRAMA.TabIndex = 10;
            this.lblSUFRAMA.AutoSize = true;
            this.lblSUFRAMA.Location = new Point(424, 84);
            this.lblSUFRAMA.Name = "lblSUFRAMA";
            this.lblSUFRAMA.Size = new Size(62, 13);
            this.lblSUFRAMA.TabIndex = 70;
            this.lblSUFRAMA.Text = "SUFRAMA:";
            // txtIM
            this.txtIM.AceitarEditar = true;
            this.txtIM.AceitarVazio = true;
            this.txtIM.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtIM.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtIM.BackColorAoSair = Color.Empty;
            this.txtIM.CharacterCasing = CharacterCasing.Upper;
            this.txtIM.DisableCaret = false;
            this.txtIM.DisableSelection = false;
            this.txtIM.EnterToTab = true;
            this.txtIM.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtIM.Location = new Point(100, 81);
            this.txtIM.MaxLength = 18;
            this.txtIM.Name = "txtIM";
            this.txtIM.Size = new Size(111, 21);
            this.txtIM.TabIndex = 8;
            this.lblCNAE.AutoSize = true;
            this.lblCNAE.Location = new Point(218, 84);
            this.lblCNAE.Name = "lblCNAE";
            this.lblCNAE.Size = new Size(82, 13);
            this.lblCNAE.TabIndex = 68;
            this.lblCNAE.Text = "CNAE Principal:";
            this.lblIM.AutoSize = true;
            this.lblIM.Location = new Point(13, 84);
            this.lblIM.Name = "lblIM";
            this.lblIM.Size = new Size(81, 13);
            this.lblIM.TabIndex = 67;
            this.lblIM.Text = "Insc. Municipal:";
            // txtCNAE
            this.txtCNAE.AceitarEditar = true;
            this.txtCNAE.AceitarVazio = true;
            this.txtCNAE.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtCNAE.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtCNAE.BackColorAoSair = Color.Empty;
            this.txtCNAE.CharacterCasing = CharacterCasing.Upper;
            this.txtCNAE.DisableCaret = false;
            this.txtCNAE.DisableSelection = false;
            this.txtCNAE.EnterToTab = true;
            this.txtCNAE.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCNAE.Location = new Point(306, 81);
            this.txtCNAE.MaxLength = 18;
            this.txtCNAE.Name = "txtCNAE";
            this.txtCNAE.Size = new Size(112, 21);
            this.txtCNAE.TabIndex = 9;
            this.cboUFIE.AceitarIndiceZero = true;
            this.cboUFIE.AceitarVazio = false;
            this.cboUFIE.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboUFIE.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboUFIE.BackColorAoSair = Color.Empty;
            this.cboUFIE.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFIE.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboUFIE.Enabled = false;
            this.cboUFIE.EnterToTab = true;
            this.cboUFIE.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboUFIE.FormattingEnabled = true;
            this.cboUFIE.Location = new Point(424, 54);
            this.cboUFIE.Name = "cboUFIE";
            this.cboUFIE.Size = new Size(40, 21);
            this.cboUFIE.TabIndex = 6;
            this.cboUFIE.SelectedValueChanged += this.cboUFIE_SelectedValueChanged;
            // txtContato
            this.txtContato.AceitarEditar = true;
            this.txtContato.AceitarVazio = true;
            this.txtContato.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtContato.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtContato.BackColorAoSair = Color.Empty;
            this.txtContato.CharacterCasing = CharacterCasing.Upper;
            this.txtContato.DisableCaret = false;
            this.txtContato.DisableSelection = false;
            this.txtContato.EnterToTab = true;
            this.txtContato.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtContato.Location = new Point(100, 27);
            this.txtContato.MaxLength = 50;
            this.txtContato.Name = "txtContato";
            this.txtContato.Size = new Size(488, 21);
            this.txtContato.TabIndex = 3;
            // label27
            this.label27.AutoSize = true;
            this.label27.Location = new Point(47, 30);
            this.label27.Name = "label27";
            this.label27.Size = new Size(47, 13);
            this.label27.TabIndex = 62;
            this.label27.Text = "Contato:";
            // lblIE
            this.lblIE.AutoSize = true;
            this.lblIE.Location = new Point(223, 57);
            this.lblIE.Name = "lblIE";
            this.lblIE.Size = new Size(77, 13);
            this.lblIE.TabIndex = 56;
            this.lblIE.Text = "Insc. Estadual:";
            // txtCNPJ
            this.txtCNPJ.AceitarVazio = false;
            this.txtCNPJ.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtCNPJ.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtCNPJ.BackColorAoSair = Color.Empty;
            this.txtCNPJ.EnterToTab = true;
            this.txtCNPJ.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCNPJ.Location = new Point(100, 54);
            this.txtCNPJ.MaxLength = 18;
            this.txtCNPJ.Name = "txtCNPJ";
            this.txtCNPJ.Size = new Size(111, 21);
            this.txtCNPJ.TabIndex = 4;
            this.txtCNPJ.VerificarCNPJ = true;
            this.txtCNPJ.VerificarCPF = false;
            this.txtCNPJ.Leave += this.VerificarCPFCNPJExistente_Leave;
            this.lblCNPJ.AutoSize = true;
            this.lblCNPJ.LinkBehavior = LinkBehavior.HoverUnderline;
            this.lblCNPJ.Location = new Point(57, 57);
            this.lblCNPJ.Name = "lblCNPJ";
            this.lblCNPJ.Size = new Size(37, 13);
            var superToolTip1 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            var toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            var toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Text = "Buscar dados";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para buscar dados da empresa\r\nno cadastro da Receita Federal.";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "É necessário preencher o CNPJ";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.toolTip.SetSuperTip(this.lblCNPJ, superToolTip1);
            this.lblCNPJ.TabIndex = 54;
            this.lblCNPJ.TabStop = true;
            this.lblCNPJ.Text = "CNPJ:";
            this.lblCNPJ.LinkClicked += this.lblCNPJ_LinkClicked;
            this.txtFantasia.AceitarEditar = true;
            this.txtFantasia.AceitarVazio = true;
            this.txtFantasia.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtFantasia.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtFantasia.BackColorAoSair = Color.Empty;
            this.txtFantasia.CharacterCasing = CharacterCasing.Upper;
            this.txtFantasia.DisableCaret = false;
            this.txtFantasia.DisableSelection = false;
            this.txtFantasia.EnterToTab = true;
            this.txtFantasia.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFantasia.Location = new Point(100, 0);
            this.txtFantasia.MaxLength = 200;
            this.txtFantasia.Name = "txtFantasia";
            this.txtFantasia.Size = new Size(488, 21);
            this.txtFantasia.TabIndex = 2;
            this.label38.AutoSize = true;
            this.label38.Location = new Point(13, 3);
            this.label38.Name = "label38";
            this.label38.Size = new Size(81, 13);
            this.label38.TabIndex = 37;
            this.label38.Text = "Nome Fantasia:";
            this.pnFisica.Controls.Add(this.cboOE);
            this.pnFisica.Controls.Add(this.cboOEUF);
            this.pnFisica.Controls.Add(this.lblOE);
            this.pnFisica.Controls.Add(this.txtNacionalidade);
            this.pnFisica.Controls.Add(this.label21);
            this.pnFisica.Controls.Add(this.txtRG);
            this.pnFisica.Controls.Add(this.lblRG);
            this.pnFisica.Controls.Add(this.txtCPF);
            this.pnFisica.Controls.Add(this.lblCPF);
            this.pnFisica.Controls.Add(this.txtConjuge);
            this.pnFisica.Controls.Add(this.lblConjuge);
            this.pnFisica.Controls.Add(this.cboEstadoCivil);
            this.pnFisica.Controls.Add(this.label23);
            this.pnFisica.Controls.Add(this.txtNaturalidade);
            this.pnFisica.Controls.Add(this.label22);
            this.pnFisica.Controls.Add(this.cboSexo);
            this.pnFisica.Controls.Add(this.label20);
            this.pnFisica.Controls.Add(this.label16);
            this.pnFisica.Controls.Add(this.txtNascimento);
            this.pnFisica.Controls.Add(this.txtFiliacao);
            this.pnFisica.Controls.Add(this.label17);
            this.pnFisica.Location = new Point(20, 87);
            this.pnFisica.Name = "pnFisica";
            this.pnFisica.Size = new Size(609, 102);
            this.pnFisica.TabIndex = 2;
            this.cboOE.AceitarIndiceZero = true;
            this.cboOE.AceitarVazio = false;
            this.cboOE.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboOE.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboOE.BackColorAoSair = Color.Empty;
            this.cboOE.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboOE.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOE.EnterToTab = true;
            this.cboOE.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboOE.FormattingEnabled = true;
            this.cboOE.Items.AddRange(new object[] {
            "SSP",
            "COREN",
            "CRA",
            "CRAS",
            "CRB",
            "CRC",
            "CRE",
            "CREA",
            "CRECI",
            "CREFIT",
            "CRF",
            "CRM",
            "CRN",
            "CRO",
            "CRP",
            "CRPRE",
            "CRQ",
            "CRRC",
            "CRMV",
            "DGPC",
            "DPF",
            "EST",
            "I CLA",
            "MAE",
            "MEX",
            "MMA",
            "OAB",
            "OMB",
            "IFP",
            "OUT"});
            this.cboOE.Location = new Point(349, 0);
            this.cboOE.Margin = new Padding(3, 3, 0, 3);
            this.cboOE.Name = "cboOE";
            this.cboOE.Size = new Size(67, 21);
            this.cboOE.TabIndex = 4;
            this.cboOEUF.AceitarIndiceZero = true;
            this.cboOEUF.AceitarVazio = false;
            this.cboOEUF.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboOEUF.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboOEUF.BackColorAoSair = Color.Empty;
            this.cboOEUF.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboOEUF.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboOEUF.EnterToTab = true;
            this.cboOEUF.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboOEUF.FormattingEnabled = true;
            this.cboOEUF.Location = new Point(416, 0);
            this.cboOEUF.Margin = new Padding(0, 3, 3, 3);
            this.cboOEUF.Name = "cboOEUF";
            this.cboOEUF.Size = new Size(40, 21);
            this.cboOEUF.TabIndex = 5;
            this.lblOE.AutoSize = true;
            this.lblOE.Location = new Point(312, 3);
            this.lblOE.Name = "lblOE";
            this.lblOE.Size = new Size(31, 13);
            this.lblOE.TabIndex = 63;
            this.lblOE.Text = "O.E.:";
            this.txtNacionalidade.AceitarEditar = true;
            this.txtNacionalidade.AceitarVazio = true;
            this.txtNacionalidade.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtNacionalidade.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtNacionalidade.BackColorAoSair = Color.Empty;
            this.txtNacionalidade.CharacterCasing = CharacterCasing.Upper;
            this.txtNacionalidade.DisableCaret = false;
            this.txtNacionalidade.DisableSelection = false;
            this.txtNacionalidade.EnterToTab = true;
            this.txtNacionalidade.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNacionalidade.Location = new Point(100, 54);
            this.txtNacionalidade.MaxLength = 50;
            this.txtNacionalidade.Name = "txtNacionalidade";
            this.txtNacionalidade.Size = new Size(206, 21);
            this.txtNacionalidade.TabIndex = 9;
            this.label21.AutoSize = true;
            this.label21.Location = new Point(16, 57);
            this.label21.Name = "label21";
            this.label21.Size = new Size(78, 13);
            this.label21.TabIndex = 62;
            this.label21.Text = "Nacionalidade:";
            this.txtRG.AceitarEditar = true;
            this.txtRG.AceitarVazio = true;
            this.txtRG.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtRG.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtRG.BackColorAoSair = Color.Empty;
            this.txtRG.CharacterCasing = CharacterCasing.Upper;
            this.txtRG.DisableCaret = false;
            this.txtRG.DisableSelection = false;
            this.txtRG.EnterToTab = true;
            this.txtRG.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRG.Location = new Point(226, 0);
            this.txtRG.MaxLength = 18;
            this.txtRG.Name = "txtRG";
            this.txtRG.Size = new Size(80, 21);
            this.txtRG.TabIndex = 3;
            this.lblRG.AutoSize = true;
            this.lblRG.Location = new Point(194, 3);
            this.lblRG.Name = "lblRG";
            this.lblRG.Size = new Size(26, 13);
            this.lblRG.TabIndex = 56;
            this.lblRG.Text = "RG:";
            this.txtCPF.AceitarVazio = false;
            this.txtCPF.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtCPF.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtCPF.BackColorAoSair = Color.Empty;
            this.txtCPF.EnterToTab = true;
            this.txtCPF.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtCPF.Location = new Point(100, 0);
            this.txtCPF.MaxLength = 18;
            this.txtCPF.Name = "txtCPF";
            this.txtCPF.Size = new Size(88, 21);
            this.txtCPF.TabIndex = 2;
            this.txtCPF.VerificarCNPJ = false;
            this.txtCPF.VerificarCPF = true;
            this.txtCPF.Leave += this.VerificarCPFCNPJExistente_Leave;
            this.lblCPF.AutoSize = true;
            this.lblCPF.Location = new Point(64, 3);
            this.lblCPF.Name = "lblCPF";
            this.lblCPF.Size = new Size(30, 13);
            this.lblCPF.TabIndex = 54;
            this.lblCPF.Text = "CPF:";
            this.txtConjuge.AceitarEditar = true;
            this.txtConjuge.AceitarVazio = true;
            this.txtConjuge.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtConjuge.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtConjuge.BackColorAoSair = Color.Empty;
            this.txtConjuge.CharacterCasing = CharacterCasing.Upper;
            this.txtConjuge.DisableCaret = false;
            this.txtConjuge.DisableSelection = false;
            this.txtConjuge.EnterToTab = true;
            this.txtConjuge.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtConjuge.Location = new Point(272, 81);
            this.txtConjuge.MaxLength = 100;
            this.txtConjuge.Name = "txtConjuge";
            this.txtConjuge.Size = new Size(316, 21);
            this.txtConjuge.TabIndex = 12;
            this.lblConjuge.AutoSize = true;
            this.lblConjuge.Location = new Point(217, 84);
            this.lblConjuge.Name = "lblConjuge";
            this.lblConjuge.Size = new Size(49, 13);
            this.lblConjuge.TabIndex = 52;
            this.lblConjuge.Text = "Conjuge:";
            this.cboEstadoCivil.AceitarIndiceZero = true;
            this.cboEstadoCivil.AceitarVazio = false;
            this.cboEstadoCivil.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboEstadoCivil.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboEstadoCivil.BackColorAoSair = Color.Empty;
            this.cboEstadoCivil.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboEstadoCivil.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboEstadoCivil.EnterToTab = true;
            this.cboEstadoCivil.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboEstadoCivil.FormattingEnabled = true;
            this.cboEstadoCivil.Items.AddRange(new object[] {
            "AMASIADO(A)",
            "CASADO(A)",
            "CONCUBINATO",
            "DESQUITADO(A)",
            "DIVORCIADO(A)",
            "EMANCIPADO(A)",
            "SOLTEIRO(A)",
            "UNIAO ESTAVEL",
            "VIUVO(A)"});
            this.cboEstadoCivil.Location = new Point(100, 81);
            this.cboEstadoCivil.Name = "cboEstadoCivil";
            this.cboEstadoCivil.Size = new Size(111, 21);
            this.cboEstadoCivil.TabIndex = 11;
            this.cboEstadoCivil.SelectedIndexChanged += this.cboEstadoCivil_SelectedIndexChanged;
            this.label23.AutoSize = true;
            this.label23.Location = new Point(29, 84);
            this.label23.Name = "label23";
            this.label23.Size = new Size(65, 13);
            this.label23.TabIndex = 50;
            this.label23.Text = "Estado Civil:";
            this.txtNaturalidade.AceitarEditar = true;
            this.txtNaturalidade.AceitarVazio = true;
            this.txtNaturalidade.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtNaturalidade.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtNaturalidade.BackColorAoSair = Color.Empty;
            this.txtNaturalidade.CharacterCasing = CharacterCasing.Upper;
            this.txtNaturalidade.DisableCaret = false;
            this.txtNaturalidade.DisableSelection = false;
            this.txtNaturalidade.EnterToTab = true;
            this.txtNaturalidade.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNaturalidade.Location = new Point(383, 54);
            this.txtNaturalidade.MaxLength = 50;
            this.txtNaturalidade.Name = "txtNaturalidade";
            this.txtNaturalidade.Size = new Size(205, 21);
            this.txtNaturalidade.TabIndex = 10;
            this.label22.AutoSize = true;
            this.label22.Location = new Point(318, 57);
            this.label22.Name = "label22";
            this.label22.Size = new Size(59, 13);
            this.label22.TabIndex = 48;
            this.label22.Text = "Natural de:";
            this.cboSexo.AceitarIndiceZero = true;
            this.cboSexo.AceitarVazio = false;
            this.cboSexo.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboSexo.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboSexo.BackColorAoSair = Color.Empty;
            this.cboSexo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboSexo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSexo.EnterToTab = true;
            this.cboSexo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboSexo.FormattingEnabled = true;
            this.cboSexo.Items.AddRange(new object[] {
            "FEMININO",
            "MASCULINO"});
            this.cboSexo.Location = new Point(502, 0);
            this.cboSexo.Name = "cboSexo";
            this.cboSexo.Size = new Size(86, 21);
            this.cboSexo.TabIndex = 6;
            this.label20.AutoSize = true;
            this.label20.Location = new Point(462, 3);
            this.label20.Name = "label20";
            this.label20.Size = new Size(34, 13);
            this.label20.TabIndex = 46;
            this.label20.Text = "Sexo:";
            this.label16.AutoSize = true;
            this.label16.Location = new Point(444, 30);
            this.label16.Name = "label16";
            this.label16.Size = new Size(66, 13);
            this.label16.TabIndex = 42;
            this.label16.Text = "Nascimento:";
            this.txtNascimento.AceitarEditar = true;
            this.txtNascimento.AceitarVazio = true;
            this.txtNascimento.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtNascimento.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtNascimento.BackColorAoSair = Color.Empty;
            this.txtNascimento.EnterToTab = true;
            this.txtNascimento.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNascimento.Location = new Point(516, 27);
            this.txtNascimento.MaxLength = 10;
            this.txtNascimento.Name = "txtNascimento";
            this.txtNascimento.Size = new Size(72, 21);
            this.txtNascimento.TabIndex = 8;
            this.txtNascimento.TextAlign = HorizontalAlignment.Center;
            this.txtNascimento.Valor = new DateTime(0L);
            this.txtNascimento.ValorNullable = null;
            this.txtFiliacao.AceitarEditar = true;
            this.txtFiliacao.AceitarVazio = true;
            this.txtFiliacao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtFiliacao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtFiliacao.BackColorAoSair = Color.Empty;
            this.txtFiliacao.CharacterCasing = CharacterCasing.Upper;
            this.txtFiliacao.DisableCaret = false;
            this.txtFiliacao.DisableSelection = false;
            this.txtFiliacao.EnterToTab = true;
            this.txtFiliacao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtFiliacao.Location = new Point(100, 27);
            this.txtFiliacao.MaxLength = 200;
            this.txtFiliacao.Name = "txtFiliacao";
            this.txtFiliacao.Size = new Size(338, 21);
            this.txtFiliacao.TabIndex = 7;
            this.label17.AutoSize = true;
            this.label17.Location = new Point(48, 30);
            this.label17.Name = "label17";
            this.label17.Size = new Size(46, 13);
            this.label17.TabIndex = 37;
            this.label17.Text = "Filiação:";
            // txtEmail
            this.txtEmail.AceitarEditar = true;
            this.txtEmail.AceitarVazio = true;
            this.txtEmail.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtEmail.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtEmail.BackColorAoSair = Color.Empty;
            this.txtEmail.DisableCaret = false;
            this.txtEmail.DisableSelection = false;
            this.txtEmail.EnterToTab = true;
            this.txtEmail.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Location = new Point(120, 222);
            this.txtEmail.MaxLength = 500;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new Size(229, 21);
            this.txtEmail.TabIndex = 16;
            this.label18.AutoSize = true;
            this.label18.Location = new Point(79, 225);
            this.label18.Name = "label18";
            this.label18.Size = new Size(35, 13);
            this.label18.TabIndex = 60;
            this.label18.Text = "Email:";
            this.cboTipo.AceitarIndiceZero = true;
            this.cboTipo.AceitarVazio = false;
            this.cboTipo.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboTipo.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboTipo.BackColorAoSair = Color.Empty;
            this.cboTipo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTipo.EnterToTab = true;
            this.cboTipo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cboTipo.FormattingEnabled = true;
            this.cboTipo.Items.AddRange(new object[] {
            "FÍSICA",
            "JURÍDICA"});
            this.cboTipo.Location = new Point(120, 33);
            this.cboTipo.Name = "cboTipo";
            this.cboTipo.Size = new Size(79, 21);
            this.cboTipo.TabIndex = 0;
            this.cboTipo.SelectedIndexChanged += this.cboTipo_SelectedIndexChanged;
            this.txtHomePage.AceitarEditar = true;
            this.txtHomePage.AceitarVazio = true;
            this.txtHomePage.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtHomePage.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtHomePage.BackColorAoSair = Color.Empty;
            this.txtHomePage.DisableCaret = false;
            this.txtHomePage.DisableSelection = false;
            this.txtHomePage.EnterToTab = true;
            this.txtHomePage.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtHomePage.Location = new Point(426, 222);
            this.txtHomePage.MaxLength = 50;
            this.txtHomePage.Name = "txtHomePage";
            this.txtHomePage.Size = new Size(182, 21);
            this.txtHomePage.TabIndex = 17;
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new Point(83, 36);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new Size(31, 13);
            this.lblTipo.TabIndex = 44;
            this.lblTipo.Text = "Tipo:";
            this.label19.AutoSize = true;
            this.label19.Location = new Point(355, 225);
            this.label19.Name = "label19";
            this.label19.Size = new Size(65, 13);
            this.label19.TabIndex = 58;
            this.label19.Text = "Home page:";
            // txtNome
            this.txtNome.AceitarEditar = true;
            this.txtNome.AceitarVazio = false;
            this.txtNome.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtNome.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtNome.BackColorAoSair = Color.Empty;
            this.txtNome.CharacterCasing = CharacterCasing.Upper;
            this.txtNome.DisableCaret = false;
            this.txtNome.DisableSelection = false;
            this.txtNome.EnterToTab = true;
            this.txtNome.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.Location = new Point(120, 60);
            this.txtNome.MaxLength = 100;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new Size(488, 21);
            this.txtNome.TabIndex = 1;
            this.txtNome.TextChanged += this.txtNome_TextChanged;
            this.lblNome.Location = new Point(20, 59);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new Size(94, 21);
            this.lblNome.TabIndex = 16;
            this.lblNome.Text = "Nome:";
            this.lblNome.TextAlign = ContentAlignment.MiddleRight;
            this.gpImagem.Controls.Add(this.panel4);
            this.gpImagem.Controls.Add(this.pcImagem);
            this.gpImagem.Location = new Point(762, 340);
            this.gpImagem.Name = "gpImagem";
            this.gpImagem.Size = new Size(184, 159);
            this.gpImagem.TabIndex = 300;
            this.gpImagem.Text = "Imagem";
            // panel4
            this.panel4.BackColor = Color.Transparent;
            this.panel4.Controls.Add(this.btSelecionarImagem);
            this.panel4.Controls.Add(this.btCapturarImagem);
            this.panel4.Controls.Add(this.btExcluirImagem);
            this.panel4.Location = new Point(89, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(92, 16);
            this.panel4.TabIndex = 309;
            this.btSelecionarImagem.BackColor = Color.Transparent;
            this.btSelecionarImagem.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.imagem_16x16;
            this.btSelecionarImagem.BackgroundImageLayout = ImageLayout.Center;
            this.btSelecionarImagem.Cursor = Cursors.Hand;
            this.btSelecionarImagem.Dock = DockStyle.Right;
            this.btSelecionarImagem.FlatAppearance.BorderSize = 0;
            this.btSelecionarImagem.FlatStyle = FlatStyle.Flat;
            this.btSelecionarImagem.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btSelecionarImagem.ForeColor = Color.Navy;
            this.btSelecionarImagem.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.imagem_16x16;
            this.btSelecionarImagem.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.imagem_16x16;
            this.btSelecionarImagem.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.imagem_16x16;
            this.btSelecionarImagem.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.imagem_16x16;
            this.btSelecionarImagem.Location = new Point(23, 0);
            this.btSelecionarImagem.Name = "btSelecionarImagem";
            this.btSelecionarImagem.Size = new Size(23, 16);
            var superToolTip2 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.imagem_16x16;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.imagem_16x16;
            toolTipTitleItem3.Text = "Selecionar imagem";
            superToolTip2.Items.Add(toolTipTitleItem3);
            this.toolTip.SetSuperTip(this.btSelecionarImagem, superToolTip2);
            this.btSelecionarImagem.TabIndex = 300;
            this.btSelecionarImagem.UseVisualStyleBackColor = false;
            this.btSelecionarImagem.Click += this.btSelecionarImagem_Click;
            this.btCapturarImagem.BackColor = Color.Transparent;
            this.btCapturarImagem.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.webCam_16x16;
            this.btCapturarImagem.BackgroundImageLayout = ImageLayout.Center;
            this.btCapturarImagem.Cursor = Cursors.Hand;
            this.btCapturarImagem.Dock = DockStyle.Right;
            this.btCapturarImagem.FlatAppearance.BorderSize = 0;
            this.btCapturarImagem.FlatStyle = FlatStyle.Flat;
            this.btCapturarImagem.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btCapturarImagem.ForeColor = Color.Navy;
            this.btCapturarImagem.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.webCam_16x16;
            this.btCapturarImagem.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.webCam_16x16;
            this.btCapturarImagem.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.webCam_16x16;
            this.btCapturarImagem.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.webCam_16x16;
            this.btCapturarImagem.Location = new Point(46, 0);
            this.btCapturarImagem.Name = "btCapturarImagem";
            this.btCapturarImagem.Size = new Size(23, 16);
            var superToolTip3 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem4.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.webCam_16x16;
            toolTipTitleItem4.Appearance.Options.UseImage = true;
            toolTipTitleItem4.Image = global::GENOMA.UserInterface.Properties.Resources.webCam_16x16;
            toolTipTitleItem4.Text = "Capturar imagem";
            superToolTip3.Items.Add(toolTipTitleItem4);
            this.toolTip.SetSuperTip(this.btCapturarImagem, superToolTip3);
            this.btCapturarImagem.TabIndex = 301;
            this.btCapturarImagem.UseVisualStyleBackColor = false;
            this.btCapturarImagem.Click += this.btCapturarImagem_Click;
            this.btExcluirImagem.BackColor = Color.Transparent;
            this.btExcluirImagem.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.Excluir_16x16;
            this.btExcluirImagem.BackgroundImageLayout = ImageLayout.Center;
            this.btExcluirImagem.Cursor = Cursors.Hand;
            this.btExcluirImagem.Dock = DockStyle.Right;
            this.btExcluirImagem.FlatAppearance.BorderSize = 0;
            this.btExcluirImagem.FlatStyle = FlatStyle.Flat;
            this.btExcluirImagem.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btExcluirImagem.ForeColor = Color.Navy;
            this.btExcluirImagem.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.Excluir_16x16;
            this.btExcluirImagem.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.Excluir_16x16;
            this.btExcluirImagem.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.Excluir_16x16;
            this.btExcluirImagem.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.Excluir_16x16;
            this.btExcluirImagem.Location = new Point(69, 0);
            this.btExcluirImagem.Name = "btExcluirImagem";
            this.btExcluirImagem.Size = new Size(23, 16);
            var superToolTip4 = new DevExpress.Utils.SuperToolTip();
            var toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            toolTipTitleItem5.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Excluir_16x16;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = global::GENOMA.UserInterface.Properties.Resources.Excluir_16x16;
            toolTipTitleItem5.Text = "Excluir imagem";
            superToolTip4.Items.Add(toolTipTitleItem5);
            this.toolTip.SetSuperTip(this.btExcluirImagem, superToolTip4);
            this.btExcluirImagem.TabIndex = 302;
            this.btExcluirImagem.UseVisualStyleBackColor = false;
            this.btExcluirImagem.Click += this.btExcluirImagem_Click;
            // pcImagem
            this.pcImagem.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.semFoto;
            this.pcImagem.BackgroundImageLayout = ImageLayout.Stretch;
            this.pcImagem.Dock = DockStyle.Fill;
            this.pcImagem.Location = new Point(2, 22);
            this.pcImagem.Name = "pcImagem";
            this.pcImagem.Size = new Size(180, 135);
            this.pcImagem.TabIndex = 0;
            this.pcImagem.TabStop = false;
            // tpComplementos
            this.tpComplementos.Controls.Add(this.tabComplementares);
            this.tpComplementos.Name = "tpComplementos";
            this.tpComplementos.Padding = new Padding(8);
            this.tpComplementos.Size = new Size(971, 522);
            this.tpComplementos.Text = "Informações Complementares";
            // tabComplementares
            this.tabComplementares.Dock = DockStyle.Fill;
            this.tabComplementares.Location = new Point(8, 8);
            this.tabComplementares.Name = "tabComplementares";
            this.tabComplementares.SelectedTabPage = this.tpEmpregoRenda;
            this.tabComplementares.Size = new Size(955, 506);
            this.tabComplementares.TabIndex = 604;
            this.tabComplementares.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpEmpregoRenda,
            this.tpSocios,
            this.tpRefComercial,
            this.tpRefPessoais,
            this.tpBancarios,
            this.tpInfoComplOutras});
            // tpEmpregoRenda
            this.tpEmpregoRenda.Controls.Add(this.label30);
            this.tpEmpregoRenda.Controls.Add(this.label26);
            this.tpEmpregoRenda.Controls.Add(this.txtTelefones);
            this.tpEmpregoRenda.Controls.Add(this.label24);
            this.tpEmpregoRenda.Controls.Add(this.txtRendaMensal);
            this.tpEmpregoRenda.Controls.Add(this.txtAdmissao);
            this.tpEmpregoRenda.Controls.Add(this.txtLocalTrabalho);
            this.tpEmpregoRenda.Controls.Add(this.label25);
            this.tpEmpregoRenda.Controls.Add(this.txtEndereco);
            this.tpEmpregoRenda.Controls.Add(this.label31);
            this.tpEmpregoRenda.Controls.Add(this.txtProfissao);
            this.tpEmpregoRenda.Controls.Add(this.label39);
            this.tpEmpregoRenda.Name = "tpEmpregoRenda";
            this.tpEmpregoRenda.Padding = new Padding(16);
            this.tpEmpregoRenda.Size = new Size(949, 480);
            this.tpEmpregoRenda.Text = "Emprego e renda";
            // label30
            this.label30.AutoSize = true;
            this.label30.Location = new Point(274, 143);
            this.label30.Name = "label30";
            this.label30.Size = new Size(78, 13);
            this.label30.TabIndex = 88;
            this.label30.Text = "Renda mensal:";
            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new Point(59, 143);
            this.label26.Name = "label26";
            this.label26.Size = new Size(55, 13);
            this.label26.TabIndex = 87;
            this.label26.Text = "Admissão:";
            // txtTelefones
            this.txtTelefones.AceitarEditar = true;
            this.txtTelefones.AceitarVazio = true;
            this.txtTelefones.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtTelefones.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtTelefones.BackColorAoSair = Color.Empty;
            this.txtTelefones.CharacterCasing = CharacterCasing.Upper;
            this.txtTelefones.DisableCaret = false;
            this.txtTelefones.DisableSelection = false;
            this.txtTelefones.EnterToTab = true;
            this.txtTelefones.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtTelefones.Location = new Point(120, 113);
            this.txtTelefones.MaxLength = 100;
            this.txtTelefones.Name = "txtTelefones";
            this.txtTelefones.Size = new Size(338, 21);
            this.txtTelefones.TabIndex = 3;
            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new Point(57, 116);
            this.label24.Name = "label24";
            this.label24.Size = new Size(57, 13);
            this.label24.TabIndex = 86;
            this.label24.Text = "Telefones:";
            // txtRendaMensal
            this.txtRendaMensal.AceitarEditar = true;
            this.txtRendaMensal.AceitarNegativo = false;
            this.txtRendaMensal.BackColorAoDesativarEdicao = Color.Empty;
            this.txtRendaMensal.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtRendaMensal.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtRendaMensal.BackColorAoSair = Color.Empty;
            this.txtRendaMensal.CasasDecimais = ((short)(2));
            this.txtRendaMensal.EnterToTab = true;
            this.txtRendaMensal.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtRendaMensal.ForeColor = Color.Black;
            this.txtRendaMensal.Location = new Point(358, 140);
            this.txtRendaMensal.Name = "txtRendaMensal";
            this.txtRendaMensal.Porcentagem = false;
            this.txtRendaMensal.Size = new Size(100, 21);
            this.txtRendaMensal.TabIndex = 5;
            this.txtRendaMensal.Text = "0,00";
            this.txtRendaMensal.TextAlign = HorizontalAlignment.Right;
            this.txtRendaMensal.UserAlterPercent = false;
            // txtAdmissao
            this.txtAdmissao.AceitarEditar = true;
            this.txtAdmissao.AceitarVazio = true;
            this.txtAdmissao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtAdmissao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtAdmissao.BackColorAoSair = Color.Empty;
            this.txtAdmissao.EnterToTab = true;
            this.txtAdmissao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAdmissao.Location = new Point(120, 140);
            this.txtAdmissao.MaxLength = 10;
            this.txtAdmissao.Name = "txtAdmissao";
            this.txtAdmissao.Size = new Size(72, 21);
            this.txtAdmissao.TabIndex = 4;
            this.txtAdmissao.TextAlign = HorizontalAlignment.Center;
            this.txtAdmissao.Valor = new DateTime(0L);
            this.txtAdmissao.ValorNullable = null;
            // txtLocalTrabalho
            this.txtLocalTrabalho.AceitarEditar = true;
            this.txtLocalTrabalho.AceitarVazio = true;
            this.txtLocalTrabalho.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtLocalTrabalho.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtLocalTrabalho.BackColorAoSair = Color.Empty;
            this.txtLocalTrabalho.CharacterCasing = CharacterCasing.Upper;
            this.txtLocalTrabalho.DisableCaret = false;
            this.txtLocalTrabalho.DisableSelection = false;
            this.txtLocalTrabalho.EnterToTab = true;
            this.txtLocalTrabalho.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalTrabalho.Location = new Point(120, 59);
            this.txtLocalTrabalho.MaxLength = 100;
            this.txtLocalTrabalho.Name = "txtLocalTrabalho";
            this.txtLocalTrabalho.Size = new Size(338, 21);
            this.txtLocalTrabalho.TabIndex = 1;
            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new Point(22, 62);
            this.label25.Name = "label25";
            this.label25.Size = new Size(92, 13);
            this.label25.TabIndex = 82;
            this.label25.Text = "Local de trabalho:";
            // txtEndereco
            this.txtEndereco.AceitarEditar = true;
            this.txtEndereco.AceitarVazio = true;
            this.txtEndereco.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtEndereco.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtEndereco.BackColorAoSair = Color.Empty;
            this.txtEndereco.CharacterCasing = CharacterCasing.Upper;
            this.txtEndereco.DisableCaret = false;
            this.txtEndereco.DisableSelection = false;
            this.txtEndereco.EnterToTab = true;
            this.txtEndereco.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtEndereco.Location = new Point(120, 86);
            this.txtEndereco.MaxLength = 200;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new Size(338, 21);
            this.txtEndereco.TabIndex = 2;
            // label31
            this.label31.AutoSize = true;
            this.label31.Location = new Point(58, 89);
            this.label31.Name = "label31";
            this.label31.Size = new Size(56, 13);
            this.label31.TabIndex = 79;
            this.label31.Text = "Endereço:";
            // txtProfissao
            this.txtProfissao.AceitarEditar = true;
            this.txtProfissao.AceitarVazio = true;
            this.txtProfissao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtProfissao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtProfissao.BackColorAoSair = Color.Empty;
            this.txtProfissao.CharacterCasing = CharacterCasing.Upper;
            this.txtProfissao.DisableCaret = false;
            this.txtProfissao.DisableSelection = false;
            this.txtProfissao.EnterToTab = true;
            this.txtProfissao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtProfissao.Location = new Point(120, 32);
            this.txtProfissao.MaxLength = 100;
            this.txtProfissao.Name = "txtProfissao";
            this.txtProfissao.Size = new Size(338, 21);
            this.txtProfissao.TabIndex = 0;
            // label39
            this.label39.AutoSize = true;
            this.label39.Location = new Point(61, 35);
            this.label39.Name = "label39";
            this.label39.Size = new Size(53, 13);
            this.label39.TabIndex = 74;
            this.label39.Text = "Profissão:";
            // tpSocios
            this.tpSocios.Controls.Add(this.pnSocio);
            this.tpSocios.Controls.Add(this.panel12);
        }
    }
}
