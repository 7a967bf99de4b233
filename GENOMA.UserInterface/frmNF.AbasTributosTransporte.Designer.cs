namespace GENOMA.UserInterface
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using SolsaLor;

    public partial class frmNF : System.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out ISSQN, withholding and transport tabs; weights use three decimals, quantity
        /// none.
        /// </summary>
        private void InitializeComponentPart3()
        {
                
            // 
            // txtBaseCalcICMSST
            // 

            this.txtBaseCalcICMSST.Location = new System.Drawing.Point(144, 59);
            this.txtBaseCalcICMSST.Name = "txtBaseCalcICMSST";
            this.txtBaseCalcICMSST.Porcentagem = false;
            this.txtBaseCalcICMSST.Size = new System.Drawing.Size(100, 21);
            this.txtBaseCalcICMSST.TabIndex = 2;
            this.txtBaseCalcICMSST.Text = "0,00";
            this.txtBaseCalcICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalcICMSST.UserAlterPercent = false;

                
            // 
            // txtBaseCalcICMS
            // 

            this.txtBaseCalcICMS.AceitarEditar = true;
            this.txtBaseCalcICMS.AceitarNegativo = false;
            this.txtBaseCalcICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalcICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBaseCalcICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBaseCalcICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalcICMS.CasasDecimais = ((short)(2));
            this.txtBaseCalcICMS.EnterToTab = true;
            this.txtBaseCalcICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalcICMS.ForeColor = System.Drawing.Color.Black;
            this.txtBaseCalcICMS.Location = new System.Drawing.Point(144, 32);
            this.txtBaseCalcICMS.Name = "txtBaseCalcICMS";
            this.txtBaseCalcICMS.Porcentagem = false;
            this.txtBaseCalcICMS.Size = new System.Drawing.Size(100, 21);
            this.txtBaseCalcICMS.TabIndex = 0;
            this.txtBaseCalcICMS.Text = "0,00";
            this.txtBaseCalcICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalcICMS.UserAlterPercent = false;
                
            // 
            // tpISSQN
            // 
            this.tpISSQN.Controls.Add(this.pagina4);
            this.tpISSQN.Name = "tpISSQN";
            this.tpISSQN.Size = new System.Drawing.Size(762, 416);
            this.tpISSQN.Text = "ISSQN";
                
                
            // 
            // pagina4
            // 
            this.pagina4.Controls.Add(this.chkDestacar);
            this.pagina4.Controls.Add(this.chkDeduzir);
            this.pagina4.Controls.Add(this.label25);
            this.pagina4.Controls.Add(this.txtTotServicos);
            this.pagina4.Controls.Add(this.label53);
            this.pagina4.Controls.Add(this.label54);
            this.pagina4.Controls.Add(this.label55);
            this.pagina4.Controls.Add(this.label64);
            this.pagina4.Controls.Add(this.label65);
            this.pagina4.Controls.Add(this.txtTotServNaoTributICMS);
            this.pagina4.Controls.Add(this.txtCOFINSServ);
            this.pagina4.Controls.Add(this.txtPISServ);
            this.pagina4.Controls.Add(this.txtTotISS);
            this.pagina4.Controls.Add(this.txtBaseCalcISS);
            this.pagina4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina4.Location = new System.Drawing.Point(0, 0);
            this.pagina4.Name = "pagina4";
            this.pagina4.Size = new System.Drawing.Size(762, 416);
            this.pagina4.TabIndex = 56;
            // 
            // chkDestacar
            // 
            this.chkDestacar.AutoSize = true;
            this.chkDestacar.Location = new System.Drawing.Point(48, 136);
            this.chkDestacar.Name = "chkDestacar";
            this.chkDestacar.Size = new System.Drawing.Size(177, 17);
            this.chkDestacar.TabIndex = 35;
            this.chkDestacar.Text = "Destacar ISS ao imprimir a nota.";
            this.chkDestacar.UseVisualStyleBackColor = true;
            // 
            // chkDeduzir
            // 
            this.chkDeduzir.AutoSize = true;
            this.chkDeduzir.Location = new System.Drawing.Point(48, 113);
            this.chkDeduzir.Name = "chkDeduzir";
            this.chkDeduzir.Size = new System.Drawing.Size(162, 17);
            this.chkDeduzir.TabIndex = 34;
            this.chkDeduzir.Text = "Deduzir ISS do total da nota.";
            this.chkDeduzir.UseVisualStyleBackColor = true;
            this.chkDeduzir.CheckedChanged += new System.EventHandler(this.chkDeduzir_CheckedChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(45, 35);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(93, 13);
            this.label25.TabIndex = 57;
            this.label25.Text = "Total de Serviços:";
            // 
            // txtTotServicos
            // 
            this.txtTotServicos.AceitarEditar = true;
            this.txtTotServicos.AceitarNegativo = false;
            this.txtTotServicos.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotServicos.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotServicos.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotServicos.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotServicos.CasasDecimais = ((short)(2));
            this.txtTotServicos.EnterToTab = true;
            this.txtTotServicos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotServicos.ForeColor = System.Drawing.Color.Black;
            this.txtTotServicos.Location = new System.Drawing.Point(144, 32);
            this.txtTotServicos.Name = "txtTotServicos";
            this.txtTotServicos.Porcentagem = false;
            this.txtTotServicos.Size = new System.Drawing.Size(100, 21);
            this.txtTotServicos.TabIndex = 28;
            this.txtTotServicos.Text = "0,00";
            this.txtTotServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotServicos.UserAlterPercent = false;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(260, 82);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(197, 27);
            this.label53.TabIndex = 55;
            this.label53.Text = "Total dos serviços sob não-incidência ou não tributados pelo ICMS:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(408, 62);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(49, 13);
            this.label54.TabIndex = 54;
            this.label54.Text = "COFINS:";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(430, 35);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(27, 13);
            this.label55.TabIndex = 53;
            this.label55.Text = "PIS:";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(95, 89);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(43, 13);
            this.label64.TabIndex = 44;
            this.label64.Text = "ISSQN:";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(51, 62);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(87, 13);
            this.label65.TabIndex = 43;
            this.label65.Text = "Base de Cálculo:";
            // 
            // txtTotServNaoTributICMS
            // 
            this.txtTotServNaoTributICMS.AceitarEditar = true;
            this.txtTotServNaoTributICMS.AceitarNegativo = false;
            this.txtTotServNaoTributICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotServNaoTributICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotServNaoTributICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotServNaoTributICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotServNaoTributICMS.CasasDecimais = ((short)(2));
            this.txtTotServNaoTributICMS.EnterToTab = true;
            this.txtTotServNaoTributICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotServNaoTributICMS.ForeColor = System.Drawing.Color.Black;
            this.txtTotServNaoTributICMS.Location = new System.Drawing.Point(463, 86);
            this.txtTotServNaoTributICMS.Name = "txtTotServNaoTributICMS";
            this.txtTotServNaoTributICMS.Porcentagem = false;
            this.txtTotServNaoTributICMS.Size = new System.Drawing.Size(100, 21);
            this.txtTotServNaoTributICMS.TabIndex = 33;
            this.txtTotServNaoTributICMS.Text = "0,00";
            this.txtTotServNaoTributICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotServNaoTributICMS.UserAlterPercent = false;
            // 
            // txtCOFINSServ
            // 
            this.txtCOFINSServ.AceitarEditar = true;
            this.txtCOFINSServ.AceitarNegativo = false;
            this.txtCOFINSServ.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCOFINSServ.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCOFINSServ.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCOFINSServ.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCOFINSServ.CasasDecimais = ((short)(2));
            this.txtCOFINSServ.EnterToTab = true;
            this.txtCOFINSServ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCOFINSServ.ForeColor = System.Drawing.Color.Black;
            this.txtCOFINSServ.Location = new System.Drawing.Point(463, 59);
            this.txtCOFINSServ.Name = "txtCOFINSServ";
            this.txtCOFINSServ.Porcentagem = false;
            this.txtCOFINSServ.Size = new System.Drawing.Size(100, 21);
            this.txtCOFINSServ.TabIndex = 32;
            this.txtCOFINSServ.Text = "0,00";
            this.txtCOFINSServ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCOFINSServ.UserAlterPercent = false;
            // 
            // txtPISServ
            // 
            this.txtPISServ.AceitarEditar = true;
            this.txtPISServ.AceitarNegativo = false;
            this.txtPISServ.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPISServ.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPISServ.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPISServ.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPISServ.CasasDecimais = ((short)(2));
            this.txtPISServ.EnterToTab = true;
            this.txtPISServ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPISServ.ForeColor = System.Drawing.Color.Black;
            this.txtPISServ.Location = new System.Drawing.Point(463, 32);
            this.txtPISServ.Name = "txtPISServ";
            this.txtPISServ.Porcentagem = false;
            this.txtPISServ.Size = new System.Drawing.Size(100, 21);
            this.txtPISServ.TabIndex = 31;
            this.txtPISServ.Text = "0,00";
            this.txtPISServ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPISServ.UserAlterPercent = false;
            // 
            // txtTotISS
            // 
            this.txtTotISS.AceitarEditar = true;
            this.txtTotISS.AceitarNegativo = false;
            this.txtTotISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotISS.CasasDecimais = ((short)(2));
            this.txtTotISS.EnterToTab = true;
            this.txtTotISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotISS.ForeColor = System.Drawing.Color.Black;
            this.txtTotISS.Location = new System.Drawing.Point(144, 86);
            this.txtTotISS.Name = "txtTotISS";
            this.txtTotISS.Porcentagem = false;
            this.txtTotISS.Size = new System.Drawing.Size(100, 21);
            this.txtTotISS.TabIndex = 30;
            this.txtTotISS.Text = "0,00";
            this.txtTotISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotISS.UserAlterPercent = false;
            // 
            // txtBaseCalcISS
            // 
            this.txtBaseCalcISS.AceitarEditar = true;
            this.txtBaseCalcISS.AceitarNegativo = false;
            this.txtBaseCalcISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalcISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBaseCalcISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            this.tpRetTributos.Size = new System.Drawing.Size(762, 416);
            this.tpRetTributos.Text = "Retenção de Tributos";
                
                
            // 
            // pagina5
            // 
            this.pagina5.Controls.Add(this.label56);
            this.pagina5.Controls.Add(this.label57);
            this.pagina5.Controls.Add(this.label58);
            this.pagina5.Controls.Add(this.label59);
            this.pagina5.Controls.Add(this.label60);
            this.pagina5.Controls.Add(this.label61);
            this.pagina5.Controls.Add(this.label62);
            this.pagina5.Controls.Add(this.txtRetPrevSocial);
            this.pagina5.Controls.Add(this.txtValRetCOFINS);
            this.pagina5.Controls.Add(this.txtBaseRetPrevSocial);
            this.pagina5.Controls.Add(this.txtValRetIRRF);
            this.pagina5.Controls.Add(this.txtBaseCalcIRRF);
            this.pagina5.Controls.Add(this.txtValRetCSLL);
            this.pagina5.Controls.Add(this.txtValRetPIS);
            this.pagina5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina5.Location = new System.Drawing.Point(0, 0);
            this.pagina5.Name = "pagina5";
            this.pagina5.Size = new System.Drawing.Size(762, 416);
            this.pagina5.TabIndex = 38;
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
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(197, 35);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(98, 13);
            this.label62.TabIndex = 31;
            this.label62.Text = "Valor retido de PIS:";
            // 
            // txtRetPrevSocial
            // 
            this.txtRetPrevSocial.AceitarEditar = true;
            this.txtRetPrevSocial.AceitarNegativo = false;
            this.txtRetPrevSocial.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtRetPrevSocial.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRetPrevSocial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRetPrevSocial.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRetPrevSocial.CasasDecimais = ((short)(2));
            this.txtRetPrevSocial.EnterToTab = true;
            this.txtRetPrevSocial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRetPrevSocial.ForeColor = System.Drawing.Color.Black;
            this.txtRetPrevSocial.Location = new System.Drawing.Point(301, 194);
            this.txtRetPrevSocial.Name = "txtRetPrevSocial";
            this.txtRetPrevSocial.Porcentagem = false;
            this.txtRetPrevSocial.Size = new System.Drawing.Size(100, 21);
            this.txtRetPrevSocial.TabIndex = 29;
            this.txtRetPrevSocial.Text = "0,00";
            this.txtRetPrevSocial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRetPrevSocial.UserAlterPercent = false;
            // 
            // txtValRetCOFINS
            // 
            this.txtValRetCOFINS.AceitarEditar = true;
            this.txtValRetCOFINS.AceitarNegativo = false;
            this.txtValRetCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValRetCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValRetCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValRetCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValRetCOFINS.CasasDecimais = ((short)(2));
            this.txtValRetCOFINS.EnterToTab = true;
            this.txtValRetCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValRetCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtValRetCOFINS.Location = new System.Drawing.Point(301, 59);
            this.txtValRetCOFINS.Name = "txtValRetCOFINS";
            this.txtValRetCOFINS.Porcentagem = false;
            this.txtValRetCOFINS.Size = new System.Drawing.Size(100, 21);
            this.txtValRetCOFINS.TabIndex = 24;
            this.txtValRetCOFINS.Text = "0,00";
            this.txtValRetCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValRetCOFINS.UserAlterPercent = false;
            // 
            // txtBaseRetPrevSocial
            // 
            this.txtBaseRetPrevSocial.AceitarEditar = true;
            this.txtBaseRetPrevSocial.AceitarNegativo = false;
            this.txtBaseRetPrevSocial.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseRetPrevSocial.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBaseRetPrevSocial.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBaseRetPrevSocial.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseRetPrevSocial.CasasDecimais = ((short)(2));
            this.txtBaseRetPrevSocial.EnterToTab = true;
            this.txtBaseRetPrevSocial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseRetPrevSocial.ForeColor = System.Drawing.Color.Black;
            this.txtBaseRetPrevSocial.Location = new System.Drawing.Point(301, 167);
            this.txtBaseRetPrevSocial.Name = "txtBaseRetPrevSocial";
            this.txtBaseRetPrevSocial.Porcentagem = false;
            this.txtBaseRetPrevSocial.Size = new System.Drawing.Size(100, 21);
            this.txtBaseRetPrevSocial.TabIndex = 28;
            this.txtBaseRetPrevSocial.Text = "0,00";
            this.txtBaseRetPrevSocial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseRetPrevSocial.UserAlterPercent = false;
            // 
            // txtValRetIRRF
            // 
            this.txtValRetIRRF.AceitarEditar = true;
            this.txtValRetIRRF.AceitarNegativo = false;
            this.txtValRetIRRF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValRetIRRF.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValRetIRRF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValRetIRRF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValRetIRRF.CasasDecimais = ((short)(2));
            this.txtValRetIRRF.EnterToTab = true;
            this.txtValRetIRRF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValRetIRRF.ForeColor = System.Drawing.Color.Black;
            this.txtValRetIRRF.Location = new System.Drawing.Point(301, 140);
            this.txtValRetIRRF.Name = "txtValRetIRRF";
            this.txtValRetIRRF.Porcentagem = false;
            this.txtValRetIRRF.Size = new System.Drawing.Size(100, 21);
            this.txtValRetIRRF.TabIndex = 27;
            this.txtValRetIRRF.Text = "0,00";
            this.txtValRetIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValRetIRRF.UserAlterPercent = false;
            // 
            // txtBaseCalcIRRF
            // 
            this.txtBaseCalcIRRF.AceitarEditar = true;
            this.txtBaseCalcIRRF.AceitarNegativo = false;
            this.txtBaseCalcIRRF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalcIRRF.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBaseCalcIRRF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBaseCalcIRRF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalcIRRF.CasasDecimais = ((short)(2));
            this.txtBaseCalcIRRF.EnterToTab = true;
            this.txtBaseCalcIRRF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalcIRRF.ForeColor = System.Drawing.Color.Black;
            this.txtBaseCalcIRRF.Location = new System.Drawing.Point(301, 113);
            this.txtBaseCalcIRRF.Name = "txtBaseCalcIRRF";
            this.txtBaseCalcIRRF.Porcentagem = false;
            this.txtBaseCalcIRRF.Size = new System.Drawing.Size(100, 21);
            this.txtBaseCalcIRRF.TabIndex = 26;
            this.txtBaseCalcIRRF.Text = "0,00";
            this.txtBaseCalcIRRF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalcIRRF.UserAlterPercent = false;
            // 
            // txtValRetCSLL
            // 
            this.txtValRetCSLL.AceitarEditar = true;
            this.txtValRetCSLL.AceitarNegativo = false;
            this.txtValRetCSLL.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValRetCSLL.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValRetCSLL.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValRetCSLL.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValRetCSLL.CasasDecimais = ((short)(2));
            this.txtValRetCSLL.EnterToTab = true;
            this.txtValRetCSLL.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValRetCSLL.ForeColor = System.Drawing.Color.Black;
            this.txtValRetCSLL.Location = new System.Drawing.Point(301, 86);
            this.txtValRetCSLL.Name = "txtValRetCSLL";
            this.txtValRetCSLL.Porcentagem = false;
            this.txtValRetCSLL.Size = new System.Drawing.Size(100, 21);
            this.txtValRetCSLL.TabIndex = 25;
            this.txtValRetCSLL.Text = "0,00";
            this.txtValRetCSLL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValRetCSLL.UserAlterPercent = false;
            // 
            // txtValRetPIS
            // 
            this.txtValRetPIS.AceitarEditar = true;
            this.txtValRetPIS.AceitarNegativo = false;
            this.txtValRetPIS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValRetPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValRetPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValRetPIS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValRetPIS.CasasDecimais = ((short)(2));
            this.txtValRetPIS.EnterToTab = true;
            this.txtValRetPIS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValRetPIS.ForeColor = System.Drawing.Color.Black;
            this.txtValRetPIS.Location = new System.Drawing.Point(301, 32);
            this.txtValRetPIS.Name = "txtValRetPIS";
            this.txtValRetPIS.Porcentagem = false;
            this.txtValRetPIS.Size = new System.Drawing.Size(100, 21);
            this.txtValRetPIS.TabIndex = 23;
            this.txtValRetPIS.Text = "0,00";
            this.txtValRetPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValRetPIS.UserAlterPercent = false;
                
            // 
            // tpTransporte
            // 
            this.tpTransporte.Controls.Add(this.tabTransporte);
            this.tpTransporte.Controls.Add(this.painelFrete);
            this.tpTransporte.Name = "tpTransporte";
            this.tpTransporte.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tpTransporte.Size = new System.Drawing.Size(771, 445);
            this.tpTransporte.Text = "Transporte";
                
            // 
            // tabTransporte
            // 
            this.tabTransporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTransporte.Location = new System.Drawing.Point(3, 130);
            this.tabTransporte.Name = "tabTransporte";
            this.tabTransporte.SelectedTabPage = this.tpRetencaoICMS;
            this.tabTransporte.Size = new System.Drawing.Size(768, 315);
            this.tabTransporte.TabIndex = 0;
            this.tabTransporte.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpRetencaoICMS,
            this.tpVeiculo,
            this.tpExportacao,
            this.tpVolumes});
                
            // 
            // tpRetencaoICMS
            // 
            this.tpRetencaoICMS.Controls.Add(this.pagina6);
            this.tpRetencaoICMS.Name = "tpRetencaoICMS";
            this.tpRetencaoICMS.Size = new System.Drawing.Size(762, 289);
            this.tpRetencaoICMS.Text = "Retenção ICMS";
                
                
            // 
            // pagina6
            // 
            this.pagina6.Controls.Add(this.txtTranspCFOP);
            this.pagina6.Controls.Add(this.label71);
            this.pagina6.Controls.Add(this.cboTranspMunicipioRetencao);
            this.pagina6.Controls.Add(this.cboTranspUFRetencao);
            this.pagina6.Controls.Add(this.label69);
            this.pagina6.Controls.Add(this.label70);
            this.pagina6.Controls.Add(this.label63);
            this.pagina6.Controls.Add(this.label66);
            this.pagina6.Controls.Add(this.label67);
            this.pagina6.Controls.Add(this.label68);
            this.pagina6.Controls.Add(this.txtTranspAliquota);
            this.pagina6.Controls.Add(this.txtTranspICMSRetido);
            this.pagina6.Controls.Add(this.txtTranspValServico);
            this.pagina6.Controls.Add(this.txtTranspBaseCalculo);
            this.pagina6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina6.Location = new System.Drawing.Point(0, 0);
            this.pagina6.Name = "pagina6";
            this.pagina6.Size = new System.Drawing.Size(762, 289);
            this.pagina6.TabIndex = 122;
            // 
            // txtTranspCFOP
            // 
            this.txtTranspCFOP.AceitarVazio = false;
            this.txtTranspCFOP.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTranspCFOP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTranspCFOP.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTranspCFOP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTranspCFOP.DisableCaret = false;
            this.txtTranspCFOP.DisableSelection = false;
            this.txtTranspCFOP.EnterToTab = true;
            this.txtTranspCFOP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTranspCFOP.Location = new System.Drawing.Point(144, 105);
            this.txtTranspCFOP.MaxLength = 4;
            this.txtTranspCFOP.Name = "txtTranspCFOP";
            this.txtTranspCFOP.QuantDigitos = 4;
            this.txtTranspCFOP.Size = new System.Drawing.Size(40, 21);
            this.txtTranspCFOP.TabIndex = 120;
            this.txtTranspCFOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(100, 108);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(38, 13);
            this.label71.TabIndex = 121;
            this.label71.Text = "CFOP:";
            // 
            // cboTranspMunicipioRetencao
            // 
            this.cboTranspMunicipioRetencao.AceitarIndiceZero = true;
            this.cboTranspMunicipioRetencao.AceitarVazio = false;
            this.cboTranspMunicipioRetencao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTranspMunicipioRetencao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTranspMunicipioRetencao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTranspMunicipioRetencao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTranspMunicipioRetencao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTranspMunicipioRetencao.EnterToTab = true;
            this.cboTranspMunicipioRetencao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTranspMunicipioRetencao.FormattingEnabled = true;
            this.cboTranspMunicipioRetencao.Location = new System.Drawing.Point(253, 78);
            this.cboTranspMunicipioRetencao.Name = "cboTranspMunicipioRetencao";
            this.cboTranspMunicipioRetencao.Size = new System.Drawing.Size(272, 21);
            this.cboTranspMunicipioRetencao.TabIndex = 117;
            // 
            // cboTranspUFRetencao
            // 
            this.cboTranspUFRetencao.AceitarIndiceZero = true;
            this.cboTranspUFRetencao.AceitarVazio = false;
            this.cboTranspUFRetencao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTranspUFRetencao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTranspUFRetencao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTranspUFRetencao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTranspUFRetencao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTranspUFRetencao.EnterToTab = true;
            this.cboTranspUFRetencao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTranspUFRetencao.FormattingEnabled = true;
            this.cboTranspUFRetencao.Location = new System.Drawing.Point(144, 78);
            this.cboTranspUFRetencao.Name = "cboTranspUFRetencao";
            this.cboTranspUFRetencao.Size = new System.Drawing.Size(40, 21);
            this.cboTranspUFRetencao.TabIndex = 116;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(190, 81);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(57, 13);
            this.label69.TabIndex = 119;
            this.label69.Text = "Município:";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(95, 81);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(43, 13);
            this.label70.TabIndex = 118;
            this.label70.Text = "Estado:";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(354, 54);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(65, 13);
            this.label63.TabIndex = 42;
            this.label63.Text = "ICMS retido:";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(52, 54);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(86, 13);
            this.label66.TabIndex = 41;
            this.label66.Text = "Valor do serviço:";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(369, 27);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(50, 13);
            this.label67.TabIndex = 40;
            this.label67.Text = "Alíquota:";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(52, 27);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(86, 13);
            this.label68.TabIndex = 39;
            this.label68.Text = "Base de cálculo:";
            // 
            // txtTranspAliquota
            // 
            this.txtTranspAliquota.AceitarEditar = true;
            this.txtTranspAliquota.AceitarNegativo = true;
            this.txtTranspAliquota.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTranspAliquota.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTranspAliquota.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTranspAliquota.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTranspAliquota.CasasDecimais = ((short)(2));
            this.txtTranspAliquota.EnterToTab = true;
            this.txtTranspAliquota.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTranspAliquota.ForeColor = System.Drawing.Color.Black;
            this.txtTranspAliquota.Location = new System.Drawing.Point(425, 24);
            this.txtTranspAliquota.Name = "txtTranspAliquota";
            this.txtTranspAliquota.Porcentagem = false;
            this.txtTranspAliquota.Size = new System.Drawing.Size(100, 21);
            this.txtTranspAliquota.TabIndex = 36;
            this.txtTranspAliquota.Text = "0,00";
            this.txtTranspAliquota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTranspAliquota.UserAlterPercent = false;
            // 
            // txtTranspICMSRetido
            // 
            this.txtTranspICMSRetido.AceitarEditar = true;
            this.txtTranspICMSRetido.AceitarNegativo = true;
            this.txtTranspICMSRetido.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTranspICMSRetido.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTranspICMSRetido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTranspICMSRetido.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTranspICMSRetido.CasasDecimais = ((short)(2));
            this.txtTranspICMSRetido.EnterToTab = true;
            this.txtTranspICMSRetido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTranspICMSRetido.ForeColor = System.Drawing.Color.Black;
            this.txtTranspICMSRetido.Location = new System.Drawing.Point(425, 51);
            this.txtTranspICMSRetido.Name = "txtTranspICMSRetido";
            this.txtTranspICMSRetido.Porcentagem = false;
            this.txtTranspICMSRetido.Size = new System.Drawing.Size(100, 21);
            this.txtTranspICMSRetido.TabIndex = 38;
            this.txtTranspICMSRetido.Text = "0,00";
            this.txtTranspICMSRetido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTranspICMSRetido.UserAlterPercent = false;
            // 
            // txtTranspValServico
            // 
            this.txtTranspValServico.AceitarEditar = true;
            this.txtTranspValServico.AceitarNegativo = true;
            this.txtTranspValServico.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTranspValServico.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTranspValServico.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTranspValServico.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTranspValServico.CasasDecimais = ((short)(2));
            this.txtTranspValServico.EnterToTab = true;
            this.txtTranspValServico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTranspValServico.ForeColor = System.Drawing.Color.Black;
            this.txtTranspValServico.Location = new System.Drawing.Point(144, 51);
            this.txtTranspValServico.Name = "txtTranspValServico";
            this.txtTranspValServico.Porcentagem = false;
            this.txtTranspValServico.Size = new System.Drawing.Size(100, 21);
            this.txtTranspValServico.TabIndex = 37;
            this.txtTranspValServico.Text = "0,00";
            this.txtTranspValServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTranspValServico.UserAlterPercent = false;
            // 
            // txtTranspBaseCalculo
            // 
            this.txtTranspBaseCalculo.AceitarEditar = true;
            this.txtTranspBaseCalculo.AceitarNegativo = true;
            this.txtTranspBaseCalculo.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTranspBaseCalculo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTranspBaseCalculo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTranspBaseCalculo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTranspBaseCalculo.CasasDecimais = ((short)(2));
            this.txtTranspBaseCalculo.EnterToTab = true;
            this.txtTranspBaseCalculo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTranspBaseCalculo.ForeColor = System.Drawing.Color.Black;
            this.txtTranspBaseCalculo.Location = new System.Drawing.Point(144, 24);
            this.txtTranspBaseCalculo.Name = "txtTranspBaseCalculo";
            this.txtTranspBaseCalculo.Porcentagem = false;
            this.txtTranspBaseCalculo.Size = new System.Drawing.Size(100, 21);
            this.txtTranspBaseCalculo.TabIndex = 35;
            this.txtTranspBaseCalculo.Text = "0,00";
            this.txtTranspBaseCalculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTranspBaseCalculo.UserAlterPercent = false;
                
            // 
            // tpVeiculo
            // 
            this.tpVeiculo.Controls.Add(this.pagina7);
            this.tpVeiculo.Name = "tpVeiculo";
            this.tpVeiculo.Size = new System.Drawing.Size(762, 289);
            this.tpVeiculo.Text = "Veículo";
                
                
            // 
            // pagina7
            // 
            this.pagina7.Controls.Add(this.txtPlacaVeiculo);
            this.pagina7.Controls.Add(this.label76);
            this.pagina7.Controls.Add(this.label77);
            this.pagina7.Controls.Add(this.label75);
            this.pagina7.Controls.Add(this.cboUFVeiculo);
            this.pagina7.Controls.Add(this.txtRNTCVeiculo);
            this.pagina7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina7.Location = new System.Drawing.Point(0, 0);
            this.pagina7.Name = "pagina7";
            this.pagina7.Size = new System.Drawing.Size(762, 289);
            this.pagina7.TabIndex = 10;
            // 
            // txtPlacaVeiculo
            // 
            this.txtPlacaVeiculo.AceitarEditar = true;
            this.txtPlacaVeiculo.AceitarVazio = true;
            this.txtPlacaVeiculo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPlacaVeiculo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPlacaVeiculo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPlacaVeiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlacaVeiculo.DisableCaret = false;
            this.txtPlacaVeiculo.DisableSelection = false;
            this.txtPlacaVeiculo.EnterToTab = true;
            this.txtPlacaVeiculo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlacaVeiculo.Location = new System.Drawing.Point(144, 24);
            this.txtPlacaVeiculo.MaxLength = 7;
            this.txtPlacaVeiculo.Name = "txtPlacaVeiculo";
            this.txtPlacaVeiculo.Size = new System.Drawing.Size(60, 21);
            this.txtPlacaVeiculo.TabIndex = 4;
            this.txtPlacaVeiculo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(114, 54);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(24, 13);
            this.label76.TabIndex = 2;
            this.label76.Text = "UF:";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(98, 81);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(40, 13);
            this.label77.TabIndex = 3;
            this.label77.Text = "RNTC:";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(47, 27);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(91, 13);
            this.label75.TabIndex = 1;
            this.label75.Text = "Placa do veículo:";
            // 
            // cboUFVeiculo
            // 
            this.cboUFVeiculo.AceitarIndiceZero = true;
            this.cboUFVeiculo.AceitarVazio = false;
            this.cboUFVeiculo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboUFVeiculo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboUFVeiculo.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboUFVeiculo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFVeiculo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUFVeiculo.EnterToTab = true;
            this.cboUFVeiculo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUFVeiculo.FormattingEnabled = true;
            this.cboUFVeiculo.Location = new System.Drawing.Point(144, 51);
            this.cboUFVeiculo.Name = "cboUFVeiculo";
            this.cboUFVeiculo.Size = new System.Drawing.Size(40, 21);
            this.cboUFVeiculo.TabIndex = 5;
            // 
            // txtRNTCVeiculo
            // 
            this.txtRNTCVeiculo.AceitarEditar = true;
            this.txtRNTCVeiculo.AceitarVazio = true;
            this.txtRNTCVeiculo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRNTCVeiculo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRNTCVeiculo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRNTCVeiculo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRNTCVeiculo.DisableCaret = false;
            this.txtRNTCVeiculo.DisableSelection = false;
            this.txtRNTCVeiculo.EnterToTab = true;
            this.txtRNTCVeiculo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRNTCVeiculo.Location = new System.Drawing.Point(144, 78);
            this.txtRNTCVeiculo.MaxLength = 20;
            this.txtRNTCVeiculo.Name = "txtRNTCVeiculo";
            this.txtRNTCVeiculo.Size = new System.Drawing.Size(163, 21);
            this.txtRNTCVeiculo.TabIndex = 6;
                
            // 
            // tpExportacao
            // 
            this.tpExportacao.Controls.Add(this.pagina9);
            this.tpExportacao.Name = "tpExportacao";
            this.tpExportacao.Size = new System.Drawing.Size(762, 289);
            this.tpExportacao.Text = "Exportação";
                
                
            // 
            // pagina9
            // 
            this.pagina9.Controls.Add(this.label16);
            this.pagina9.Controls.Add(this.label17);
            this.pagina9.Controls.Add(this.cboUFEmbarque);
            this.pagina9.Controls.Add(this.txtLocalEmbarq);
            this.pagina9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina9.Location = new System.Drawing.Point(0, 0);
            this.pagina9.Name = "pagina9";
            this.pagina9.Size = new System.Drawing.Size(762, 289);
            this.pagina9.TabIndex = 0;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(49, 27);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 13);
            this.label16.TabIndex = 7;
            this.label16.Text = "UF do embarque:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(37, 54);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(101, 13);
            this.label17.TabIndex = 8;
            this.label17.Text = "Local do embarque:";
            // 
            // cboUFEmbarque
            // 
            this.cboUFEmbarque.AceitarIndiceZero = true;
            this.cboUFEmbarque.AceitarVazio = false;
            this.cboUFEmbarque.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboUFEmbarque.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboUFEmbarque.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboUFEmbarque.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUFEmbarque.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUFEmbarque.EnterToTab = true;
            this.cboUFEmbarque.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUFEmbarque.FormattingEnabled = true;
            this.cboUFEmbarque.Location = new System.Drawing.Point(144, 24);
            this.cboUFEmbarque.Name = "cboUFEmbarque";
            this.cboUFEmbarque.Size = new System.Drawing.Size(40, 21);
            this.cboUFEmbarque.TabIndex = 9;
            // 
            // txtLocalEmbarq
            // 
            this.txtLocalEmbarq.AceitarEditar = true;
            this.txtLocalEmbarq.AceitarVazio = true;
            this.txtLocalEmbarq.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLocalEmbarq.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLocalEmbarq.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalEmbarq.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalEmbarq.DisableCaret = false;
            this.txtLocalEmbarq.DisableSelection = false;
            this.txtLocalEmbarq.EnterToTab = true;
            this.txtLocalEmbarq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalEmbarq.Location = new System.Drawing.Point(144, 51);
            this.txtLocalEmbarq.MaxLength = 60;
            this.txtLocalEmbarq.Name = "txtLocalEmbarq";
            this.txtLocalEmbarq.Size = new System.Drawing.Size(457, 21);
            this.txtLocalEmbarq.TabIndex = 10;
                
            // 
            // tpVolumes
            // 
            this.tpVolumes.Controls.Add(this.pagina8);
            this.tpVolumes.Name = "tpVolumes";
            this.tpVolumes.Size = new System.Drawing.Size(762, 289);
            this.tpVolumes.Text = "Volumes";
                
                
            // 
            // pagina8
            // 
            this.pagina8.Controls.Add(this.txtQuantidade);
            this.pagina8.Controls.Add(this.txtPesoBruto);
            this.pagina8.Controls.Add(this.txtPesoLiquido);
            this.pagina8.Controls.Add(this.label86);
            this.pagina8.Controls.Add(this.label85);
            this.pagina8.Controls.Add(this.txtNumeracao);
            this.pagina8.Controls.Add(this.label84);
            this.pagina8.Controls.Add(this.txtMarca);
            this.pagina8.Controls.Add(this.label83);
            this.pagina8.Controls.Add(this.txtEspecie);
            this.pagina8.Controls.Add(this.label82);
            this.pagina8.Controls.Add(this.label74);
            this.pagina8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina8.Location = new System.Drawing.Point(0, 0);
            this.pagina8.Name = "pagina8";
            this.pagina8.Size = new System.Drawing.Size(762, 289);
            this.pagina8.TabIndex = 14;
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AceitarEditar = true;
            this.txtQuantidade.AceitarNegativo = true;
            this.txtQuantidade.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQuantidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQuantidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQuantidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQuantidade.CasasDecimais = ((short)(0));
            this.txtQuantidade.EnterToTab = true;
            this.txtQuantidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantidade.ForeColor = System.Drawing.Color.Black;
            this.txtQuantidade.Location = new System.Drawing.Point(144, 24);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Porcentagem = false;
            this.txtQuantidade.Size = new System.Drawing.Size(100, 21);
            this.txtQuantidade.TabIndex = 13;
            this.txtQuantidade.Text = "1";
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidade.UserAlterPercent = false;
            // 
            // txtPesoBruto
            // 
            this.txtPesoBruto.AceitarEditar = true;
            this.txtPesoBruto.AceitarNegativo = true;
            this.txtPesoBruto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPesoBruto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPesoBruto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPesoBruto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPesoBruto.CasasDecimais = ((short)(3));
            this.txtPesoBruto.EnterToTab = true;
            this.txtPesoBruto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoBruto.ForeColor = System.Drawing.Color.Black;
            this.txtPesoBruto.Location = new System.Drawing.Point(144, 159);
            this.txtPesoBruto.Name = "txtPesoBruto";
            this.txtPesoBruto.Porcentagem = false;
            this.txtPesoBruto.Size = new System.Drawing.Size(100, 21);
            this.txtPesoBruto.TabIndex = 12;
            this.txtPesoBruto.Text = "0,000";
            this.txtPesoBruto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoBruto.UserAlterPercent = false;
            // 
            // txtPesoLiquido
            // 
            this.txtPesoLiquido.AceitarEditar = true;
            this.txtPesoLiquido.AceitarNegativo = true;
            this.txtPesoLiquido.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPesoLiquido.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPesoLiquido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPesoLiquido.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPesoLiquido.CasasDecimais = ((short)(3));
            this.txtPesoLiquido.EnterToTab = true;
            this.txtPesoLiquido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPesoLiquido.ForeColor = System.Drawing.Color.Black;
            this.txtPesoLiquido.Location = new System.Drawing.Point(144, 132);
            this.txtPesoLiquido.Name = "txtPesoLiquido";
            this.txtPesoLiquido.Porcentagem = false;
            this.txtPesoLiquido.Size = new System.Drawing.Size(100, 21);
            this.txtPesoLiquido.TabIndex = 11;
            this.txtPesoLiquido.Text = "0,000";
            this.txtPesoLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPesoLiquido.UserAlterPercent = false;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(55, 162);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(83, 13);
            this.label86.TabIndex = 10;
            this.label86.Text = "Peso bruto (Kg):";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(47, 135);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(91, 13);
            this.label85.TabIndex = 8;
            this.label85.Text = "Peso líquido (Kg):";
            // 
            // txtNumeracao
            // 
            this.txtNumeracao.AceitarEditar = true;
            this.txtNumeracao.AceitarVazio = false;
            this.txtNumeracao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNumeracao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNumeracao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNumeracao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeracao.DisableCaret = false;
        }
    }
}
