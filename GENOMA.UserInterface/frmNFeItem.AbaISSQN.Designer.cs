using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace GENOMA.UserInterface
{
    partial class frmNFeItem
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this.txtPAliquotaCOFINSST.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            this.txtPAliquotaCOFINSST.Leave += new System.EventHandler(this.txtPAliquotaCOFINSST_Leave);
            // 
            // txtVAliquotaCOFINSST
            // 
            this.txtVAliquotaCOFINSST.AceitarEditar = true;
            this.txtVAliquotaCOFINSST.AceitarNegativo = false;
            this.txtVAliquotaCOFINSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtVAliquotaCOFINSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtVAliquotaCOFINSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtVAliquotaCOFINSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVAliquotaCOFINSST.CasasDecimais = ((short)(4));
            this.txtVAliquotaCOFINSST.Enabled = false;
            this.txtVAliquotaCOFINSST.EnterToTab = true;
            this.txtVAliquotaCOFINSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVAliquotaCOFINSST.ForeColor = System.Drawing.Color.Black;
            this.txtVAliquotaCOFINSST.Location = new System.Drawing.Point(144, 115);
            this.txtVAliquotaCOFINSST.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtVAliquotaCOFINSST.Name = "txtVAliquotaCOFINSST";
            this.txtVAliquotaCOFINSST.Porcentagem = false;
            this.txtVAliquotaCOFINSST.Size = new System.Drawing.Size(114, 21);
            this.txtVAliquotaCOFINSST.TabIndex = 44;
            this.txtVAliquotaCOFINSST.Text = "0,0000";
            this.txtVAliquotaCOFINSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVAliquotaCOFINSST.UserAlterPercent = false;
            this.txtVAliquotaCOFINSST.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // lblPAliquotaCOFINSST
            // 
            this.lblPAliquotaCOFINSST.AutoSize = true;
            this.lblPAliquotaCOFINSST.Enabled = false;
            this.lblPAliquotaCOFINSST.Location = new System.Drawing.Point(29, 91);
            this.lblPAliquotaCOFINSST.Name = "lblPAliquotaCOFINSST";
            this.lblPAliquotaCOFINSST.Size = new System.Drawing.Size(109, 13);
            this.lblPAliquotaCOFINSST.TabIndex = 29;
            this.lblPAliquotaCOFINSST.Text = "Alíquota (percentual):";
            // 
            // lblVAliquotaCOFINSST
            // 
            this.lblVAliquotaCOFINSST.AutoSize = true;
            this.lblVAliquotaCOFINSST.Enabled = false;
            this.lblVAliquotaCOFINSST.Location = new System.Drawing.Point(39, 118);
            this.lblVAliquotaCOFINSST.Name = "lblVAliquotaCOFINSST";
            this.lblVAliquotaCOFINSST.Size = new System.Drawing.Size(99, 13);
            this.lblVAliquotaCOFINSST.TabIndex = 43;
            this.lblVAliquotaCOFINSST.Text = "Alíquota (em valor):";
            // 
            // lblBCCOFINSST
            // 
            this.lblBCCOFINSST.AutoSize = true;
            this.lblBCCOFINSST.Enabled = false;
            this.lblBCCOFINSST.Location = new System.Drawing.Point(52, 64);
            this.lblBCCOFINSST.Name = "lblBCCOFINSST";
            this.lblBCCOFINSST.Size = new System.Drawing.Size(86, 13);
            this.lblBCCOFINSST.TabIndex = 30;
            this.lblBCCOFINSST.Text = "Base de cálculo:";
            // 
            // lblCOFINSST
            // 
            this.lblCOFINSST.AutoSize = true;
            this.lblCOFINSST.Enabled = false;
            this.lblCOFINSST.Location = new System.Drawing.Point(30, 172);
            this.lblCOFINSST.Name = "lblCOFINSST";
            this.lblCOFINSST.Size = new System.Drawing.Size(108, 13);
            this.lblCOFINSST.TabIndex = 36;
            this.lblCOFINSST.Text = "Valor do COFINS ST:";
            // 
            // cboTipoCalculoCOFINSST
            // 
            this.cboTipoCalculoCOFINSST.AceitarIndiceZero = true;
            this.cboTipoCalculoCOFINSST.AceitarVazio = true;
            this.cboTipoCalculoCOFINSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboTipoCalculoCOFINSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboTipoCalculoCOFINSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoCalculoCOFINSST.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoCalculoCOFINSST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCalculoCOFINSST.EnterToTab = true;
            this.cboTipoCalculoCOFINSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoCalculoCOFINSST.FormattingEnabled = true;
            this.cboTipoCalculoCOFINSST.Items.AddRange(new object[] {
            "",
            "Percentual",
            "Em Valor"});
            this.cboTipoCalculoCOFINSST.Location = new System.Drawing.Point(144, 34);
            this.cboTipoCalculoCOFINSST.Name = "cboTipoCalculoCOFINSST";
            this.cboTipoCalculoCOFINSST.Size = new System.Drawing.Size(114, 21);
            this.cboTipoCalculoCOFINSST.TabIndex = 33;
            this.cboTipoCalculoCOFINSST.SelectedIndexChanged += new System.EventHandler(this.cboTipoCalculoCOFINSST_SelectedIndexChanged);
            // 
            // txtCOFINSST
            // 
            this.txtCOFINSST.AceitarEditar = true;
            this.txtCOFINSST.AceitarNegativo = false;
            this.txtCOFINSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCOFINSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCOFINSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCOFINSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCOFINSST.CasasDecimais = ((short)(2));
            this.txtCOFINSST.Enabled = false;
            this.txtCOFINSST.EnterToTab = true;
            this.txtCOFINSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCOFINSST.ForeColor = System.Drawing.Color.Black;
            this.txtCOFINSST.Location = new System.Drawing.Point(144, 169);
            this.txtCOFINSST.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtCOFINSST.Name = "txtCOFINSST";
            this.txtCOFINSST.Porcentagem = false;
            this.txtCOFINSST.Size = new System.Drawing.Size(114, 21);
            this.txtCOFINSST.TabIndex = 35;
            this.txtCOFINSST.Text = "0,00";
            this.txtCOFINSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCOFINSST.UserAlterPercent = false;
            this.txtCOFINSST.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.lblTipoCalculoCOFINS);
            this.groupControl4.Controls.Add(this.txtQtdVendidaCOFINS);
            this.groupControl4.Controls.Add(this.txtBCCOFINS);
            this.groupControl4.Controls.Add(this.lblQtdVendidaCOFINS);
            this.groupControl4.Controls.Add(this.txtPAliquotaCOFINS);
            this.groupControl4.Controls.Add(this.txtVAliquotaCOFINS);
            this.groupControl4.Controls.Add(this.lblPAliquotaCOFINS);
            this.groupControl4.Controls.Add(this.lblVAliquotaCOFINS);
            this.groupControl4.Controls.Add(this.lblBCCOFINS);
            this.groupControl4.Controls.Add(this.lblCOFINS);
            this.groupControl4.Controls.Add(this.cboTipoCalculoCOFINS);
            this.groupControl4.Controls.Add(this.txtCOFINS);
            this.groupControl4.Location = new System.Drawing.Point(27, 73);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(292, 206);
            this.groupControl4.TabIndex = 51;
            this.groupControl4.Text = "COFINS";
            // 
            // lblTipoCalculoCOFINS
            // 
            this.lblTipoCalculoCOFINS.AutoSize = true;
            this.lblTipoCalculoCOFINS.Enabled = false;
            this.lblTipoCalculoCOFINS.Location = new System.Drawing.Point(55, 37);
            this.lblTipoCalculoCOFINS.Name = "lblTipoCalculoCOFINS";
            this.lblTipoCalculoCOFINS.Size = new System.Drawing.Size(83, 13);
            this.lblTipoCalculoCOFINS.TabIndex = 34;
            this.lblTipoCalculoCOFINS.Text = "Tipo de cálculo:";
            // 
            // txtQtdVendidaCOFINS
            // 
            this.txtQtdVendidaCOFINS.AceitarEditar = true;
            this.txtQtdVendidaCOFINS.AceitarNegativo = false;
            this.txtQtdVendidaCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQtdVendidaCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtQtdVendidaCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtQtdVendidaCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQtdVendidaCOFINS.CasasDecimais = ((short)(4));
            this.txtQtdVendidaCOFINS.Enabled = false;
            this.txtQtdVendidaCOFINS.EnterToTab = true;
            this.txtQtdVendidaCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdVendidaCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtQtdVendidaCOFINS.Location = new System.Drawing.Point(144, 142);
            this.txtQtdVendidaCOFINS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtQtdVendidaCOFINS.Name = "txtQtdVendidaCOFINS";
            this.txtQtdVendidaCOFINS.Porcentagem = false;
            this.txtQtdVendidaCOFINS.Size = new System.Drawing.Size(114, 21);
            this.txtQtdVendidaCOFINS.TabIndex = 46;
            this.txtQtdVendidaCOFINS.Text = "0,0000";
            this.txtQtdVendidaCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdVendidaCOFINS.UserAlterPercent = false;
            this.txtQtdVendidaCOFINS.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // txtBCCOFINS
            // 
            this.txtBCCOFINS.AceitarEditar = true;
            this.txtBCCOFINS.AceitarNegativo = false;
            this.txtBCCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBCCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBCCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtBCCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBCCOFINS.CasasDecimais = ((short)(2));
            this.txtBCCOFINS.Enabled = false;
            this.txtBCCOFINS.EnterToTab = true;
            this.txtBCCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBCCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtBCCOFINS.Location = new System.Drawing.Point(144, 61);
            this.txtBCCOFINS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtBCCOFINS.Name = "txtBCCOFINS";
            this.txtBCCOFINS.Porcentagem = false;
            this.txtBCCOFINS.Size = new System.Drawing.Size(114, 21);
            this.txtBCCOFINS.TabIndex = 2;
            this.txtBCCOFINS.Text = "0,00";
            this.txtBCCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBCCOFINS.UserAlterPercent = false;
            this.txtBCCOFINS.EnabledChanged += new System.EventHandler(this.txtBCCOFINS_EnabledChanged);
            this.txtBCCOFINS.Leave += new System.EventHandler(this.CalcularValorCOFINS_Leave);
            // 
            // lblQtdVendidaCOFINS
            // 
            this.lblQtdVendidaCOFINS.AutoSize = true;
            this.lblQtdVendidaCOFINS.Enabled = false;
            this.lblQtdVendidaCOFINS.Location = new System.Drawing.Point(32, 145);
            this.lblQtdVendidaCOFINS.Name = "lblQtdVendidaCOFINS";
            this.lblQtdVendidaCOFINS.Size = new System.Drawing.Size(106, 13);
            this.lblQtdVendidaCOFINS.TabIndex = 45;
            this.lblQtdVendidaCOFINS.Text = "Quantidade vendida:";
            // 
            // txtPAliquotaCOFINS
            // 
            this.txtPAliquotaCOFINS.AceitarEditar = true;
            this.txtPAliquotaCOFINS.AceitarNegativo = false;
            this.txtPAliquotaCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPAliquotaCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPAliquotaCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPAliquotaCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPAliquotaCOFINS.CasasDecimais = ((short)(2));
            this.txtPAliquotaCOFINS.Enabled = false;
            this.txtPAliquotaCOFINS.EnterToTab = true;
            this.txtPAliquotaCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAliquotaCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtPAliquotaCOFINS.Location = new System.Drawing.Point(144, 88);
            this.txtPAliquotaCOFINS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtPAliquotaCOFINS.Name = "txtPAliquotaCOFINS";
            this.txtPAliquotaCOFINS.Porcentagem = true;
            this.txtPAliquotaCOFINS.Size = new System.Drawing.Size(114, 21);
            this.txtPAliquotaCOFINS.TabIndex = 1;
            this.txtPAliquotaCOFINS.Text = "0,00%";
            this.txtPAliquotaCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPAliquotaCOFINS.UserAlterPercent = false;
            this.txtPAliquotaCOFINS.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            this.txtPAliquotaCOFINS.Leave += new System.EventHandler(this.CalcularValorCOFINS_Leave);
            // 
            // txtVAliquotaCOFINS
            // 
            this.txtVAliquotaCOFINS.AceitarEditar = true;
            this.txtVAliquotaCOFINS.AceitarNegativo = false;
            this.txtVAliquotaCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtVAliquotaCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtVAliquotaCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtVAliquotaCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVAliquotaCOFINS.CasasDecimais = ((short)(4));
            this.txtVAliquotaCOFINS.Enabled = false;
            this.txtVAliquotaCOFINS.EnterToTab = true;
            this.txtVAliquotaCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVAliquotaCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtVAliquotaCOFINS.Location = new System.Drawing.Point(144, 115);
            this.txtVAliquotaCOFINS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtVAliquotaCOFINS.Name = "txtVAliquotaCOFINS";
            this.txtVAliquotaCOFINS.Porcentagem = false;
            this.txtVAliquotaCOFINS.Size = new System.Drawing.Size(114, 21);
            this.txtVAliquotaCOFINS.TabIndex = 44;
            this.txtVAliquotaCOFINS.Text = "0,0000";
            this.txtVAliquotaCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVAliquotaCOFINS.UserAlterPercent = false;
            this.txtVAliquotaCOFINS.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // lblPAliquotaCOFINS
            // 
            this.lblPAliquotaCOFINS.AutoSize = true;
            this.lblPAliquotaCOFINS.Enabled = false;
            this.lblPAliquotaCOFINS.Location = new System.Drawing.Point(29, 91);
            this.lblPAliquotaCOFINS.Name = "lblPAliquotaCOFINS";
            this.lblPAliquotaCOFINS.Size = new System.Drawing.Size(109, 13);
            this.lblPAliquotaCOFINS.TabIndex = 29;
            this.lblPAliquotaCOFINS.Text = "Alíquota (percentual):";
            // 
            // lblVAliquotaCOFINS
            // 
            this.lblVAliquotaCOFINS.AutoSize = true;
            this.lblVAliquotaCOFINS.Enabled = false;
            this.lblVAliquotaCOFINS.Location = new System.Drawing.Point(39, 118);
            this.lblVAliquotaCOFINS.Name = "lblVAliquotaCOFINS";
            this.lblVAliquotaCOFINS.Size = new System.Drawing.Size(99, 13);
            this.lblVAliquotaCOFINS.TabIndex = 43;
            this.lblVAliquotaCOFINS.Text = "Alíquota (em valor):";
            // 
            // lblBCCOFINS
            // 
            this.lblBCCOFINS.AutoSize = true;
            this.lblBCCOFINS.Enabled = false;
            this.lblBCCOFINS.Location = new System.Drawing.Point(52, 64);
            this.lblBCCOFINS.Name = "lblBCCOFINS";
            this.lblBCCOFINS.Size = new System.Drawing.Size(86, 13);
            this.lblBCCOFINS.TabIndex = 30;
            this.lblBCCOFINS.Text = "Base de cálculo:";
            // 
            // lblCOFINS
            // 
            this.lblCOFINS.AutoSize = true;
            this.lblCOFINS.Enabled = false;
            this.lblCOFINS.Location = new System.Drawing.Point(47, 172);
            this.lblCOFINS.Name = "lblCOFINS";
            this.lblCOFINS.Size = new System.Drawing.Size(91, 13);
            this.lblCOFINS.TabIndex = 36;
            this.lblCOFINS.Text = "Valor do COFINS:";
            // 
            // cboTipoCalculoCOFINS
            // 
            this.cboTipoCalculoCOFINS.AceitarIndiceZero = true;
            this.cboTipoCalculoCOFINS.AceitarVazio = true;
            this.cboTipoCalculoCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboTipoCalculoCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboTipoCalculoCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoCalculoCOFINS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoCalculoCOFINS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCalculoCOFINS.Enabled = false;
            this.cboTipoCalculoCOFINS.EnterToTab = true;
            this.cboTipoCalculoCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoCalculoCOFINS.FormattingEnabled = true;
            this.cboTipoCalculoCOFINS.Items.AddRange(new object[] {
            "",
            "Percentual",
            "Em Valor"});
            this.cboTipoCalculoCOFINS.Location = new System.Drawing.Point(144, 34);
            this.cboTipoCalculoCOFINS.Name = "cboTipoCalculoCOFINS";
            this.cboTipoCalculoCOFINS.Size = new System.Drawing.Size(114, 21);
            this.cboTipoCalculoCOFINS.TabIndex = 33;
            this.cboTipoCalculoCOFINS.SelectedIndexChanged += new System.EventHandler(this.cboTipoCalculoCOFINS_SelectedIndexChanged);
            // 
            // txtCOFINS
            // 
            this.txtCOFINS.AceitarEditar = true;
            this.txtCOFINS.AceitarNegativo = false;
            this.txtCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCOFINS.CasasDecimais = ((short)(2));
            this.txtCOFINS.Enabled = false;
            this.txtCOFINS.EnterToTab = true;
            this.txtCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtCOFINS.Location = new System.Drawing.Point(144, 169);
            this.txtCOFINS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtCOFINS.Name = "txtCOFINS";
            this.txtCOFINS.Porcentagem = false;
            this.txtCOFINS.Size = new System.Drawing.Size(114, 21);
            this.txtCOFINS.TabIndex = 35;
            this.txtCOFINS.Text = "0,00";
            this.txtCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCOFINS.UserAlterPercent = false;
            this.txtCOFINS.EnabledChanged += new System.EventHandler(this.ZerarAoDesabilitar_EnabledChanged);
            // 
            // cboCSTCOFINS
            // 
            this.cboCSTCOFINS.AceitarIndiceZero = true;
            this.cboCSTCOFINS.AceitarVazio = false;
            this.cboCSTCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboCSTCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboCSTCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCSTCOFINS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCSTCOFINS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCSTCOFINS.EnterToTab = true;
            this.cboCSTCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCSTCOFINS.FormattingEnabled = true;
            this.cboCSTCOFINS.Items.AddRange(new object[] {
            "00 - Nenhum",
            "01 - Operação Tributável com Alíquota Básica",
            "02 - Operação Tributável com Alíquota Diferenciada",
            "03 - Operação Tributável com Alíquota por Unidade de Medida de Produto",
            "04 - Operação Tributável Monofásica - Revenda a Alíquota Zero",
            "05 - Operação Tributável por Substituição Tributária",
            "06 - Operação Tributável a Alíquota Zero",
            "07 - Operação Isenta da Contribuição",
            "08 - Operação sem Incidência da Contribuição",
            "09 - Operação com Suspensão da Contribuição",
            "49 - Outras Operações de Saída",
            "50 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita Tributada" +
                " no Mercado Interno",
            "51 - Operação com Direito a Crédito – Vinculada Exclusivamente a Receita Não Trib" +
                "utada no Mercado Interno",
            "52 - Operação com Direito a Crédito - Vinculada Exclusivamente a Receita de Expor" +
                "tação",
            "53 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tribu" +
                "tadas no Mercado Interno",
            "54 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas no Mercado " +
                "Interno e de Exportação",
            "55 - Operação com Direito a Crédito - Vinculada a Receitas Não-Tributadas no Merc" +
                "ado Interno e de Exportação",
            "56 - Operação com Direito a Crédito - Vinculada a Receitas Tributadas e Não-Tribu" +
                "tadas no Mercado Interno, e de Exportação",
            "60 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita" +
                " Tributada no Mercado Interno Guia Prático EFD – Versão 2.0.5 Atualização: 19 d" +
                "e maio de 2011 Página 41 de 163",
            "61 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita" +
                " Não-Tributada no Mercado Interno",
            "62 - Crédito Presumido - Operação de Aquisição Vinculada Exclusivamente a Receita" +
                " de Exportação",
            "63 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e " +
                "Não-Tributadas no Mercado Interno",
            "64 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas no" +
                " Mercado Interno e de Exportação",
            "65 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Não-Tributada" +
                "s no Mercado Interno e de Exportação",
            "66 - Crédito Presumido - Operação de Aquisição Vinculada a Receitas Tributadas e " +
                "Não-Tributadas no Mercado Interno, e de Exportação",
            "67 - Crédito Presumido - Outras Operações",
            "70 - Operação de Aquisição sem Direito a Crédito",
            "71 - Operação de Aquisição com Isenção",
            "72 - Operação de Aquisição com Suspensão",
            "73 - Operação de Aquisição a Alíquota Zero",
            "74 - Operação de Aquisição sem Incidência da Contribuição",
            "75 - Operação de Aquisição por Substituição Tributária",
            "98 - Outras Operações de Entrada",
            "99 - Outras Operações"});
            this.cboCSTCOFINS.Location = new System.Drawing.Point(27, 46);
            this.cboCSTCOFINS.Name = "cboCSTCOFINS";
            this.cboCSTCOFINS.Size = new System.Drawing.Size(591, 21);
            this.cboCSTCOFINS.TabIndex = 49;
            this.cboCSTCOFINS.SelectedIndexChanged += new System.EventHandler(this.AjustarOpcoesPISCOFINS_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(27, 30);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(95, 13);
            this.label23.TabIndex = 50;
            this.label23.Text = "Situação tributária:";
            // 
            // tabISSQN
            // 
            this.tabISSQN.Controls.Add(this.label68);
            this.tabISSQN.Controls.Add(this.txtCNAE);
            this.tabISSQN.Controls.Add(this.label27);
            this.tabISSQN.Controls.Add(this.txtISSNumProcesso);
            this.tabISSQN.Controls.Add(this.label18);
            this.tabISSQN.Controls.Add(this.cboIncentivoFiscal);
            this.tabISSQN.Controls.Add(this.label25);
            this.tabISSQN.Controls.Add(this.cboISSCidadeIncidencia);
            this.tabISSQN.Controls.Add(this.cboISSUFIncidencia);
            this.tabISSQN.Controls.Add(this.label26);
            this.tabISSQN.Controls.Add(this.label24);
            this.tabISSQN.Controls.Add(this.txtRetencaoISS);
            this.tabISSQN.Controls.Add(this.label21);
            this.tabISSQN.Controls.Add(this.txtDescCondISS);
            this.tabISSQN.Controls.Add(this.label22);
            this.tabISSQN.Controls.Add(this.txtDescIncondISS);
            this.tabISSQN.Controls.Add(this.label20);
            this.tabISSQN.Controls.Add(this.txtOutrasRetencoesISS);
            this.tabISSQN.Controls.Add(this.label19);
            this.tabISSQN.Controls.Add(this.txtDeducoesISS);
            this.tabISSQN.Controls.Add(this.label17);
            this.tabISSQN.Controls.Add(this.cboExigISS);
            this.tabISSQN.Controls.Add(this.label15);
            this.tabISSQN.Controls.Add(this.txtCodServico);
            this.tabISSQN.Controls.Add(this.label5);
            this.tabISSQN.Controls.Add(this.label4);
            this.tabISSQN.Controls.Add(this.txtListaServico);
            this.tabISSQN.Controls.Add(this.cboISSCidadeOcorrencia);
            this.tabISSQN.Controls.Add(this.cboISSUFOcorrencia);
            this.tabISSQN.Controls.Add(this.label69);
            this.tabISSQN.Controls.Add(this.label3);
            this.tabISSQN.Controls.Add(this.txtValorISS);
            this.tabISSQN.Controls.Add(this.label2);
            this.tabISSQN.Controls.Add(this.txtBCISS);
            this.tabISSQN.Controls.Add(this.cboSituacaoTribISS);
            this.tabISSQN.Controls.Add(this.label34);
            this.tabISSQN.Controls.Add(this.label33);
            this.tabISSQN.Controls.Add(this.txtAliquotaISS);
            this.tabISSQN.Name = "tabISSQN";
            this.tabISSQN.Padding = new System.Windows.Forms.Padding(24);
            this.tabISSQN.PageVisible = false;
            this.tabISSQN.Size = new System.Drawing.Size(661, 444);
            this.tabISSQN.Text = "Tributação ISSQN";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(453, 35);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(39, 13);
            this.label68.TabIndex = 152;
            this.label68.Text = "CNAE:";
            // 
            // txtCNAE
            // 
            this.txtCNAE.AceitarVazio = false;
            this.txtCNAE.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCNAE.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCNAE.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCNAE.DisableCaret = false;
            this.txtCNAE.DisableSelection = false;
            this.txtCNAE.EnterToTab = true;
            this.txtCNAE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCNAE.Location = new System.Drawing.Point(498, 32);
            this.txtCNAE.MaxLength = 10;
            this.txtCNAE.Name = "txtCNAE";
            this.txtCNAE.QuantDigitos = 0;
            this.txtCNAE.Size = new System.Drawing.Size(64, 21);
            this.txtCNAE.TabIndex = 2;
            this.txtCNAE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(44, 197);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(108, 13);
            this.label27.TabIndex = 150;
            this.label27.Text = "Número do processo:";
            // 
            // txtISSNumProcesso
            // 
            this.txtISSNumProcesso.AceitarEditar = true;
            this.txtISSNumProcesso.AceitarVazio = true;
            this.txtISSNumProcesso.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtISSNumProcesso.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtISSNumProcesso.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtISSNumProcesso.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtISSNumProcesso.DisableCaret = false;
            this.txtISSNumProcesso.DisableSelection = false;
            this.txtISSNumProcesso.EnterToTab = true;
            this.txtISSNumProcesso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtISSNumProcesso.Location = new System.Drawing.Point(158, 194);
            this.txtISSNumProcesso.MaxLength = 20;
            this.txtISSNumProcesso.Name = "txtISSNumProcesso";
            this.txtISSNumProcesso.Size = new System.Drawing.Size(404, 21);
            this.txtISSNumProcesso.TabIndex = 12;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(312, 89);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(81, 13);
            this.label18.TabIndex = 148;
            this.label18.Text = "Incentivo fiscal:";
            // 
            // cboIncentivoFiscal
            // 
            this.cboIncentivoFiscal.AceitarIndiceZero = true;
            this.cboIncentivoFiscal.AceitarVazio = false;
            this.cboIncentivoFiscal.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboIncentivoFiscal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboIncentivoFiscal.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboIncentivoFiscal.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboIncentivoFiscal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIncentivoFiscal.EnterToTab = true;
            this.cboIncentivoFiscal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIncentivoFiscal.FormattingEnabled = true;
            this.cboIncentivoFiscal.Items.AddRange(new object[] {
            "1 - SIM",
            "2 - NÃO"});
            this.cboIncentivoFiscal.Location = new System.Drawing.Point(399, 86);
            this.cboIncentivoFiscal.Name = "cboIncentivoFiscal";
            this.cboIncentivoFiscal.Size = new System.Drawing.Size(67, 21);
            this.cboIncentivoFiscal.TabIndex = 6;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(62, 143);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(90, 13);
            this.label25.TabIndex = 146;
            this.label25.Text = "UF de incidência:";
            // 
            // cboISSCidadeIncidencia
            // 
            this.cboISSCidadeIncidencia.AceitarIndiceZero = true;
            this.cboISSCidadeIncidencia.AceitarVazio = false;
            this.cboISSCidadeIncidencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboISSCidadeIncidencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboISSCidadeIncidencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboISSCidadeIncidencia.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboISSCidadeIncidencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboISSCidadeIncidencia.EnterToTab = true;
            this.cboISSCidadeIncidencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboISSCidadeIncidencia.FormattingEnabled = true;
            this.cboISSCidadeIncidencia.Location = new System.Drawing.Point(274, 140);
            this.cboISSCidadeIncidencia.Name = "cboISSCidadeIncidencia";
            this.cboISSCidadeIncidencia.Size = new System.Drawing.Size(288, 21);
            this.cboISSCidadeIncidencia.TabIndex = 10;
            // 
            // cboISSUFIncidencia
            // 
            this.cboISSUFIncidencia.AceitarIndiceZero = true;
            this.cboISSUFIncidencia.AceitarVazio = false;
            this.cboISSUFIncidencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboISSUFIncidencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboISSUFIncidencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboISSUFIncidencia.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboISSUFIncidencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboISSUFIncidencia.EnterToTab = true;
            this.cboISSUFIncidencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboISSUFIncidencia.FormattingEnabled = true;
            this.cboISSUFIncidencia.Location = new System.Drawing.Point(158, 140);
            this.cboISSUFIncidencia.Name = "cboISSUFIncidencia";
            this.cboISSUFIncidencia.Size = new System.Drawing.Size(47, 21);
            this.cboISSUFIncidencia.TabIndex = 9;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(211, 143);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(57, 13);
            this.label26.TabIndex = 145;
            this.label26.Text = "Município:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(336, 278);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(99, 13);
            this.label24.TabIndex = 142;
            this.label24.Text = "Valor retenção ISS:";
            // 
            // txtRetencaoISS
            // 
            this.txtRetencaoISS.AceitarEditar = true;
            this.txtRetencaoISS.AceitarNegativo = false;
            this.txtRetencaoISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtRetencaoISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtRetencaoISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtRetencaoISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetencaoISS.CasasDecimais = ((short)(2));
            this.txtRetencaoISS.EnterToTab = true;
            this.txtRetencaoISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetencaoISS.ForeColor = System.Drawing.Color.Black;
            this.txtRetencaoISS.Location = new System.Drawing.Point(441, 275);
            this.txtRetencaoISS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtRetencaoISS.Name = "txtRetencaoISS";
            this.txtRetencaoISS.Porcentagem = false;
            this.txtRetencaoISS.Size = new System.Drawing.Size(121, 21);
            this.txtRetencaoISS.TabIndex = 18;
            this.txtRetencaoISS.Text = "0,00";
            this.txtRetencaoISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetencaoISS.UserAlterPercent = false;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(312, 251);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(123, 13);
            this.label21.TabIndex = 140;
            this.label21.Text = "Desconto condicionado:";
            // 
            // txtDescCondISS
            // 
            this.txtDescCondISS.AceitarEditar = true;
            this.txtDescCondISS.AceitarNegativo = false;
            this.txtDescCondISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDescCondISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDescCondISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDescCondISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescCondISS.CasasDecimais = ((short)(2));
            this.txtDescCondISS.EnterToTab = true;
            this.txtDescCondISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescCondISS.ForeColor = System.Drawing.Color.Black;
            this.txtDescCondISS.Location = new System.Drawing.Point(441, 248);
            this.txtDescCondISS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtDescCondISS.Name = "txtDescCondISS";
            this.txtDescCondISS.Porcentagem = false;
            this.txtDescCondISS.Size = new System.Drawing.Size(121, 21);
            this.txtDescCondISS.TabIndex = 16;
            this.txtDescCondISS.Text = "0,00";
            this.txtDescCondISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescCondISS.UserAlterPercent = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(304, 224);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(131, 13);
            this.label22.TabIndex = 138;
            this.label22.Text = "Desconto incondicionado:";
            // 
            // txtDescIncondISS
            // 
            this.txtDescIncondISS.AceitarEditar = true;
            this.txtDescIncondISS.AceitarNegativo = false;
            this.txtDescIncondISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDescIncondISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDescIncondISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDescIncondISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescIncondISS.CasasDecimais = ((short)(2));
            this.txtDescIncondISS.EnterToTab = true;
            this.txtDescIncondISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescIncondISS.ForeColor = System.Drawing.Color.Black;
            this.txtDescIncondISS.Location = new System.Drawing.Point(441, 221);
            this.txtDescIncondISS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtDescIncondISS.Name = "txtDescIncondISS";
            this.txtDescIncondISS.Porcentagem = false;
            this.txtDescIncondISS.Size = new System.Drawing.Size(121, 21);
            this.txtDescIncondISS.TabIndex = 14;
            this.txtDescIncondISS.Text = "0,00";
            this.txtDescIncondISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescIncondISS.UserAlterPercent = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(61, 278);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 13);
            this.label20.TabIndex = 136;
            this.label20.Text = "Outras retenções:";
            // 
            // txtOutrasRetencoesISS
            // 
            this.txtOutrasRetencoesISS.AceitarEditar = true;
            this.txtOutrasRetencoesISS.AceitarNegativo = false;
            this.txtOutrasRetencoesISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtOutrasRetencoesISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtOutrasRetencoesISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtOutrasRetencoesISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtOutrasRetencoesISS.CasasDecimais = ((short)(2));
            this.txtOutrasRetencoesISS.EnterToTab = true;
            this.txtOutrasRetencoesISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutrasRetencoesISS.ForeColor = System.Drawing.Color.Black;
            this.txtOutrasRetencoesISS.Location = new System.Drawing.Point(158, 275);
            this.txtOutrasRetencoesISS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtOutrasRetencoesISS.Name = "txtOutrasRetencoesISS";
            this.txtOutrasRetencoesISS.Porcentagem = false;
            this.txtOutrasRetencoesISS.Size = new System.Drawing.Size(121, 21);
            this.txtOutrasRetencoesISS.TabIndex = 17;
            this.txtOutrasRetencoesISS.Text = "0,00";
            this.txtOutrasRetencoesISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutrasRetencoesISS.UserAlterPercent = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(48, 251);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(104, 13);
            this.label19.TabIndex = 134;
            this.label19.Text = "Valor das deduções:";
            // 
            // txtDeducoesISS
            // 
            this.txtDeducoesISS.AceitarEditar = true;
            this.txtDeducoesISS.AceitarNegativo = false;
            this.txtDeducoesISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDeducoesISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDeducoesISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDeducoesISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDeducoesISS.CasasDecimais = ((short)(2));
            this.txtDeducoesISS.EnterToTab = true;
            this.txtDeducoesISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDeducoesISS.ForeColor = System.Drawing.Color.Black;
            this.txtDeducoesISS.Location = new System.Drawing.Point(158, 248);
            this.txtDeducoesISS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtDeducoesISS.Name = "txtDeducoesISS";
            this.txtDeducoesISS.Porcentagem = false;
            this.txtDeducoesISS.Size = new System.Drawing.Size(121, 21);
            this.txtDeducoesISS.TabIndex = 15;
            this.txtDeducoesISS.Text = "0,00";
            this.txtDeducoesISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDeducoesISS.UserAlterPercent = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(49, 170);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(103, 13);
            this.label17.TabIndex = 130;
            this.label17.Text = "Exigibilidade do ISS:";
            // 
            // cboExigISS
            // 
            this.cboExigISS.AceitarIndiceZero = true;
            this.cboExigISS.AceitarVazio = false;
            this.cboExigISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboExigISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboExigISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboExigISS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboExigISS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExigISS.EnterToTab = true;
            this.cboExigISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboExigISS.FormattingEnabled = true;
            this.cboExigISS.Items.AddRange(new object[] {
            "1 - Exigível",
            "2 - Não incidência",
            "3 - Isenção",
            "4 - Exportação",
            "5 - Imunidade",
            "6 - Exigibilidade suspensa por decisão judicial",
            "7 - Exigibilidade suspensa por processo administrativo"});
            this.cboExigISS.Location = new System.Drawing.Point(158, 167);
            this.cboExigISS.Name = "cboExigISS";
            this.cboExigISS.Size = new System.Drawing.Size(404, 21);
            this.cboExigISS.TabIndex = 11;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(298, 62);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 13);
            this.label15.TabIndex = 128;
            this.label15.Text = "Código do serviço:";
            // 
            // txtCodServico
            // 
            this.txtCodServico.AceitarEditar = true;
            this.txtCodServico.AceitarVazio = true;
            this.txtCodServico.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCodServico.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCodServico.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCodServico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodServico.DisableCaret = false;
            this.txtCodServico.DisableSelection = false;
            this.txtCodServico.EnterToTab = true;
            this.txtCodServico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodServico.Location = new System.Drawing.Point(399, 59);
            this.txtCodServico.MaxLength = 20;
            this.txtCodServico.Name = "txtCodServico";
            this.txtCodServico.Size = new System.Drawing.Size(163, 21);
            this.txtCodServico.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(60, 116);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 13);
            this.label5.TabIndex = 126;
            this.label5.Text = "UF de ocorrência:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(309, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 125;
            this.label4.Text = "Lista de serviço:";
            // 
            // txtListaServico
            // 
            this.txtListaServico.AceitarVazio = false;
            this.txtListaServico.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtListaServico.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtListaServico.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtListaServico.DisableCaret = false;
            this.txtListaServico.DisableSelection = false;
            this.txtListaServico.EnterToTab = true;
            this.txtListaServico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtListaServico.Location = new System.Drawing.Point(399, 32);
            this.txtListaServico.MaxLength = 0;
            this.txtListaServico.Name = "txtListaServico";
            this.txtListaServico.QuantDigitos = 4;
            this.txtListaServico.Size = new System.Drawing.Size(48, 21);
            this.txtListaServico.TabIndex = 1;
            this.txtListaServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboISSCidadeOcorrencia
            // 
            this.cboISSCidadeOcorrencia.AceitarIndiceZero = true;
            this.cboISSCidadeOcorrencia.AceitarVazio = false;
            this.cboISSCidadeOcorrencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboISSCidadeOcorrencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboISSCidadeOcorrencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboISSCidadeOcorrencia.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboISSCidadeOcorrencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboISSCidadeOcorrencia.EnterToTab = true;
            this.cboISSCidadeOcorrencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboISSCidadeOcorrencia.FormattingEnabled = true;
            this.cboISSCidadeOcorrencia.Location = new System.Drawing.Point(274, 113);
            this.cboISSCidadeOcorrencia.Name = "cboISSCidadeOcorrencia";
            this.cboISSCidadeOcorrencia.Size = new System.Drawing.Size(288, 21);
            this.cboISSCidadeOcorrencia.TabIndex = 8;
            // 
            // cboISSUFOcorrencia
            // 
            this.cboISSUFOcorrencia.AceitarIndiceZero = true;
            this.cboISSUFOcorrencia.AceitarVazio = false;
            this.cboISSUFOcorrencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboISSUFOcorrencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboISSUFOcorrencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboISSUFOcorrencia.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboISSUFOcorrencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboISSUFOcorrencia.EnterToTab = true;
            this.cboISSUFOcorrencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboISSUFOcorrencia.FormattingEnabled = true;
            this.cboISSUFOcorrencia.Location = new System.Drawing.Point(158, 113);
            this.cboISSUFOcorrencia.Name = "cboISSUFOcorrencia";
            this.cboISSUFOcorrencia.Size = new System.Drawing.Size(47, 21);
            this.cboISSUFOcorrencia.TabIndex = 7;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(211, 116);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(57, 13);
            this.label69.TabIndex = 123;
            this.label69.Text = "Município:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(67, 224);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 28;
            this.label3.Text = "Valor do ISSQN:";
            // 
            // txtValorISS
            // 
            this.txtValorISS.AceitarEditar = true;
            this.txtValorISS.AceitarNegativo = false;
            this.txtValorISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValorISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValorISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorISS.CasasDecimais = ((short)(2));
            this.txtValorISS.EnterToTab = true;
            this.txtValorISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorISS.ForeColor = System.Drawing.Color.Black;
            this.txtValorISS.Location = new System.Drawing.Point(158, 221);
            this.txtValorISS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtValorISS.Name = "txtValorISS";
            this.txtValorISS.Porcentagem = false;
            this.txtValorISS.Size = new System.Drawing.Size(121, 21);
            this.txtValorISS.TabIndex = 13;
            this.txtValorISS.Text = "0,00";
            this.txtValorISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorISS.UserAlterPercent = false;
            this.txtValorISS.TextChanged += new System.EventHandler(this.txtValorISS_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(66, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(86, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Base de cálculo:";
            // 
            // txtBCISS
            // 
            this.txtBCISS.AceitarEditar = true;
            this.txtBCISS.AceitarNegativo = false;
            this.txtBCISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBCISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBCISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
        }

        #endregion
    }
}
