using System;
using System.Windows.Forms;
using System.Collections.Generic;

using zFerramentas;
using GENOMA.BLL;
using GENOMA.Modelos;
using Auxiliar;


namespace GENOMA.UserInterface
{
    public partial class frmNFSeFocus : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each withholding row pairs a percent box with an R$ box; percent boxes come first in tab
        /// order.
        /// </summary>
        private void InitializeComponentPart3()
        {
            label51.Size = new System.Drawing.Size(75, 13);
            label51.TabIndex = 88;
            label51.Text = "Total da Nota:";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(365, 116);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(91, 13);
            label50.TabIndex = 87;
            label50.Text = "Outras Despesas:";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(358, 89);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(98, 13);
            label45.TabIndex = 82;
            label45.Text = "Total do Desconto:";
            // 
            // txtTotNota
            // 
            txtTotNota.AceitarEditar = true;
            txtTotNota.AceitarNegativo = false;
            txtTotNota.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtTotNota.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtTotNota.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtTotNota.BackColorAoSair = System.Drawing.Color.Empty;
            txtTotNota.CasasDecimais = 2;
            txtTotNota.EnterToTab = true;
            txtTotNota.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtTotNota.ForeColor = System.Drawing.Color.Black;
            txtTotNota.Location = new System.Drawing.Point(462, 140);
            txtTotNota.Name = "txtTotNota";
            txtTotNota.Porcentagem = false;
            txtTotNota.Size = new System.Drawing.Size(100, 21);
            txtTotNota.TabIndex = 74;
            txtTotNota.Text = "0,00";
            txtTotNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTotNota.UserAlterPercent = false;
            // 
            // txtOutDesp
            // 
            txtOutDesp.AceitarEditar = true;
            txtOutDesp.AceitarNegativo = false;
            txtOutDesp.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtOutDesp.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtOutDesp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtOutDesp.BackColorAoSair = System.Drawing.Color.Empty;
            txtOutDesp.CasasDecimais = 2;
            txtOutDesp.EnterToTab = true;
            txtOutDesp.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtOutDesp.ForeColor = System.Drawing.Color.Black;
            txtOutDesp.Location = new System.Drawing.Point(462, 113);
            txtOutDesp.Name = "txtOutDesp";
            txtOutDesp.Porcentagem = false;
            txtOutDesp.Size = new System.Drawing.Size(100, 21);
            txtOutDesp.TabIndex = 73;
            txtOutDesp.Text = "0,00";
            txtOutDesp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtOutDesp.UserAlterPercent = false;
            // 
            // txtTotDesconto
            // 
            txtTotDesconto.AceitarEditar = true;
            txtTotDesconto.AceitarNegativo = false;
            txtTotDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtTotDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtTotDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtTotDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            txtTotDesconto.CasasDecimais = 2;
            txtTotDesconto.EnterToTab = true;
            txtTotDesconto.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtTotDesconto.ForeColor = System.Drawing.Color.Black;
            txtTotDesconto.Location = new System.Drawing.Point(462, 86);
            txtTotDesconto.Name = "txtTotDesconto";
            txtTotDesconto.Porcentagem = false;
            txtTotDesconto.Size = new System.Drawing.Size(100, 21);
            txtTotDesconto.TabIndex = 68;
            txtTotDesconto.Text = "0,00";
            txtTotDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTotDesconto.UserAlterPercent = false;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(90, 89);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(48, 13);
            label27.TabIndex = 60;
            label27.Text = "Aliquota:";
            // 
            // txtAliquotaISS
            // 
            txtAliquotaISS.AceitarEditar = false;
            txtAliquotaISS.AceitarNegativo = false;
            txtAliquotaISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtAliquotaISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtAliquotaISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtAliquotaISS.BackColorAoSair = System.Drawing.Color.Empty;
            txtAliquotaISS.CasasDecimais = 2;
            txtAliquotaISS.EnterToTab = true;
            txtAliquotaISS.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtAliquotaISS.ForeColor = System.Drawing.Color.Black;
            txtAliquotaISS.Location = new System.Drawing.Point(144, 86);
            txtAliquotaISS.Name = "txtAliquotaISS";
            txtAliquotaISS.Porcentagem = true;
            txtAliquotaISS.Size = new System.Drawing.Size(100, 21);
            txtAliquotaISS.TabIndex = 30;
            txtAliquotaISS.Text = "0,00%";
            txtAliquotaISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtAliquotaISS.UserAlterPercent = false;
            // 
            // btCalcularNF2
            // 
            btCalcularNF2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            btCalcularNF2.Location = new System.Drawing.Point(655, 414);
            btCalcularNF2.Name = "btCalcularNF2";
            btCalcularNF2.Size = new System.Drawing.Size(88, 23);
            btCalcularNF2.TabIndex = 37;
            btCalcularNF2.Text = "Calcular";
            btCalcularNF2.Click += new System.EventHandler(btCalcularNF_Click);
            // 
            // chkDeduzir
            // 
            chkDeduzir.AutoSize = true;
            chkDeduzir.Location = new System.Drawing.Point(250, 115);
            chkDeduzir.Name = "chkDeduzir";
            chkDeduzir.Size = new System.Drawing.Size(62, 17);
            chkDeduzir.TabIndex = 35;
            chkDeduzir.Text = "Deduzir";
            chkDeduzir.UseVisualStyleBackColor = true;
            chkDeduzir.CheckedChanged += new System.EventHandler(chkDeduzir_CheckedChanged);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(45, 35);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(93, 13);
            label25.TabIndex = 57;
            label25.Text = "Total de Serviços:";
            // 
            // txtTotServicos
            // 
            txtTotServicos.AceitarEditar = true;
            txtTotServicos.AceitarNegativo = false;
            txtTotServicos.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtTotServicos.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtTotServicos.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtTotServicos.BackColorAoSair = System.Drawing.Color.Empty;
            txtTotServicos.CasasDecimais = 2;
            txtTotServicos.EnterToTab = true;
            txtTotServicos.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtTotServicos.ForeColor = System.Drawing.Color.Black;
            txtTotServicos.Location = new System.Drawing.Point(144, 32);
            txtTotServicos.Name = "txtTotServicos";
            txtTotServicos.Porcentagem = false;
            txtTotServicos.Size = new System.Drawing.Size(100, 21);
            txtTotServicos.TabIndex = 28;
            txtTotServicos.Text = "0,00";
            txtTotServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTotServicos.UserAlterPercent = false;
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(407, 62);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(49, 13);
            label54.TabIndex = 54;
            label54.Text = "COFINS:";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(429, 35);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(27, 13);
            label55.TabIndex = 53;
            label55.Text = "PIS:";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(95, 116);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(43, 13);
            label64.TabIndex = 44;
            label64.Text = "ISSQN:";
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(51, 62);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(87, 13);
            label65.TabIndex = 43;
            label65.Text = "Base de Cálculo:";
            // 
            // txtCOFINSServ
            // 
            txtCOFINSServ.AceitarEditar = true;
            txtCOFINSServ.AceitarNegativo = false;
            txtCOFINSServ.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtCOFINSServ.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtCOFINSServ.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtCOFINSServ.BackColorAoSair = System.Drawing.Color.Empty;
            txtCOFINSServ.CasasDecimais = 2;
            txtCOFINSServ.EnterToTab = true;
            txtCOFINSServ.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCOFINSServ.ForeColor = System.Drawing.Color.Black;
            txtCOFINSServ.Location = new System.Drawing.Point(462, 59);
            txtCOFINSServ.Name = "txtCOFINSServ";
            txtCOFINSServ.Porcentagem = false;
            txtCOFINSServ.Size = new System.Drawing.Size(100, 21);
            txtCOFINSServ.TabIndex = 33;
            txtCOFINSServ.Text = "0,00";
            txtCOFINSServ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtCOFINSServ.UserAlterPercent = false;
            // 
            // txtPISServ
            // 
            txtPISServ.AceitarEditar = true;
            txtPISServ.AceitarNegativo = false;
            txtPISServ.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtPISServ.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtPISServ.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtPISServ.BackColorAoSair = System.Drawing.Color.Empty;
            txtPISServ.CasasDecimais = 2;
            txtPISServ.EnterToTab = true;
            txtPISServ.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPISServ.ForeColor = System.Drawing.Color.Black;
            txtPISServ.Location = new System.Drawing.Point(462, 32);
            txtPISServ.Name = "txtPISServ";
            txtPISServ.Porcentagem = false;
            txtPISServ.Size = new System.Drawing.Size(100, 21);
            txtPISServ.TabIndex = 32;
            txtPISServ.Text = "0,00";
            txtPISServ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPISServ.UserAlterPercent = false;
            // 
            // txtTotISS
            // 
            txtTotISS.AceitarEditar = true;
            txtTotISS.AceitarNegativo = false;
            txtTotISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtTotISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtTotISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtTotISS.BackColorAoSair = System.Drawing.Color.Empty;
            txtTotISS.CasasDecimais = 2;
            txtTotISS.EnterToTab = true;
            txtTotISS.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            txtTotISS.ForeColor = System.Drawing.Color.Black;
            txtTotISS.Location = new System.Drawing.Point(144, 113);
            txtTotISS.Name = "txtTotISS";
            txtTotISS.Porcentagem = false;
            txtTotISS.Size = new System.Drawing.Size(100, 21);
            txtTotISS.TabIndex = 31;
            txtTotISS.Text = "0,00";
            txtTotISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtTotISS.UserAlterPercent = false;
            // 
            // txtBaseCalcISS
            // 
            txtBaseCalcISS.AceitarEditar = true;
            txtBaseCalcISS.AceitarNegativo = false;
            txtBaseCalcISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtBaseCalcISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtBaseCalcISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtBaseCalcISS.BackColorAoSair = System.Drawing.Color.Empty;
            txtBaseCalcISS.CasasDecimais = 2;
            txtBaseCalcISS.EnterToTab = true;
            txtBaseCalcISS.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBaseCalcISS.ForeColor = System.Drawing.Color.Black;
            txtBaseCalcISS.Location = new System.Drawing.Point(144, 59);
            txtBaseCalcISS.Name = "txtBaseCalcISS";
            txtBaseCalcISS.Porcentagem = false;
            txtBaseCalcISS.Size = new System.Drawing.Size(100, 21);
            txtBaseCalcISS.TabIndex = 29;
            txtBaseCalcISS.Text = "0,00";
            txtBaseCalcISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtBaseCalcISS.UserAlterPercent = false;
            // 
            // tpRetTributos
            // 
            tpRetTributos.Controls.Add(pagina5);
            tpRetTributos.Name = "tpRetTributos";
            tpRetTributos.Size = new System.Drawing.Size(763, 453);
            tpRetTributos.Text = "Retenção de Tributos";
            // 
            // pagina5
            // 
            pagina5.Controls.Add(cboTipoRetenPisCofinsCsll);
            pagina5.Controls.Add(label12);
            pagina5.Controls.Add(gpF600);
            pagina5.Controls.Add(label56);
            pagina5.Controls.Add(label57);
            pagina5.Controls.Add(label58);
            pagina5.Controls.Add(label59);
            pagina5.Controls.Add(label60);
            pagina5.Controls.Add(label61);
            pagina5.Controls.Add(label33);
            pagina5.Controls.Add(label23);
            pagina5.Controls.Add(label19);
            pagina5.Controls.Add(label21);
            pagina5.Controls.Add(label14);
            pagina5.Controls.Add(label5);
            pagina5.Controls.Add(label69);
            pagina5.Controls.Add(label44);
            pagina5.Controls.Add(label68);
            pagina5.Controls.Add(label37);
            pagina5.Controls.Add(label67);
            pagina5.Controls.Add(label41);
            pagina5.Controls.Add(label66);
            pagina5.Controls.Add(label36);
            pagina5.Controls.Add(label63);
            pagina5.Controls.Add(label40);
            pagina5.Controls.Add(label35);
            pagina5.Controls.Add(label52);
            pagina5.Controls.Add(label39);
            pagina5.Controls.Add(label34);
            pagina5.Controls.Add(label3);
            pagina5.Controls.Add(label62);
            pagina5.Controls.Add(txtPercRetPrevSocial);
            pagina5.Controls.Add(txtRetPrevSocial);
            pagina5.Controls.Add(txtPercRetCOFINS);
            pagina5.Controls.Add(txtValRetCOFINS);
            pagina5.Controls.Add(txtPercBaseRetPrevSocial);
            pagina5.Controls.Add(txtBaseRetPrevSocial);
            pagina5.Controls.Add(txtPercRetIRRF);
            pagina5.Controls.Add(txtValRetIRRF);
            pagina5.Controls.Add(txtPercBaseCalcIRRF);
            pagina5.Controls.Add(txtBaseCalcIRRF);
            pagina5.Controls.Add(txtPercRetCSLL);
            pagina5.Controls.Add(txtPercRetPIS);
            pagina5.Controls.Add(txtValRetCSLL);
            pagina5.Controls.Add(txtValRetPIS);
            pagina5.Dock = System.Windows.Forms.DockStyle.Fill;
            pagina5.Location = new System.Drawing.Point(0, 0);
            pagina5.Name = "pagina5";
            pagina5.Padding = new System.Windows.Forms.Padding(32);
            pagina5.Size = new System.Drawing.Size(763, 453);
            pagina5.TabIndex = 38;
            // 
            // gpF600
            // 
            gpF600.Controls.Add(txtCOD_REC);
            gpF600.Controls.Add(cboIND_DEC);
            gpF600.Controls.Add(cboIND_NAT_REC);
            gpF600.Controls.Add(cboIND_NAT_RET);
            gpF600.Controls.Add(label17);
            gpF600.Controls.Add(label26);
            gpF600.Controls.Add(label16);
            gpF600.Controls.Add(label15);
            gpF600.Dock = System.Windows.Forms.DockStyle.Bottom;
            gpF600.Location = new System.Drawing.Point(32, 267);
            gpF600.Name = "gpF600";
            gpF600.Size = new System.Drawing.Size(699, 154);
            gpF600.TabIndex = 30;
            gpF600.Text = "Detalhes para preenchimento do SPED Contribuições - Registro F600: Contribuição Retida na Fonte";
            // 
            // txtCOD_REC
            // 
            txtCOD_REC.AceitarEditar = true;
            txtCOD_REC.AceitarVazio = true;
            txtCOD_REC.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtCOD_REC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtCOD_REC.BackColorAoSair = System.Drawing.Color.Empty;
            txtCOD_REC.DisableCaret = false;
            txtCOD_REC.DisableSelection = false;
            txtCOD_REC.EnterToTab = true;
            txtCOD_REC.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtCOD_REC.Location = new System.Drawing.Point(296, 119);
            txtCOD_REC.MaxLength = 4;
            txtCOD_REC.Name = "txtCOD_REC";
            txtCOD_REC.Size = new System.Drawing.Size(90, 21);
            txtCOD_REC.TabIndex = 33;
            // 
            // cboIND_DEC
            //             
            cboIND_DEC.AceitarIndiceZero = true;
            cboIND_DEC.AceitarVazio = false;
            cboIND_DEC.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            cboIND_DEC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            cboIND_DEC.BackColorAoSair = System.Drawing.Color.Empty;
            cboIND_DEC.CharacterCasing = zCaixaCombo.Casing.Normal;
            cboIND_DEC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboIND_DEC.EnterToTab = true;
            cboIND_DEC.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboIND_DEC.FormattingEnabled = true;
            cboIND_DEC.Items.AddRange(new object[] {
            "0 - Beneficiária da Retenção/Recolhimento",
            "1 - Responsável pelo Recolhimento"});
            cboIND_DEC.Location = new System.Drawing.Point(296, 92);
            cboIND_DEC.Name = "cboIND_DEC";
            cboIND_DEC.Size = new System.Drawing.Size(376, 21);
            cboIND_DEC.TabIndex = 32;
            // 
            // cboIND_NAT_REC
            // 
            cboIND_NAT_REC.AceitarIndiceZero = true;
            cboIND_NAT_REC.AceitarVazio = false;
            cboIND_NAT_REC.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            cboIND_NAT_REC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            cboIND_NAT_REC.BackColorAoSair = System.Drawing.Color.Empty;
            cboIND_NAT_REC.CharacterCasing = zCaixaCombo.Casing.Normal;
            cboIND_NAT_REC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboIND_NAT_REC.EnterToTab = true;
            cboIND_NAT_REC.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboIND_NAT_REC.FormattingEnabled = true;
            cboIND_NAT_REC.Items.AddRange(new object[] {
            "0 - Receita de Natureza Não Cumulativa",
            "1 - Receita de Natureza Cumulativa"});
            cboIND_NAT_REC.Location = new System.Drawing.Point(296, 65);
            cboIND_NAT_REC.Name = "cboIND_NAT_REC";
            cboIND_NAT_REC.Size = new System.Drawing.Size(376, 21);
            cboIND_NAT_REC.TabIndex = 31;
            // 
            // cboIND_NAT_RET
            // 
            cboIND_NAT_RET.AceitarIndiceZero = true;
            cboIND_NAT_RET.AceitarVazio = false;
            cboIND_NAT_RET.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            cboIND_NAT_RET.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            cboIND_NAT_RET.BackColorAoSair = System.Drawing.Color.Empty;
            cboIND_NAT_RET.CharacterCasing = zCaixaCombo.Casing.Normal;
            cboIND_NAT_RET.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboIND_NAT_RET.EnterToTab = true;
            cboIND_NAT_RET.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cboIND_NAT_RET.FormattingEnabled = true;
            cboIND_NAT_RET.Items.AddRange(new object[] {
            "01 - Retenção por Órgãos, Autarquias e Fundações Federais",
            "02 - Retenção por outras Entidades da Administração Pública Federal",
            "03 - Retenção por Pessoas Jurídicas de Direito Privado",
            "04 - Recolhimento por Sociedade Cooperativa",
            "05 - Retenção por Fabricante de Máquinas e Veículos",
            "99 - Outras Retenções"});
            cboIND_NAT_RET.Location = new System.Drawing.Point(296, 38);
            cboIND_NAT_RET.Name = "cboIND_NAT_RET";
            cboIND_NAT_RET.Size = new System.Drawing.Size(376, 21);
            cboIND_NAT_RET.TabIndex = 30;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(192, 122);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(98, 13);
            label17.TabIndex = 40;
            label17.Text = "Código da Receita:";
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(31, 95);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(259, 13);
            label26.TabIndex = 39;
            label26.Text = "Indicador da condição da pessoa jurídica declarante:";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(120, 68);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(170, 13);
            label16.TabIndex = 38;
            label16.Text = "Indicador da Natureza da Receita:";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(65, 41);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(225, 13);
            label15.TabIndex = 37;
            label15.Text = "Indicador de Natureza da Retenção na Fonte:";
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(189, 224);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(106, 13);
            label56.TabIndex = 37;
            label56.Text = "Valor retido do INSS:";
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(166, 198);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(129, 13);
            label57.TabIndex = 36;
            label57.Text = "Base de cálculo do INSS:";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(189, 170);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(106, 13);
            label58.TabIndex = 35;
            label58.Text = "Valor retido do IRRF:";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(166, 143);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(129, 13);
            label59.TabIndex = 34;
            label59.Text = "Base de cálculo do IRRF:";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(188, 89);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(107, 13);
            label60.TabIndex = 33;
            label60.Text = "Valor retido de CSLL:";
            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(175, 62);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(120, 13);
            label61.TabIndex = 32;
            label61.Text = "Valor retido de COFINS:";
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.ForeColor = System.Drawing.Color.DimGray;
            label33.Location = new System.Drawing.Point(394, 225);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(21, 13);
            label33.TabIndex = 31;
            label33.Text = "R$";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.ForeColor = System.Drawing.Color.DimGray;
            label23.Location = new System.Drawing.Point(394, 198);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(21, 13);
            label23.TabIndex = 31;
            label23.Text = "R$";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.ForeColor = System.Drawing.Color.DimGray;
            label19.Location = new System.Drawing.Point(394, 144);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(21, 13);
            label19.TabIndex = 31;
            label19.Text = "R$";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.ForeColor = System.Drawing.Color.DimGray;
            label21.Location = new System.Drawing.Point(394, 171);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(21, 13);
            label21.TabIndex = 31;
            label21.Text = "R$";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.ForeColor = System.Drawing.Color.DimGray;
            label14.Location = new System.Drawing.Point(394, 90);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(21, 13);
            label14.TabIndex = 31;
            label14.Text = "R$";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.DimGray;
            label5.Location = new System.Drawing.Point(394, 63);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(21, 13);
            label5.TabIndex = 31;
            label5.Text = "R$";
            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.ForeColor = System.Drawing.Color.DimGray;
            label69.Location = new System.Drawing.Point(366, 225);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(19, 13);
            label69.TabIndex = 31;
            label69.Text = "ou";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.ForeColor = System.Drawing.Color.DimGray;
            label44.Location = new System.Drawing.Point(366, 144);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(19, 13);
            label44.TabIndex = 31;
            label44.Text = "ou";
            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.ForeColor = System.Drawing.Color.DimGray;
            label68.Location = new System.Drawing.Point(366, 171);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(19, 13);
            label68.TabIndex = 31;
            label68.Text = "ou";
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.ForeColor = System.Drawing.Color.DimGray;
            label37.Location = new System.Drawing.Point(366, 63);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(19, 13);
            label37.TabIndex = 31;
            label37.Text = "ou";
            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.ForeColor = System.Drawing.Color.DimGray;
            label67.Location = new System.Drawing.Point(342, 225);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(15, 13);
            label67.TabIndex = 31;
            label67.Text = "%";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.ForeColor = System.Drawing.Color.DimGray;
            label41.Location = new System.Drawing.Point(342, 144);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(15, 13);
            label41.TabIndex = 31;
            label41.Text = "%";
            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.ForeColor = System.Drawing.Color.DimGray;
            label66.Location = new System.Drawing.Point(342, 171);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(15, 13);
            label66.TabIndex = 31;
            label66.Text = "%";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.ForeColor = System.Drawing.Color.DimGray;
            label36.Location = new System.Drawing.Point(342, 63);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(15, 13);
            label36.TabIndex = 31;
            label36.Text = "%";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.ForeColor = System.Drawing.Color.DimGray;
            label63.Location = new System.Drawing.Point(366, 198);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(19, 13);
            label63.TabIndex = 31;
            label63.Text = "ou";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.ForeColor = System.Drawing.Color.DimGray;
            label40.Location = new System.Drawing.Point(366, 90);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(19, 13);
            label40.TabIndex = 31;
            label40.Text = "ou";
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.ForeColor = System.Drawing.Color.DimGray;
            label35.Location = new System.Drawing.Point(366, 36);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(19, 13);
            label35.TabIndex = 31;
            label35.Text = "ou";
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.ForeColor = System.Drawing.Color.DimGray;
            label52.Location = new System.Drawing.Point(342, 198);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(15, 13);
            label52.TabIndex = 31;
            label52.Text = "%";
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.ForeColor = System.Drawing.Color.DimGray;
            label39.Location = new System.Drawing.Point(342, 90);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(15, 13);
            label39.TabIndex = 31;
            label39.Text = "%";
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.ForeColor = System.Drawing.Color.DimGray;
            label34.Location = new System.Drawing.Point(342, 36);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(15, 13);
            label34.TabIndex = 31;
            label34.Text = "%";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.DimGray;
            label3.Location = new System.Drawing.Point(394, 36);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(21, 13);
            label3.TabIndex = 31;
            label3.Text = "R$";
            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(197, 35);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(98, 13);
            label62.TabIndex = 31;
            label62.Text = "Valor retido de PIS:";
            // 
            // txtPercRetPrevSocial
            // 
            txtPercRetPrevSocial.AceitarEditar = true;
            txtPercRetPrevSocial.AceitarNegativo = false;
            txtPercRetPrevSocial.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtPercRetPrevSocial.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtPercRetPrevSocial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtPercRetPrevSocial.BackColorAoSair = System.Drawing.Color.Empty;
            txtPercRetPrevSocial.CasasDecimais = 2;
            txtPercRetPrevSocial.EnterToTab = true;
            txtPercRetPrevSocial.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPercRetPrevSocial.ForeColor = System.Drawing.Color.Black;
            txtPercRetPrevSocial.Location = new System.Drawing.Point(301, 221);
            txtPercRetPrevSocial.MaxLength = 6;
            txtPercRetPrevSocial.Name = "txtPercRetPrevSocial";
            txtPercRetPrevSocial.Porcentagem = false;
            txtPercRetPrevSocial.Size = new System.Drawing.Size(40, 21);
            txtPercRetPrevSocial.TabIndex = 6;
            txtPercRetPrevSocial.Text = "0,00";
            txtPercRetPrevSocial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPercRetPrevSocial.UserAlterPercent = false;
            txtPercRetPrevSocial.Leave += new System.EventHandler(CamposPorcentagemRetencao_Leave);
            // 
            // txtRetPrevSocial
            // 
            txtRetPrevSocial.AceitarEditar = true;
            txtRetPrevSocial.AceitarNegativo = false;
            txtRetPrevSocial.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtRetPrevSocial.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtRetPrevSocial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtRetPrevSocial.BackColorAoSair = System.Drawing.Color.Empty;
            txtRetPrevSocial.CasasDecimais = 2;
            txtRetPrevSocial.EnterToTab = true;
            txtRetPrevSocial.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtRetPrevSocial.ForeColor = System.Drawing.Color.Black;
            txtRetPrevSocial.Location = new System.Drawing.Point(415, 221);
            txtRetPrevSocial.Name = "txtRetPrevSocial";
            txtRetPrevSocial.Porcentagem = false;
            txtRetPrevSocial.Size = new System.Drawing.Size(61, 21);
            txtRetPrevSocial.TabIndex = 13;
            txtRetPrevSocial.Text = "0,00";
            txtRetPrevSocial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtRetPrevSocial.UserAlterPercent = false;
            txtRetPrevSocial.Leave += new System.EventHandler(CamposRetencao_Leave);
            // 
            // txtPercRetCOFINS
            // 
            txtPercRetCOFINS.AceitarEditar = true;
            txtPercRetCOFINS.AceitarNegativo = false;
            txtPercRetCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtPercRetCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtPercRetCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtPercRetCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            txtPercRetCOFINS.CasasDecimais = 2;
            txtPercRetCOFINS.EnterToTab = true;
            txtPercRetCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPercRetCOFINS.ForeColor = System.Drawing.Color.Black;
            txtPercRetCOFINS.Location = new System.Drawing.Point(301, 59);
            txtPercRetCOFINS.MaxLength = 6;
            txtPercRetCOFINS.Name = "txtPercRetCOFINS";
            txtPercRetCOFINS.Porcentagem = false;
            txtPercRetCOFINS.Size = new System.Drawing.Size(40, 21);
            txtPercRetCOFINS.TabIndex = 1;
            txtPercRetCOFINS.Text = "0,00";
            txtPercRetCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPercRetCOFINS.UserAlterPercent = false;
            txtPercRetCOFINS.Leave += new System.EventHandler(CamposPorcentagemRetencao_Leave);
            // 
            // txtValRetCOFINS
            // 
            txtValRetCOFINS.AceitarEditar = true;
            txtValRetCOFINS.AceitarNegativo = false;
            txtValRetCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtValRetCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtValRetCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtValRetCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            txtValRetCOFINS.CasasDecimais = 2;
            txtValRetCOFINS.EnterToTab = true;
            txtValRetCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtValRetCOFINS.ForeColor = System.Drawing.Color.Black;
            txtValRetCOFINS.Location = new System.Drawing.Point(415, 59);
            txtValRetCOFINS.Name = "txtValRetCOFINS";
            txtValRetCOFINS.Porcentagem = false;
            txtValRetCOFINS.Size = new System.Drawing.Size(61, 21);
            txtValRetCOFINS.TabIndex = 8;
            txtValRetCOFINS.Text = "0,00";
            txtValRetCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValRetCOFINS.UserAlterPercent = false;
            txtValRetCOFINS.Leave += new System.EventHandler(CamposRetencao_Leave);
            // 
            // txtPercBaseRetPrevSocial
            // 
            txtPercBaseRetPrevSocial.AceitarEditar = true;
            txtPercBaseRetPrevSocial.AceitarNegativo = false;
            txtPercBaseRetPrevSocial.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtPercBaseRetPrevSocial.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtPercBaseRetPrevSocial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtPercBaseRetPrevSocial.BackColorAoSair = System.Drawing.Color.Empty;
            txtPercBaseRetPrevSocial.CasasDecimais = 2;
            txtPercBaseRetPrevSocial.EnterToTab = true;
            txtPercBaseRetPrevSocial.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPercBaseRetPrevSocial.ForeColor = System.Drawing.Color.Black;
            txtPercBaseRetPrevSocial.Location = new System.Drawing.Point(301, 194);
            txtPercBaseRetPrevSocial.MaxLength = 6;
            txtPercBaseRetPrevSocial.Name = "txtPercBaseRetPrevSocial";
            txtPercBaseRetPrevSocial.Porcentagem = false;
            txtPercBaseRetPrevSocial.Size = new System.Drawing.Size(40, 21);
            txtPercBaseRetPrevSocial.TabIndex = 5;
            txtPercBaseRetPrevSocial.Text = "0,00";
            txtPercBaseRetPrevSocial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPercBaseRetPrevSocial.UserAlterPercent = false;
            txtPercBaseRetPrevSocial.Leave += new System.EventHandler(CamposPorcentagemRetencao_Leave);
            // 
            // txtBaseRetPrevSocial
            // 
            txtBaseRetPrevSocial.AceitarEditar = true;
            txtBaseRetPrevSocial.AceitarNegativo = false;
            txtBaseRetPrevSocial.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtBaseRetPrevSocial.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtBaseRetPrevSocial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtBaseRetPrevSocial.BackColorAoSair = System.Drawing.Color.Empty;
            txtBaseRetPrevSocial.CasasDecimais = 2;
            txtBaseRetPrevSocial.EnterToTab = true;
            txtBaseRetPrevSocial.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBaseRetPrevSocial.ForeColor = System.Drawing.Color.Black;
            txtBaseRetPrevSocial.Location = new System.Drawing.Point(415, 194);
            txtBaseRetPrevSocial.Name = "txtBaseRetPrevSocial";
            txtBaseRetPrevSocial.Porcentagem = false;
            txtBaseRetPrevSocial.Size = new System.Drawing.Size(61, 21);
            txtBaseRetPrevSocial.TabIndex = 12;
            txtBaseRetPrevSocial.Text = "0,00";
            txtBaseRetPrevSocial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtBaseRetPrevSocial.UserAlterPercent = false;
            txtBaseRetPrevSocial.Leave += new System.EventHandler(CamposRetencao_Leave);
            // 
            // txtPercRetIRRF
            // 
            txtPercRetIRRF.AceitarEditar = true;
            txtPercRetIRRF.AceitarNegativo = false;
            txtPercRetIRRF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtPercRetIRRF.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtPercRetIRRF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtPercRetIRRF.BackColorAoSair = System.Drawing.Color.Empty;
            txtPercRetIRRF.CasasDecimais = 2;
            txtPercRetIRRF.EnterToTab = true;
            txtPercRetIRRF.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPercRetIRRF.ForeColor = System.Drawing.Color.Black;
            txtPercRetIRRF.Location = new System.Drawing.Point(301, 167);
            txtPercRetIRRF.MaxLength = 6;
            txtPercRetIRRF.Name = "txtPercRetIRRF";
            txtPercRetIRRF.Porcentagem = false;
            txtPercRetIRRF.Size = new System.Drawing.Size(40, 21);
            txtPercRetIRRF.TabIndex = 4;
            txtPercRetIRRF.Text = "0,00";
            txtPercRetIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPercRetIRRF.UserAlterPercent = false;
            txtPercRetIRRF.Leave += new System.EventHandler(CamposPorcentagemRetencao_Leave);
            // 
            // txtValRetIRRF
            // 
            txtValRetIRRF.AceitarEditar = true;
            txtValRetIRRF.AceitarNegativo = false;
            txtValRetIRRF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtValRetIRRF.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtValRetIRRF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtValRetIRRF.BackColorAoSair = System.Drawing.Color.Empty;
            txtValRetIRRF.CasasDecimais = 2;
            txtValRetIRRF.EnterToTab = true;
            txtValRetIRRF.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtValRetIRRF.ForeColor = System.Drawing.Color.Black;
            txtValRetIRRF.Location = new System.Drawing.Point(415, 167);
            txtValRetIRRF.Name = "txtValRetIRRF";
            txtValRetIRRF.Porcentagem = false;
            txtValRetIRRF.Size = new System.Drawing.Size(61, 21);
            txtValRetIRRF.TabIndex = 11;
            txtValRetIRRF.Text = "0,00";
            txtValRetIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValRetIRRF.UserAlterPercent = false;
            txtValRetIRRF.Leave += new System.EventHandler(CamposRetencao_Leave);
            // 
            // txtPercBaseCalcIRRF
            // 
            txtPercBaseCalcIRRF.AceitarEditar = true;
            txtPercBaseCalcIRRF.AceitarNegativo = false;
            txtPercBaseCalcIRRF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtPercBaseCalcIRRF.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtPercBaseCalcIRRF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtPercBaseCalcIRRF.BackColorAoSair = System.Drawing.Color.Empty;
            txtPercBaseCalcIRRF.CasasDecimais = 2;
            txtPercBaseCalcIRRF.EnterToTab = true;
            txtPercBaseCalcIRRF.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPercBaseCalcIRRF.ForeColor = System.Drawing.Color.Black;
            txtPercBaseCalcIRRF.Location = new System.Drawing.Point(301, 140);
            txtPercBaseCalcIRRF.MaxLength = 6;
            txtPercBaseCalcIRRF.Name = "txtPercBaseCalcIRRF";
            txtPercBaseCalcIRRF.Porcentagem = false;
            txtPercBaseCalcIRRF.Size = new System.Drawing.Size(40, 21);
            txtPercBaseCalcIRRF.TabIndex = 3;
            txtPercBaseCalcIRRF.Text = "0,00";
            txtPercBaseCalcIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPercBaseCalcIRRF.UserAlterPercent = false;
            txtPercBaseCalcIRRF.Leave += new System.EventHandler(CamposPorcentagemRetencao_Leave);
            // 
            // txtBaseCalcIRRF
            // 
            txtBaseCalcIRRF.AceitarEditar = true;
            txtBaseCalcIRRF.AceitarNegativo = false;
            txtBaseCalcIRRF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtBaseCalcIRRF.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtBaseCalcIRRF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtBaseCalcIRRF.BackColorAoSair = System.Drawing.Color.Empty;
            txtBaseCalcIRRF.CasasDecimais = 2;
            txtBaseCalcIRRF.EnterToTab = true;
            txtBaseCalcIRRF.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtBaseCalcIRRF.ForeColor = System.Drawing.Color.Black;
            txtBaseCalcIRRF.Location = new System.Drawing.Point(415, 140);
            txtBaseCalcIRRF.Name = "txtBaseCalcIRRF";
            txtBaseCalcIRRF.Porcentagem = false;
            txtBaseCalcIRRF.Size = new System.Drawing.Size(61, 21);
            txtBaseCalcIRRF.TabIndex = 10;
            txtBaseCalcIRRF.Text = "0,00";
            txtBaseCalcIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtBaseCalcIRRF.UserAlterPercent = false;
            txtBaseCalcIRRF.Leave += new System.EventHandler(CamposRetencao_Leave);
            // 
            // txtPercRetCSLL
            // 
            txtPercRetCSLL.AceitarEditar = true;
            txtPercRetCSLL.AceitarNegativo = false;
            txtPercRetCSLL.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtPercRetCSLL.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtPercRetCSLL.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtPercRetCSLL.BackColorAoSair = System.Drawing.Color.Empty;
            txtPercRetCSLL.CasasDecimais = 2;
            txtPercRetCSLL.EnterToTab = true;
            txtPercRetCSLL.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPercRetCSLL.ForeColor = System.Drawing.Color.Black;
            txtPercRetCSLL.Location = new System.Drawing.Point(301, 86);
            txtPercRetCSLL.MaxLength = 6;
            txtPercRetCSLL.Name = "txtPercRetCSLL";
            txtPercRetCSLL.Porcentagem = false;
            txtPercRetCSLL.Size = new System.Drawing.Size(40, 21);
            txtPercRetCSLL.TabIndex = 2;
            txtPercRetCSLL.Text = "0,00";
            txtPercRetCSLL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPercRetCSLL.UserAlterPercent = false;
            txtPercRetCSLL.Leave += new System.EventHandler(CamposPorcentagemRetencao_Leave);
            // 
            // txtPercRetPIS
            // 
            txtPercRetPIS.AceitarEditar = true;
            txtPercRetPIS.AceitarNegativo = false;
            txtPercRetPIS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtPercRetPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtPercRetPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtPercRetPIS.BackColorAoSair = System.Drawing.Color.Empty;
            txtPercRetPIS.CasasDecimais = 2;
            txtPercRetPIS.EnterToTab = true;
            txtPercRetPIS.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtPercRetPIS.ForeColor = System.Drawing.Color.Black;
            txtPercRetPIS.Location = new System.Drawing.Point(301, 32);
            txtPercRetPIS.MaxLength = 6;
            txtPercRetPIS.Name = "txtPercRetPIS";
            txtPercRetPIS.Porcentagem = false;
            txtPercRetPIS.Size = new System.Drawing.Size(40, 21);
            txtPercRetPIS.TabIndex = 0;
            txtPercRetPIS.Text = "0,00";
            txtPercRetPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtPercRetPIS.UserAlterPercent = false;
            txtPercRetPIS.Leave += new System.EventHandler(CamposPorcentagemRetencao_Leave);
            // 
            // txtValRetCSLL
            // 
            txtValRetCSLL.AceitarEditar = true;
            txtValRetCSLL.AceitarNegativo = false;
            txtValRetCSLL.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtValRetCSLL.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtValRetCSLL.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtValRetCSLL.BackColorAoSair = System.Drawing.Color.Empty;
            txtValRetCSLL.CasasDecimais = 2;
            txtValRetCSLL.EnterToTab = true;
            txtValRetCSLL.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtValRetCSLL.ForeColor = System.Drawing.Color.Black;
            txtValRetCSLL.Location = new System.Drawing.Point(415, 86);
            txtValRetCSLL.Name = "txtValRetCSLL";
            txtValRetCSLL.Porcentagem = false;
            txtValRetCSLL.Size = new System.Drawing.Size(61, 21);
            txtValRetCSLL.TabIndex = 9;
            txtValRetCSLL.Text = "0,00";
            txtValRetCSLL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValRetCSLL.UserAlterPercent = false;
            txtValRetCSLL.Leave += new System.EventHandler(CamposRetencao_Leave);
            // 
            // txtValRetPIS
            // 
            txtValRetPIS.AceitarEditar = true;
            txtValRetPIS.AceitarNegativo = false;
            txtValRetPIS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            txtValRetPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtValRetPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtValRetPIS.BackColorAoSair = System.Drawing.Color.Empty;
            txtValRetPIS.CasasDecimais = 2;
            txtValRetPIS.EnterToTab = true;
            txtValRetPIS.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtValRetPIS.ForeColor = System.Drawing.Color.Black;
            txtValRetPIS.Location = new System.Drawing.Point(415, 32);
            txtValRetPIS.Name = "txtValRetPIS";
            txtValRetPIS.Porcentagem = false;
            txtValRetPIS.Size = new System.Drawing.Size(61, 21);
            txtValRetPIS.TabIndex = 7;
            txtValRetPIS.Text = "0,00";
            txtValRetPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtValRetPIS.UserAlterPercent = false;
        }

    }
}
