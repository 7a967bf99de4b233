using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
	public partial class frmNFServico : Form
	{
        private void InitializeComponentPart3()
        {
            this.txtCOFINSServ.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCOFINSServ.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCOFINSServ.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCOFINSServ.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCOFINSServ.CasasDecimais = ((short)(2));
            this.txtCOFINSServ.EnterToTab = true;
            this.txtCOFINSServ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCOFINSServ.ForeColor = System.Drawing.Color.Black;
            this.txtCOFINSServ.Location = new System.Drawing.Point(463, 59);
            this.txtCOFINSServ.Name = "txtCOFINSServ";
            this.txtCOFINSServ.Porcentagem = false;
            this.txtCOFINSServ.Size = new System.Drawing.Size(100, 21);
            this.txtCOFINSServ.TabIndex = 33;
            this.txtCOFINSServ.Text = "0,00";
            this.txtCOFINSServ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCOFINSServ.UserAlterPercent = false;
            // 
            // txtPISServ
            // 
            this.txtPISServ.AceitarEditar = true;
            this.txtPISServ.AceitarNegativo = false;
            this.txtPISServ.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPISServ.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPISServ.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPISServ.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPISServ.CasasDecimais = ((short)(2));
            this.txtPISServ.EnterToTab = true;
            this.txtPISServ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPISServ.ForeColor = System.Drawing.Color.Black;
            this.txtPISServ.Location = new System.Drawing.Point(463, 32);
            this.txtPISServ.Name = "txtPISServ";
            this.txtPISServ.Porcentagem = false;
            this.txtPISServ.Size = new System.Drawing.Size(100, 21);
            this.txtPISServ.TabIndex = 32;
            this.txtPISServ.Text = "0,00";
            this.txtPISServ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPISServ.UserAlterPercent = false;
            // 
            // txtTotISS
            // 
            this.txtTotISS.AceitarEditar = true;
            this.txtTotISS.AceitarNegativo = false;
            this.txtTotISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotISS.CasasDecimais = ((short)(2));
            this.txtTotISS.EnterToTab = true;
            this.txtTotISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotISS.ForeColor = System.Drawing.Color.Black;
            this.txtTotISS.Location = new System.Drawing.Point(144, 113);
            this.txtTotISS.Name = "txtTotISS";
            this.txtTotISS.Porcentagem = false;
            this.txtTotISS.Size = new System.Drawing.Size(100, 21);
            this.txtTotISS.TabIndex = 31;
            this.txtTotISS.Text = "0,00";
            this.txtTotISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotISS.UserAlterPercent = false;
            // 
            // txtBaseCalcISS
            // 
            this.txtBaseCalcISS.AceitarEditar = true;
            this.txtBaseCalcISS.AceitarNegativo = false;
            this.txtBaseCalcISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalcISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBaseCalcISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtBaseCalcISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalcISS.CasasDecimais = ((short)(2));
            this.txtBaseCalcISS.EnterToTab = true;
            this.txtBaseCalcISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalcISS.ForeColor = System.Drawing.Color.Black;
            this.txtBaseCalcISS.Location = new System.Drawing.Point(144, 59);
            this.txtBaseCalcISS.Name = "txtBaseCalcISS";
            this.txtBaseCalcISS.Porcentagem = false;
            this.txtBaseCalcISS.Size = new System.Drawing.Size(100, 21);
            this.txtBaseCalcISS.TabIndex = 29;
            this.txtBaseCalcISS.Text = "0,00";
            this.txtBaseCalcISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalcISS.UserAlterPercent = false;
            // 
            // tpRetTributos
            // 
            this.tpRetTributos.Controls.Add(this.pagina5);
            this.tpRetTributos.Name = "tpRetTributos";
            this.tpRetTributos.Size = new System.Drawing.Size(762, 448);
            this.tpRetTributos.Text = "Retenção de Tributos";
            // 
            // pagina5
            // 
            this.pagina5.Controls.Add(this.gpF600);
            this.pagina5.Controls.Add(this.label56);
            this.pagina5.Controls.Add(this.label57);
            this.pagina5.Controls.Add(this.label58);
            this.pagina5.Controls.Add(this.label59);
            this.pagina5.Controls.Add(this.label60);
            this.pagina5.Controls.Add(this.label61);
            this.pagina5.Controls.Add(this.label33);
            this.pagina5.Controls.Add(this.label23);
            this.pagina5.Controls.Add(this.label19);
            this.pagina5.Controls.Add(this.label21);
            this.pagina5.Controls.Add(this.label14);
            this.pagina5.Controls.Add(this.label5);
            this.pagina5.Controls.Add(this.label69);
            this.pagina5.Controls.Add(this.label44);
            this.pagina5.Controls.Add(this.label68);
            this.pagina5.Controls.Add(this.label37);
            this.pagina5.Controls.Add(this.label67);
            this.pagina5.Controls.Add(this.label41);
            this.pagina5.Controls.Add(this.label66);
            this.pagina5.Controls.Add(this.label36);
            this.pagina5.Controls.Add(this.label63);
            this.pagina5.Controls.Add(this.label40);
            this.pagina5.Controls.Add(this.label35);
            this.pagina5.Controls.Add(this.label52);
            this.pagina5.Controls.Add(this.label39);
            this.pagina5.Controls.Add(this.label34);
            this.pagina5.Controls.Add(this.label3);
            this.pagina5.Controls.Add(this.label62);
            this.pagina5.Controls.Add(this.txtPercRetPrevSocial);
            this.pagina5.Controls.Add(this.txtRetPrevSocial);
            this.pagina5.Controls.Add(this.txtPercRetCOFINS);
            this.pagina5.Controls.Add(this.txtValRetCOFINS);
            this.pagina5.Controls.Add(this.txtPercBaseRetPrevSocial);
            this.pagina5.Controls.Add(this.txtBaseRetPrevSocial);
            this.pagina5.Controls.Add(this.txtPercRetIRRF);
            this.pagina5.Controls.Add(this.txtValRetIRRF);
            this.pagina5.Controls.Add(this.txtPercBaseCalcIRRF);
            this.pagina5.Controls.Add(this.txtBaseCalcIRRF);
            this.pagina5.Controls.Add(this.txtPercRetCSLL);
            this.pagina5.Controls.Add(this.txtPercRetPIS);
            this.pagina5.Controls.Add(this.txtValRetCSLL);
            this.pagina5.Controls.Add(this.txtValRetPIS);
            this.pagina5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina5.Location = new System.Drawing.Point(0, 0);
            this.pagina5.Name = "pagina5";
            this.pagina5.Padding = new System.Windows.Forms.Padding(32);
            this.pagina5.Size = new System.Drawing.Size(762, 448);
            this.pagina5.TabIndex = 38;
            // 
            // gpF600
            // 
            this.gpF600.Controls.Add(this.txtCOD_REC);
            this.gpF600.Controls.Add(this.cboIND_DEC);
            this.gpF600.Controls.Add(this.cboIND_NAT_REC);
            this.gpF600.Controls.Add(this.cboIND_NAT_RET);
            this.gpF600.Controls.Add(this.label17);
            this.gpF600.Controls.Add(this.label26);
            this.gpF600.Controls.Add(this.label16);
            this.gpF600.Controls.Add(this.label15);
            this.gpF600.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpF600.Location = new System.Drawing.Point(32, 262);
            this.gpF600.Name = "gpF600";
            this.gpF600.Size = new System.Drawing.Size(698, 154);
            this.gpF600.TabIndex = 30;
            this.gpF600.Text = "Detalhes para preenchimento do SPED Contribuições - Registro F600: Contribuição R" +
    "etida na Fonte";
            // 
            // txtCOD_REC
            // 
            this.txtCOD_REC.AceitarEditar = true;
            this.txtCOD_REC.AceitarVazio = true;
            this.txtCOD_REC.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCOD_REC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCOD_REC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCOD_REC.DisableCaret = false;
            this.txtCOD_REC.DisableSelection = false;
            this.txtCOD_REC.EnterToTab = true;
            this.txtCOD_REC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCOD_REC.Location = new System.Drawing.Point(296, 119);
            this.txtCOD_REC.MaxLength = 4;
            this.txtCOD_REC.Name = "txtCOD_REC";
            this.txtCOD_REC.Size = new System.Drawing.Size(90, 21);
            this.txtCOD_REC.TabIndex = 33;
            // 
            // cboIND_DEC
            // 
            this.cboIND_DEC.AceitarIndiceZero = true;
            this.cboIND_DEC.AceitarVazio = false;
            this.cboIND_DEC.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboIND_DEC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboIND_DEC.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboIND_DEC.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboIND_DEC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIND_DEC.EnterToTab = true;
            this.cboIND_DEC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIND_DEC.FormattingEnabled = true;
            this.cboIND_DEC.Items.AddRange(new object[] {
            "0 - Beneficiária da Retenção/Recolhimento",
            "1 - Responsável pelo Recolhimento"});
            this.cboIND_DEC.Location = new System.Drawing.Point(296, 92);
            this.cboIND_DEC.Name = "cboIND_DEC";
            this.cboIND_DEC.Size = new System.Drawing.Size(376, 21);
            this.cboIND_DEC.TabIndex = 32;
            // 
            // cboIND_NAT_REC
            // 
            this.cboIND_NAT_REC.AceitarIndiceZero = true;
            this.cboIND_NAT_REC.AceitarVazio = false;
            this.cboIND_NAT_REC.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboIND_NAT_REC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboIND_NAT_REC.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboIND_NAT_REC.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboIND_NAT_REC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIND_NAT_REC.EnterToTab = true;
            this.cboIND_NAT_REC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIND_NAT_REC.FormattingEnabled = true;
            this.cboIND_NAT_REC.Items.AddRange(new object[] {
            "0 - Receita de Natureza Não Cumulativa",
            "1 - Receita de Natureza Cumulativa"});
            this.cboIND_NAT_REC.Location = new System.Drawing.Point(296, 65);
            this.cboIND_NAT_REC.Name = "cboIND_NAT_REC";
            this.cboIND_NAT_REC.Size = new System.Drawing.Size(376, 21);
            this.cboIND_NAT_REC.TabIndex = 31;
            // 
            // cboIND_NAT_RET
            // 
            this.cboIND_NAT_RET.AceitarIndiceZero = true;
            this.cboIND_NAT_RET.AceitarVazio = false;
            this.cboIND_NAT_RET.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboIND_NAT_RET.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboIND_NAT_RET.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboIND_NAT_RET.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboIND_NAT_RET.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIND_NAT_RET.EnterToTab = true;
            this.cboIND_NAT_RET.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboIND_NAT_RET.FormattingEnabled = true;
            this.cboIND_NAT_RET.Items.AddRange(new object[] {
            "01 - Retenção por Órgãos, Autarquias e Fundações Federais",
            "02 - Retenção por outras Entidades da Administração Pública Federal",
            "03 - Retenção por Pessoas Jurídicas de Direito Privado",
            "04 - Recolhimento por Sociedade Cooperativa",
            "05 - Retenção por Fabricante de Máquinas e Veículos",
            "99 - Outras Retenções"});
            this.cboIND_NAT_RET.Location = new System.Drawing.Point(296, 38);
            this.cboIND_NAT_RET.Name = "cboIND_NAT_RET";
            this.cboIND_NAT_RET.Size = new System.Drawing.Size(376, 21);
            this.cboIND_NAT_RET.TabIndex = 30;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(192, 122);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(98, 13);
            this.label17.TabIndex = 40;
            this.label17.Text = "Código da Receita:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(31, 95);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(259, 13);
            this.label26.TabIndex = 39;
            this.label26.Text = "Indicador da condição da pessoa jurídica declarante:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(120, 68);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(170, 13);
            this.label16.TabIndex = 38;
            this.label16.Text = "Indicador da Natureza da Receita:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(65, 41);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(225, 13);
            this.label15.TabIndex = 37;
            this.label15.Text = "Indicador de Natureza da Retenção na Fonte:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(132, 197);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(163, 13);
            this.label56.TabIndex = 37;
            this.label56.Text = "Retenção da Previdência Social:";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(42, 170);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(253, 13);
            this.label57.TabIndex = 36;
            this.label57.Text = "Base de Cálculo da retenção da Previdência Social:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(189, 143);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(106, 13);
            this.label58.TabIndex = 35;
            this.label58.Text = "Valor retido do IRRF:";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(166, 116);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(129, 13);
            this.label59.TabIndex = 34;
            this.label59.Text = "Base de cálculo do IRRF:";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(188, 89);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(107, 13);
            this.label60.TabIndex = 33;
            this.label60.Text = "Valor retido de CSLL:";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(175, 62);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(120, 13);
            this.label61.TabIndex = 32;
            this.label61.Text = "Valor retido de COFINS:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.DimGray;
            this.label33.Location = new System.Drawing.Point(394, 198);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(21, 13);
            this.label33.TabIndex = 31;
            this.label33.Text = "R$";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.DimGray;
            this.label23.Location = new System.Drawing.Point(394, 171);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 13);
            this.label23.TabIndex = 31;
            this.label23.Text = "R$";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.DimGray;
            this.label19.Location = new System.Drawing.Point(394, 117);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 13);
            this.label19.TabIndex = 31;
            this.label19.Text = "R$";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.DimGray;
            this.label21.Location = new System.Drawing.Point(394, 144);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(21, 13);
            this.label21.TabIndex = 31;
            this.label21.Text = "R$";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(394, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 13);
            this.label14.TabIndex = 31;
            this.label14.Text = "R$";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.DimGray;
            this.label5.Location = new System.Drawing.Point(394, 63);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(21, 13);
            this.label5.TabIndex = 31;
            this.label5.Text = "R$";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.DimGray;
            this.label69.Location = new System.Drawing.Point(366, 198);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(19, 13);
            this.label69.TabIndex = 31;
            this.label69.Text = "ou";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.DimGray;
            this.label44.Location = new System.Drawing.Point(366, 117);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(19, 13);
            this.label44.TabIndex = 31;
            this.label44.Text = "ou";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.ForeColor = System.Drawing.Color.DimGray;
            this.label68.Location = new System.Drawing.Point(366, 144);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(19, 13);
            this.label68.TabIndex = 31;
            this.label68.Text = "ou";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.DimGray;
            this.label37.Location = new System.Drawing.Point(366, 63);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(19, 13);
            this.label37.TabIndex = 31;
            this.label37.Text = "ou";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.DimGray;
            this.label67.Location = new System.Drawing.Point(342, 198);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(15, 13);
            this.label67.TabIndex = 31;
            this.label67.Text = "%";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.DimGray;
            this.label41.Location = new System.Drawing.Point(342, 117);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(15, 13);
            this.label41.TabIndex = 31;
            this.label41.Text = "%";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.DimGray;
            this.label66.Location = new System.Drawing.Point(342, 144);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(15, 13);
            this.label66.TabIndex = 31;
            this.label66.Text = "%";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.DimGray;
            this.label36.Location = new System.Drawing.Point(342, 63);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(15, 13);
            this.label36.TabIndex = 31;
            this.label36.Text = "%";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.DimGray;
            this.label63.Location = new System.Drawing.Point(366, 171);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(19, 13);
            this.label63.TabIndex = 31;
            this.label63.Text = "ou";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.DimGray;
            this.label40.Location = new System.Drawing.Point(366, 90);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(19, 13);
            this.label40.TabIndex = 31;
            this.label40.Text = "ou";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.DimGray;
            this.label35.Location = new System.Drawing.Point(366, 36);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(19, 13);
            this.label35.TabIndex = 31;
            this.label35.Text = "ou";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ForeColor = System.Drawing.Color.DimGray;
            this.label52.Location = new System.Drawing.Point(342, 171);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(15, 13);
            this.label52.TabIndex = 31;
            this.label52.Text = "%";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.DimGray;
            this.label39.Location = new System.Drawing.Point(342, 90);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(15, 13);
            this.label39.TabIndex = 31;
            this.label39.Text = "%";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.DimGray;
            this.label34.Location = new System.Drawing.Point(342, 36);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(15, 13);
            this.label34.TabIndex = 31;
            this.label34.Text = "%";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.DimGray;
            this.label3.Location = new System.Drawing.Point(394, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 13);
            this.label3.TabIndex = 31;
            this.label3.Text = "R$";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(197, 35);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(98, 13);
            this.label62.TabIndex = 31;
            this.label62.Text = "Valor retido de PIS:";
            // 
            // txtPercRetPrevSocial
            // 
            this.txtPercRetPrevSocial.AceitarEditar = true;
            this.txtPercRetPrevSocial.AceitarNegativo = false;
            this.txtPercRetPrevSocial.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPercRetPrevSocial.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPercRetPrevSocial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPercRetPrevSocial.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPercRetPrevSocial.CasasDecimais = ((short)(2));
            this.txtPercRetPrevSocial.EnterToTab = true;
            this.txtPercRetPrevSocial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercRetPrevSocial.ForeColor = System.Drawing.Color.Black;
            this.txtPercRetPrevSocial.Location = new System.Drawing.Point(301, 194);
            this.txtPercRetPrevSocial.MaxLength = 6;
            this.txtPercRetPrevSocial.Name = "txtPercRetPrevSocial";
            this.txtPercRetPrevSocial.Porcentagem = false;
            this.txtPercRetPrevSocial.Size = new System.Drawing.Size(40, 21);
            this.txtPercRetPrevSocial.TabIndex = 6;
            this.txtPercRetPrevSocial.Text = "0,00";
            this.txtPercRetPrevSocial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercRetPrevSocial.UserAlterPercent = false;
            this.txtPercRetPrevSocial.Leave += new System.EventHandler(this.CamposPorcentagemRetencao_Leave);
            // 
            // txtRetPrevSocial
            // 
            this.txtRetPrevSocial.AceitarEditar = true;
            this.txtRetPrevSocial.AceitarNegativo = false;
            this.txtRetPrevSocial.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtRetPrevSocial.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtRetPrevSocial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtRetPrevSocial.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetPrevSocial.CasasDecimais = ((short)(2));
            this.txtRetPrevSocial.EnterToTab = true;
            this.txtRetPrevSocial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetPrevSocial.ForeColor = System.Drawing.Color.Black;
            this.txtRetPrevSocial.Location = new System.Drawing.Point(415, 194);
            this.txtRetPrevSocial.Name = "txtRetPrevSocial";
            this.txtRetPrevSocial.Porcentagem = false;
            this.txtRetPrevSocial.Size = new System.Drawing.Size(61, 21);
            this.txtRetPrevSocial.TabIndex = 13;
            this.txtRetPrevSocial.Text = "0,00";
            this.txtRetPrevSocial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetPrevSocial.UserAlterPercent = false;
            this.txtRetPrevSocial.Leave += new System.EventHandler(this.CamposRetencao_Leave);
            // 
            // txtPercRetCOFINS
            // 
            this.txtPercRetCOFINS.AceitarEditar = true;
            this.txtPercRetCOFINS.AceitarNegativo = false;
            this.txtPercRetCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPercRetCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPercRetCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPercRetCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPercRetCOFINS.CasasDecimais = ((short)(2));
            this.txtPercRetCOFINS.EnterToTab = true;
            this.txtPercRetCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercRetCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtPercRetCOFINS.Location = new System.Drawing.Point(301, 59);
            this.txtPercRetCOFINS.MaxLength = 6;
            this.txtPercRetCOFINS.Name = "txtPercRetCOFINS";
            this.txtPercRetCOFINS.Porcentagem = false;
            this.txtPercRetCOFINS.Size = new System.Drawing.Size(40, 21);
            this.txtPercRetCOFINS.TabIndex = 1;
            this.txtPercRetCOFINS.Text = "0,00";
            this.txtPercRetCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercRetCOFINS.UserAlterPercent = false;
            this.txtPercRetCOFINS.Leave += new System.EventHandler(this.CamposPorcentagemRetencao_Leave);
            // 
            // txtValRetCOFINS
            // 
            this.txtValRetCOFINS.AceitarEditar = true;
            this.txtValRetCOFINS.AceitarNegativo = false;
            this.txtValRetCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValRetCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValRetCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValRetCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValRetCOFINS.CasasDecimais = ((short)(2));
            this.txtValRetCOFINS.EnterToTab = true;
            this.txtValRetCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValRetCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtValRetCOFINS.Location = new System.Drawing.Point(415, 59);
            this.txtValRetCOFINS.Name = "txtValRetCOFINS";
            this.txtValRetCOFINS.Porcentagem = false;
            this.txtValRetCOFINS.Size = new System.Drawing.Size(61, 21);
            this.txtValRetCOFINS.TabIndex = 8;
            this.txtValRetCOFINS.Text = "0,00";
            this.txtValRetCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValRetCOFINS.UserAlterPercent = false;
            this.txtValRetCOFINS.Leave += new System.EventHandler(this.CamposRetencao_Leave);
            // 
            // txtPercBaseRetPrevSocial
            // 
            this.txtPercBaseRetPrevSocial.AceitarEditar = true;
            this.txtPercBaseRetPrevSocial.AceitarNegativo = false;
            this.txtPercBaseRetPrevSocial.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPercBaseRetPrevSocial.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPercBaseRetPrevSocial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPercBaseRetPrevSocial.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPercBaseRetPrevSocial.CasasDecimais = ((short)(2));
            this.txtPercBaseRetPrevSocial.EnterToTab = true;
            this.txtPercBaseRetPrevSocial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercBaseRetPrevSocial.ForeColor = System.Drawing.Color.Black;
            this.txtPercBaseRetPrevSocial.Location = new System.Drawing.Point(301, 167);
            this.txtPercBaseRetPrevSocial.MaxLength = 6;
            this.txtPercBaseRetPrevSocial.Name = "txtPercBaseRetPrevSocial";
            this.txtPercBaseRetPrevSocial.Porcentagem = false;
            this.txtPercBaseRetPrevSocial.Size = new System.Drawing.Size(40, 21);
            this.txtPercBaseRetPrevSocial.TabIndex = 5;
            this.txtPercBaseRetPrevSocial.Text = "0,00";
            this.txtPercBaseRetPrevSocial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercBaseRetPrevSocial.UserAlterPercent = false;
            this.txtPercBaseRetPrevSocial.Leave += new System.EventHandler(this.CamposPorcentagemRetencao_Leave);
            // 
            // txtBaseRetPrevSocial
            // 
            this.txtBaseRetPrevSocial.AceitarEditar = true;
            this.txtBaseRetPrevSocial.AceitarNegativo = false;
            this.txtBaseRetPrevSocial.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseRetPrevSocial.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBaseRetPrevSocial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtBaseRetPrevSocial.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseRetPrevSocial.CasasDecimais = ((short)(2));
            this.txtBaseRetPrevSocial.EnterToTab = true;
            this.txtBaseRetPrevSocial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseRetPrevSocial.ForeColor = System.Drawing.Color.Black;
            this.txtBaseRetPrevSocial.Location = new System.Drawing.Point(415, 167);
            this.txtBaseRetPrevSocial.Name = "txtBaseRetPrevSocial";
            this.txtBaseRetPrevSocial.Porcentagem = false;
            this.txtBaseRetPrevSocial.Size = new System.Drawing.Size(61, 21);
            this.txtBaseRetPrevSocial.TabIndex = 12;
            this.txtBaseRetPrevSocial.Text = "0,00";
            this.txtBaseRetPrevSocial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseRetPrevSocial.UserAlterPercent = false;
            this.txtBaseRetPrevSocial.Leave += new System.EventHandler(this.CamposRetencao_Leave);
            // 
            // txtPercRetIRRF
            // 
            this.txtPercRetIRRF.AceitarEditar = true;
            this.txtPercRetIRRF.AceitarNegativo = false;
            this.txtPercRetIRRF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPercRetIRRF.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPercRetIRRF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPercRetIRRF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPercRetIRRF.CasasDecimais = ((short)(2));
            this.txtPercRetIRRF.EnterToTab = true;
            this.txtPercRetIRRF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercRetIRRF.ForeColor = System.Drawing.Color.Black;
            this.txtPercRetIRRF.Location = new System.Drawing.Point(301, 140);
            this.txtPercRetIRRF.MaxLength = 6;
            this.txtPercRetIRRF.Name = "txtPercRetIRRF";
            this.txtPercRetIRRF.Porcentagem = false;
            this.txtPercRetIRRF.Size = new System.Drawing.Size(40, 21);
            this.txtPercRetIRRF.TabIndex = 4;
            this.txtPercRetIRRF.Text = "0,00";
            this.txtPercRetIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercRetIRRF.UserAlterPercent = false;
            this.txtPercRetIRRF.Leave += new System.EventHandler(this.CamposPorcentagemRetencao_Leave);
            // 
            // txtValRetIRRF
            // 
            this.txtValRetIRRF.AceitarEditar = true;
            this.txtValRetIRRF.AceitarNegativo = false;
            this.txtValRetIRRF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValRetIRRF.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValRetIRRF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValRetIRRF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValRetIRRF.CasasDecimais = ((short)(2));
            this.txtValRetIRRF.EnterToTab = true;
            this.txtValRetIRRF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValRetIRRF.ForeColor = System.Drawing.Color.Black;
            this.txtValRetIRRF.Location = new System.Drawing.Point(415, 140);
            this.txtValRetIRRF.Name = "txtValRetIRRF";
            this.txtValRetIRRF.Porcentagem = false;
            this.txtValRetIRRF.Size = new System.Drawing.Size(61, 21);
            this.txtValRetIRRF.TabIndex = 11;
            this.txtValRetIRRF.Text = "0,00";
            this.txtValRetIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValRetIRRF.UserAlterPercent = false;
            this.txtValRetIRRF.Leave += new System.EventHandler(this.CamposRetencao_Leave);
            // 
            // txtPercBaseCalcIRRF
            // 
            this.txtPercBaseCalcIRRF.AceitarEditar = true;
            this.txtPercBaseCalcIRRF.AceitarNegativo = false;
            this.txtPercBaseCalcIRRF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPercBaseCalcIRRF.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPercBaseCalcIRRF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPercBaseCalcIRRF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPercBaseCalcIRRF.CasasDecimais = ((short)(2));
            this.txtPercBaseCalcIRRF.EnterToTab = true;
            this.txtPercBaseCalcIRRF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercBaseCalcIRRF.ForeColor = System.Drawing.Color.Black;
            this.txtPercBaseCalcIRRF.Location = new System.Drawing.Point(301, 113);
            this.txtPercBaseCalcIRRF.MaxLength = 6;
            this.txtPercBaseCalcIRRF.Name = "txtPercBaseCalcIRRF";
            this.txtPercBaseCalcIRRF.Porcentagem = false;
            this.txtPercBaseCalcIRRF.Size = new System.Drawing.Size(40, 21);
            this.txtPercBaseCalcIRRF.TabIndex = 3;
            this.txtPercBaseCalcIRRF.Text = "0,00";
            this.txtPercBaseCalcIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercBaseCalcIRRF.UserAlterPercent = false;
            this.txtPercBaseCalcIRRF.Leave += new System.EventHandler(this.CamposPorcentagemRetencao_Leave);
            // 
            // txtBaseCalcIRRF
            // 
            this.txtBaseCalcIRRF.AceitarEditar = true;
            this.txtBaseCalcIRRF.AceitarNegativo = false;
            this.txtBaseCalcIRRF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalcIRRF.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtBaseCalcIRRF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtBaseCalcIRRF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalcIRRF.CasasDecimais = ((short)(2));
            this.txtBaseCalcIRRF.EnterToTab = true;
            this.txtBaseCalcIRRF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalcIRRF.ForeColor = System.Drawing.Color.Black;
            this.txtBaseCalcIRRF.Location = new System.Drawing.Point(415, 113);
            this.txtBaseCalcIRRF.Name = "txtBaseCalcIRRF";
            this.txtBaseCalcIRRF.Porcentagem = false;
            this.txtBaseCalcIRRF.Size = new System.Drawing.Size(61, 21);
            this.txtBaseCalcIRRF.TabIndex = 10;
            this.txtBaseCalcIRRF.Text = "0,00";
            this.txtBaseCalcIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalcIRRF.UserAlterPercent = false;
            this.txtBaseCalcIRRF.Leave += new System.EventHandler(this.CamposRetencao_Leave);
            // 
            // txtPercRetCSLL
            // 
            this.txtPercRetCSLL.AceitarEditar = true;
            this.txtPercRetCSLL.AceitarNegativo = false;
            this.txtPercRetCSLL.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPercRetCSLL.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPercRetCSLL.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPercRetCSLL.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPercRetCSLL.CasasDecimais = ((short)(2));
            this.txtPercRetCSLL.EnterToTab = true;
            this.txtPercRetCSLL.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercRetCSLL.ForeColor = System.Drawing.Color.Black;
            this.txtPercRetCSLL.Location = new System.Drawing.Point(301, 86);
            this.txtPercRetCSLL.MaxLength = 6;
            this.txtPercRetCSLL.Name = "txtPercRetCSLL";
            this.txtPercRetCSLL.Porcentagem = false;
            this.txtPercRetCSLL.Size = new System.Drawing.Size(40, 21);
            this.txtPercRetCSLL.TabIndex = 2;
            this.txtPercRetCSLL.Text = "0,00";
            this.txtPercRetCSLL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercRetCSLL.UserAlterPercent = false;
            this.txtPercRetCSLL.Leave += new System.EventHandler(this.CamposPorcentagemRetencao_Leave);
            // 
            // txtPercRetPIS
            // 
            this.txtPercRetPIS.AceitarEditar = true;
            this.txtPercRetPIS.AceitarNegativo = false;
            this.txtPercRetPIS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPercRetPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtPercRetPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtPercRetPIS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPercRetPIS.CasasDecimais = ((short)(2));
            this.txtPercRetPIS.EnterToTab = true;
            this.txtPercRetPIS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPercRetPIS.ForeColor = System.Drawing.Color.Black;
            this.txtPercRetPIS.Location = new System.Drawing.Point(301, 32);
            this.txtPercRetPIS.MaxLength = 6;
            this.txtPercRetPIS.Name = "txtPercRetPIS";
            this.txtPercRetPIS.Porcentagem = false;
            this.txtPercRetPIS.Size = new System.Drawing.Size(40, 21);
            this.txtPercRetPIS.TabIndex = 0;
            this.txtPercRetPIS.Text = "0,00";
            this.txtPercRetPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercRetPIS.UserAlterPercent = false;
            this.txtPercRetPIS.Leave += new System.EventHandler(this.CamposPorcentagemRetencao_Leave);
            // 
            // txtValRetCSLL
            // 
            this.txtValRetCSLL.AceitarEditar = true;
            this.txtValRetCSLL.AceitarNegativo = false;
            this.txtValRetCSLL.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValRetCSLL.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValRetCSLL.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValRetCSLL.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValRetCSLL.CasasDecimais = ((short)(2));
            this.txtValRetCSLL.EnterToTab = true;
            this.txtValRetCSLL.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValRetCSLL.ForeColor = System.Drawing.Color.Black;
            this.txtValRetCSLL.Location = new System.Drawing.Point(415, 86);
            this.txtValRetCSLL.Name = "txtValRetCSLL";
            this.txtValRetCSLL.Porcentagem = false;
            this.txtValRetCSLL.Size = new System.Drawing.Size(61, 21);
            this.txtValRetCSLL.TabIndex = 9;
            this.txtValRetCSLL.Text = "0,00";
            this.txtValRetCSLL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValRetCSLL.UserAlterPercent = false;
            this.txtValRetCSLL.Leave += new System.EventHandler(this.CamposRetencao_Leave);
            // 
            // txtValRetPIS
            // 
            this.txtValRetPIS.AceitarEditar = true;
            this.txtValRetPIS.AceitarNegativo = false;
            this.txtValRetPIS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValRetPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtValRetPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtValRetPIS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValRetPIS.CasasDecimais = ((short)(2));
            this.txtValRetPIS.EnterToTab = true;
            this.txtValRetPIS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValRetPIS.ForeColor = System.Drawing.Color.Black;
            this.txtValRetPIS.Location = new System.Drawing.Point(415, 32);
            this.txtValRetPIS.Name = "txtValRetPIS";
            this.txtValRetPIS.Porcentagem = false;
            this.txtValRetPIS.Size = new System.Drawing.Size(61, 21);
            this.txtValRetPIS.TabIndex = 7;
            this.txtValRetPIS.Text = "0,00";
            this.txtValRetPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValRetPIS.UserAlterPercent = false;
            this.txtValRetPIS.Leave += new System.EventHandler(this.CamposRetencao_Leave);
            // 
            // tpICMS
            // 
            this.tpICMS.Controls.Add(this.pagina3);
            this.tpICMS.Name = "tpICMS";
            this.tpICMS.Size = new System.Drawing.Size(762, 448);
            this.tpICMS.Text = "ICMS";
            // 
            // pagina3
            // 
            this.pagina3.Controls.Add(this.btCalcularNF);
            this.pagina3.Controls.Add(this.label51);
            this.pagina3.Controls.Add(this.label50);
            this.pagina3.Controls.Add(this.label49);
            this.pagina3.Controls.Add(this.label48);
            this.pagina3.Controls.Add(this.label47);
            this.pagina3.Controls.Add(this.label46);
            this.pagina3.Controls.Add(this.label45);
            this.pagina3.Controls.Add(this.label43);
            this.pagina3.Controls.Add(this.label42);
            this.pagina3.Controls.Add(this.label38);
            this.pagina3.Controls.Add(this.label32);
            this.pagina3.Controls.Add(this.label31);
            this.pagina3.Controls.Add(this.label29);
            this.pagina3.Controls.Add(this.label28);
            this.pagina3.Controls.Add(this.txtTotNota);
            this.pagina3.Controls.Add(this.txtOutDesp);
            this.pagina3.Controls.Add(this.txtCOFINS);
            this.pagina3.Controls.Add(this.txtPIS);
            this.pagina3.Controls.Add(this.txtTotIPI);
            this.pagina3.Controls.Add(this.txtTotII);
            this.pagina3.Controls.Add(this.txtTotDesconto);
            this.pagina3.Controls.Add(this.txtTotSeguro);
            this.pagina3.Controls.Add(this.txtTotICMS);
            this.pagina3.Controls.Add(this.txtTotFrete);
            this.pagina3.Controls.Add(this.txtTotProdutos);
            this.pagina3.Controls.Add(this.txtTotICMSST);
            this.pagina3.Controls.Add(this.txtBaseCalcICMSST);
            this.pagina3.Controls.Add(this.txtBaseCalcICMS);
            this.pagina3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina3.Location = new System.Drawing.Point(0, 0);
            this.pagina3.Name = "pagina3";
            this.pagina3.Size = new System.Drawing.Size(762, 448);
            this.pagina3.TabIndex = 29;
            // 
            // btCalcularNF
            // 
            this.btCalcularNF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCalcularNF.Location = new System.Drawing.Point(654, 409);
            this.btCalcularNF.Name = "btCalcularNF";
            this.btCalcularNF.Size = new System.Drawing.Size(88, 23);
            this.btCalcularNF.TabIndex = 30;
            this.btCalcularNF.Text = "Calcular";
            this.btCalcularNF.Click += new System.EventHandler(this.btCalcularNF_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(341, 197);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(75, 13);
            this.label51.TabIndex = 28;
            this.label51.Text = "Total da Nota:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(47, 197);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(91, 13);
            this.label50.TabIndex = 27;
            this.label50.Text = "Outras Despesas:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(367, 170);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(49, 13);
            this.label49.TabIndex = 26;
            this.label49.Text = "COFINS:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(111, 170);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(27, 13);
            this.label48.TabIndex = 25;
            this.label48.Text = "PIS:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(351, 143);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 13);
            this.label47.TabIndex = 24;
            this.label47.Text = "Total do IPI:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(80, 143);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(58, 13);
            this.label46.TabIndex = 23;
            this.label46.Text = "Total do II:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(318, 116);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(98, 13);
            this.label45.TabIndex = 22;
            this.label45.Text = "Total do Desconto:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(52, 116);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(86, 13);
            this.label43.TabIndex = 21;
            this.label43.Text = "Total do Seguro:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(340, 89);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(76, 13);
            this.label42.TabIndex = 20;
            this.label42.Text = "Total do Frete:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(44, 89);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(94, 13);
            this.label38.TabIndex = 19;
            this.label38.Text = "Total de Produtos:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(363, 62);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 13);
            this.label32.TabIndex = 18;
            this.label32.Text = "ICMS ST:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(34, 62);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(104, 13);
            this.label31.TabIndex = 17;
            this.label31.Text = "Base de Cálculo ST:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(380, 35);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(36, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "ICMS:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(51, 35);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(87, 13);
            this.label28.TabIndex = 15;
            this.label28.Text = "Base de Cálculo:";
            // 
            // txtTotNota
            // 
            this.txtTotNota.AceitarEditar = true;
            this.txtTotNota.AceitarNegativo = false;
            this.txtTotNota.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotNota.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtTotNota.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtTotNota.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotNota.CasasDecimais = ((short)(2));
            this.txtTotNota.EnterToTab = true;
            this.txtTotNota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotNota.ForeColor = System.Drawing.Color.Black;
            this.txtTotNota.Location = new System.Drawing.Point(422, 194);
            this.txtTotNota.Name = "txtTotNota";
            this.txtTotNota.Porcentagem = false;
            this.txtTotNota.Size = new System.Drawing.Size(100, 21);
            this.txtTotNota.TabIndex = 13;
            this.txtTotNota.Text = "0,00";
            this.txtTotNota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotNota.UserAlterPercent = false;
            // 
            // txtOutDesp
            // 
            this.txtOutDesp.AceitarEditar = true;
            this.txtOutDesp.AceitarNegativo = false;
            this.txtOutDesp.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtOutDesp.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtOutDesp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtOutDesp.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtOutDesp.CasasDecimais = ((short)(2));
            this.txtOutDesp.EnterToTab = true;
            this.txtOutDesp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOutDesp.ForeColor = System.Drawing.Color.Black;
            this.txtOutDesp.Location = new System.Drawing.Point(144, 194);
            this.txtOutDesp.Name = "txtOutDesp";
            this.txtOutDesp.Porcentagem = false;
            this.txtOutDesp.Size = new System.Drawing.Size(100, 21);
            this.txtOutDesp.TabIndex = 12;
            this.txtOutDesp.Text = "0,00";
            this.txtOutDesp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOutDesp.UserAlterPercent = false;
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
            this.txtCOFINS.EnterToTab = true;
            this.txtCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtCOFINS.Location = new System.Drawing.Point(422, 167);
        }
    }
}
