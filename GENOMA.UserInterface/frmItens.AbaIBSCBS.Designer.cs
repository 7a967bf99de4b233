#pragma warning disable CA1416

namespace GENOMA.UserInterface
{
    partial class frmItens
    {
        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.txtRedBCICMSST.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRedBCICMSST.EnterToTab = true;
            this.txtRedBCICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRedBCICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtRedBCICMSST.Location = new System.Drawing.Point(318, 0);
            this.txtRedBCICMSST.Name = "txtRedBCICMSST";
            this.txtRedBCICMSST.Porcentagem = true;
            this.txtRedBCICMSST.Size = new System.Drawing.Size(348, 21);
            this.txtRedBCICMSST.TabIndex = 1;
            this.txtRedBCICMSST.Text = "0,000%";
            this.txtRedBCICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedBCICMSST.UserAlterPercent = false;
            // 
            // pnl_AICMSST
            // 
            this.pnl_AICMSST.BackColor = System.Drawing.Color.Transparent;
            this.pnl_AICMSST.BackColor2 = System.Drawing.Color.Gold;
            this.pnl_AICMSST.Controls.Add(this.label66);
            this.pnl_AICMSST.Controls.Add(this.txtAliquotaICMSST);
            this.pnl_AICMSST.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_AICMSST.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_AICMSST.Location = new System.Drawing.Point(0, 147);
            this.pnl_AICMSST.Name = "pnl_AICMSST";
            this.pnl_AICMSST.Size = new System.Drawing.Size(666, 21);
            this.pnl_AICMSST.TabIndex = 1;
            this.pnl_AICMSST.Tag = "TN";
            this.pnl_AICMSST.TextPanel = null;
            // 
            // label66
            // 
            this.label66.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label66.Location = new System.Drawing.Point(0, 0);
            this.label66.Name = "label66";
            this.label66.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label66.Size = new System.Drawing.Size(318, 21);
            this.label66.TabIndex = 2;
            this.label66.Text = "Alíquota do ICMS ST:";
            this.label66.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAliquotaICMSST
            // 
            this.txtAliquotaICMSST.AceitarEditar = true;
            this.txtAliquotaICMSST.AceitarNegativo = false;
            this.txtAliquotaICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaICMSST.CasasDecimais = ((short)(3));
            this.txtAliquotaICMSST.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtAliquotaICMSST.EnterToTab = true;
            this.txtAliquotaICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaICMSST.Location = new System.Drawing.Point(318, 0);
            this.txtAliquotaICMSST.Name = "txtAliquotaICMSST";
            this.txtAliquotaICMSST.Porcentagem = true;
            this.txtAliquotaICMSST.Size = new System.Drawing.Size(348, 21);
            this.txtAliquotaICMSST.TabIndex = 1;
            this.txtAliquotaICMSST.Text = "0,000%";
            this.txtAliquotaICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaICMSST.UserAlterPercent = false;
            // 
            // pnl_PMVAICMSST
            // 
            this.pnl_PMVAICMSST.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PMVAICMSST.BackColor2 = System.Drawing.Color.Gold;
            this.pnl_PMVAICMSST.Controls.Add(this.label64);
            this.pnl_PMVAICMSST.Controls.Add(this.txtMargValICMSST);
            this.pnl_PMVAICMSST.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PMVAICMSST.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_PMVAICMSST.Location = new System.Drawing.Point(0, 126);
            this.pnl_PMVAICMSST.Name = "pnl_PMVAICMSST";
            this.pnl_PMVAICMSST.Size = new System.Drawing.Size(666, 21);
            this.pnl_PMVAICMSST.TabIndex = 3;
            this.pnl_PMVAICMSST.Tag = "TN";
            this.pnl_PMVAICMSST.TextPanel = null;
            // 
            // label64
            // 
            this.label64.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label64.Location = new System.Drawing.Point(0, 0);
            this.label64.Name = "label64";
            this.label64.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label64.Size = new System.Drawing.Size(318, 21);
            this.label64.TabIndex = 0;
            this.label64.Text = "% da margem de valor adic. ICMS ST:";
            this.label64.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMargValICMSST
            // 
            this.txtMargValICMSST.AceitarEditar = true;
            this.txtMargValICMSST.AceitarNegativo = false;
            this.txtMargValICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtMargValICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMargValICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMargValICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtMargValICMSST.CasasDecimais = ((short)(3));
            this.txtMargValICMSST.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtMargValICMSST.EnterToTab = true;
            this.txtMargValICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMargValICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtMargValICMSST.Location = new System.Drawing.Point(318, 0);
            this.txtMargValICMSST.Name = "txtMargValICMSST";
            this.txtMargValICMSST.Porcentagem = true;
            this.txtMargValICMSST.Size = new System.Drawing.Size(348, 21);
            this.txtMargValICMSST.TabIndex = 1;
            this.txtMargValICMSST.Text = "0,000%";
            this.txtMargValICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMargValICMSST.UserAlterPercent = false;
            // 
            // pnl_MDBCICMSST
            // 
            this.pnl_MDBCICMSST.BackColor = System.Drawing.Color.Transparent;
            this.pnl_MDBCICMSST.BackColor2 = System.Drawing.Color.Gold;
            this.pnl_MDBCICMSST.Controls.Add(this.label68);
            this.pnl_MDBCICMSST.Controls.Add(this.cboModDetBCICMSST);
            this.pnl_MDBCICMSST.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_MDBCICMSST.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_MDBCICMSST.Location = new System.Drawing.Point(0, 105);
            this.pnl_MDBCICMSST.Name = "pnl_MDBCICMSST";
            this.pnl_MDBCICMSST.Size = new System.Drawing.Size(666, 21);
            this.pnl_MDBCICMSST.TabIndex = 7;
            this.pnl_MDBCICMSST.Tag = "TN";
            this.pnl_MDBCICMSST.TextPanel = null;
            // 
            // label68
            // 
            this.label68.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label68.Location = new System.Drawing.Point(0, 0);
            this.label68.Name = "label68";
            this.label68.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label68.Size = new System.Drawing.Size(318, 21);
            this.label68.TabIndex = 0;
            this.label68.Text = "Modalidade de determinação da BC ICMS ST:";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboModDetBCICMSST
            // 
            this.cboModDetBCICMSST.AceitarIndiceZero = true;
            this.cboModDetBCICMSST.AceitarVazio = false;
            this.cboModDetBCICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboModDetBCICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboModDetBCICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboModDetBCICMSST.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboModDetBCICMSST.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboModDetBCICMSST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModDetBCICMSST.EnterToTab = true;
            this.cboModDetBCICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModDetBCICMSST.FormattingEnabled = true;
            this.cboModDetBCICMSST.Items.AddRange(new object[] {
            "0 - Preço Tabelado ou Máximo Sugerido",
            "1 - Lista Negativa (valor)",
            "2 - Lista Positiva (valor)",
            "3 - Lista Neutra (valor)",
            "4 - Margem Valor Agregado (%)",
            "5 - Pauta (valor)",
            "6 - Valor da Operação"});
            this.cboModDetBCICMSST.Location = new System.Drawing.Point(318, 0);
            this.cboModDetBCICMSST.Name = "cboModDetBCICMSST";
            this.cboModDetBCICMSST.Size = new System.Drawing.Size(348, 21);
            this.cboModDetBCICMSST.TabIndex = 1;
            // 
            // pnl_MDICMS
            // 
            this.pnl_MDICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnl_MDICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_MDICMS.Controls.Add(this.label69);
            this.pnl_MDICMS.Controls.Add(this.cboModDesICMS);
            this.pnl_MDICMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_MDICMS.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_MDICMS.Location = new System.Drawing.Point(0, 84);
            this.pnl_MDICMS.Name = "pnl_MDICMS";
            this.pnl_MDICMS.Size = new System.Drawing.Size(666, 21);
            this.pnl_MDICMS.TabIndex = 5;
            this.pnl_MDICMS.Tag = "TN";
            this.pnl_MDICMS.TextPanel = null;
            // 
            // label69
            // 
            this.label69.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label69.Location = new System.Drawing.Point(0, 0);
            this.label69.Name = "label69";
            this.label69.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label69.Size = new System.Drawing.Size(318, 21);
            this.label69.TabIndex = 0;
            this.label69.Text = "Motivo da desoneração do ICMS:";
            this.label69.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboModDesICMS
            // 
            this.cboModDesICMS.AceitarIndiceZero = true;
            this.cboModDesICMS.AceitarVazio = false;
            this.cboModDesICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboModDesICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboModDesICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboModDesICMS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboModDesICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboModDesICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModDesICMS.EnterToTab = true;
            this.cboModDesICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModDesICMS.FormattingEnabled = true;
            this.cboModDesICMS.Items.AddRange(new object[] {
            "0 - (Selecione)",
            "1 - Táxi",
            "2 - Deficiente Físico",
            "3 - Produtor Agropecuário",
            "4 - Frotista/Locadora",
            "5 - Diplomático/Consular",
            "6 - Utilitários e Motocicletas da Amazônia Ocidental e Áreas de Livre Comércio",
            "7 - SUFRAMA",
            "9 - Outros"});
            this.cboModDesICMS.Location = new System.Drawing.Point(318, 0);
            this.cboModDesICMS.Name = "cboModDesICMS";
            this.cboModDesICMS.Size = new System.Drawing.Size(348, 21);
            this.cboModDesICMS.TabIndex = 1;
            // 
            // pnl_PBCOP
            // 
            this.pnl_PBCOP.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PBCOP.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_PBCOP.Controls.Add(this.label70);
            this.pnl_PBCOP.Controls.Add(this.txtBCOpeProp);
            this.pnl_PBCOP.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PBCOP.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_PBCOP.Location = new System.Drawing.Point(0, 63);
            this.pnl_PBCOP.Name = "pnl_PBCOP";
            this.pnl_PBCOP.Size = new System.Drawing.Size(666, 21);
            this.pnl_PBCOP.TabIndex = 4;
            this.pnl_PBCOP.Tag = "TN";
            this.pnl_PBCOP.TextPanel = null;
            // 
            // label70
            // 
            this.label70.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label70.Location = new System.Drawing.Point(0, 0);
            this.label70.Name = "label70";
            this.label70.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label70.Size = new System.Drawing.Size(318, 21);
            this.label70.TabIndex = 0;
            this.label70.Text = "% da BC da operação própria:";
            this.label70.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBCOpeProp
            // 
            this.txtBCOpeProp.AceitarEditar = true;
            this.txtBCOpeProp.AceitarNegativo = false;
            this.txtBCOpeProp.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBCOpeProp.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBCOpeProp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBCOpeProp.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBCOpeProp.CasasDecimais = ((short)(3));
            this.txtBCOpeProp.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtBCOpeProp.EnterToTab = true;
            this.txtBCOpeProp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBCOpeProp.ForeColor = System.Drawing.Color.Black;
            this.txtBCOpeProp.Location = new System.Drawing.Point(318, 0);
            this.txtBCOpeProp.Name = "txtBCOpeProp";
            this.txtBCOpeProp.Porcentagem = true;
            this.txtBCOpeProp.Size = new System.Drawing.Size(348, 21);
            this.txtBCOpeProp.TabIndex = 1;
            this.txtBCOpeProp.Text = "0,000%";
            this.txtBCOpeProp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBCOpeProp.UserAlterPercent = false;
            // 
            // pnl_PRBCICMS
            // 
            this.pnl_PRBCICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnl_PRBCICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_PRBCICMS.Controls.Add(this.label71);
            this.pnl_PRBCICMS.Controls.Add(this.txtRedBCICMS);
            this.pnl_PRBCICMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_PRBCICMS.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_PRBCICMS.Location = new System.Drawing.Point(0, 42);
            this.pnl_PRBCICMS.Name = "pnl_PRBCICMS";
            this.pnl_PRBCICMS.Size = new System.Drawing.Size(666, 21);
            this.pnl_PRBCICMS.TabIndex = 3;
            this.pnl_PRBCICMS.Tag = "TN";
            this.pnl_PRBCICMS.TextPanel = null;
            // 
            // label71
            // 
            this.label71.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label71.Location = new System.Drawing.Point(0, 0);
            this.label71.Name = "label71";
            this.label71.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label71.Size = new System.Drawing.Size(318, 21);
            this.label71.TabIndex = 0;
            this.label71.Text = "% de redução da BC ICMS:";
            this.label71.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRedBCICMS
            // 
            this.txtRedBCICMS.AceitarEditar = true;
            this.txtRedBCICMS.AceitarNegativo = false;
            this.txtRedBCICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtRedBCICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtRedBCICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtRedBCICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtRedBCICMS.CasasDecimais = ((short)(3));
            this.txtRedBCICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtRedBCICMS.EnterToTab = true;
            this.txtRedBCICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRedBCICMS.ForeColor = System.Drawing.Color.Black;
            this.txtRedBCICMS.Location = new System.Drawing.Point(318, 0);
            this.txtRedBCICMS.Name = "txtRedBCICMS";
            this.txtRedBCICMS.Porcentagem = true;
            this.txtRedBCICMS.Size = new System.Drawing.Size(348, 21);
            this.txtRedBCICMS.TabIndex = 1;
            this.txtRedBCICMS.Text = "0,000%";
            this.txtRedBCICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedBCICMS.UserAlterPercent = false;
            // 
            // pnl_AICMS
            // 
            this.pnl_AICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnl_AICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_AICMS.Controls.Add(this.label72);
            this.pnl_AICMS.Controls.Add(this.txtAliquotaICMS);
            this.pnl_AICMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_AICMS.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_AICMS.Location = new System.Drawing.Point(0, 21);
            this.pnl_AICMS.Name = "pnl_AICMS";
            this.pnl_AICMS.Size = new System.Drawing.Size(666, 21);
            this.pnl_AICMS.TabIndex = 2;
            this.pnl_AICMS.Tag = "TN";
            this.pnl_AICMS.TextPanel = null;
            // 
            // label72
            // 
            this.label72.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label72.Location = new System.Drawing.Point(0, 0);
            this.label72.Name = "label72";
            this.label72.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label72.Size = new System.Drawing.Size(318, 21);
            this.label72.TabIndex = 0;
            this.label72.Text = "Alíquota do ICMS:";
            this.label72.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAliquotaICMS
            // 
            this.txtAliquotaICMS.AceitarEditar = true;
            this.txtAliquotaICMS.AceitarNegativo = false;
            this.txtAliquotaICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaICMS.CasasDecimais = ((short)(3));
            this.txtAliquotaICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.txtAliquotaICMS.EnterToTab = true;
            this.txtAliquotaICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaICMS.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaICMS.Location = new System.Drawing.Point(318, 0);
            this.txtAliquotaICMS.Name = "txtAliquotaICMS";
            this.txtAliquotaICMS.Porcentagem = true;
            this.txtAliquotaICMS.Size = new System.Drawing.Size(348, 21);
            this.txtAliquotaICMS.TabIndex = 1;
            this.txtAliquotaICMS.Text = "0,000%";
            this.txtAliquotaICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaICMS.UserAlterPercent = false;
            // 
            // pnl_MDBCICMS
            // 
            this.pnl_MDBCICMS.BackColor = System.Drawing.Color.Transparent;
            this.pnl_MDBCICMS.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.pnl_MDBCICMS.Controls.Add(this.label73);
            this.pnl_MDBCICMS.Controls.Add(this.cboModDetBCICMS);
            this.pnl_MDBCICMS.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_MDBCICMS.GradientMode = zFerramentas.LinearGradientMode.Horizontal;
            this.pnl_MDBCICMS.Location = new System.Drawing.Point(0, 0);
            this.pnl_MDBCICMS.Name = "pnl_MDBCICMS";
            this.pnl_MDBCICMS.Size = new System.Drawing.Size(666, 21);
            this.pnl_MDBCICMS.TabIndex = 1;
            this.pnl_MDBCICMS.Tag = "TN";
            this.pnl_MDBCICMS.TextPanel = null;
            // 
            // label73
            // 
            this.label73.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label73.Location = new System.Drawing.Point(0, 0);
            this.label73.Margin = new System.Windows.Forms.Padding(3);
            this.label73.Name = "label73";
            this.label73.Padding = new System.Windows.Forms.Padding(0, 0, 3, 0);
            this.label73.Size = new System.Drawing.Size(318, 21);
            this.label73.TabIndex = 0;
            this.label73.Text = "Modalidade de determinação da BC ICMS:";
            this.label73.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cboModDetBCICMS
            // 
            this.cboModDetBCICMS.AceitarIndiceZero = true;
            this.cboModDetBCICMS.AceitarVazio = false;
            this.cboModDetBCICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboModDetBCICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboModDetBCICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboModDetBCICMS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboModDetBCICMS.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboModDetBCICMS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModDetBCICMS.EnterToTab = true;
            this.cboModDetBCICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboModDetBCICMS.FormattingEnabled = true;
            this.cboModDetBCICMS.Items.AddRange(new object[] {
            "0 - Margem Valor Agregado (%)",
            "1 - Pauta (Valor)",
            "2 - Preço Tabelado Máximo (valor)",
            "3 - Valor da Operação"});
            this.cboModDetBCICMS.Location = new System.Drawing.Point(318, 0);
            this.cboModDetBCICMS.Name = "cboModDetBCICMS";
            this.cboModDetBCICMS.Size = new System.Drawing.Size(348, 21);
            this.cboModDetBCICMS.TabIndex = 1;
            // 
            // txtAACC
            // 
            this.txtAACC.AceitarEditar = true;
            this.txtAACC.AceitarNegativo = false;
            this.txtAACC.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAACC.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAACC.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAACC.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAACC.CasasDecimais = ((short)(2));
            this.txtAACC.Enabled = false;
            this.txtAACC.EnterToTab = true;
            this.txtAACC.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAACC.ForeColor = System.Drawing.Color.Black;
            this.txtAACC.Location = new System.Drawing.Point(620, 89);
            this.txtAACC.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtAACC.Name = "txtAACC";
            this.txtAACC.Porcentagem = true;
            this.txtAACC.Size = new System.Drawing.Size(84, 21);
            this.txtAACC.TabIndex = 56;
            this.txtAACC.Text = "0,00%";
            this.txtAACC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAACC.UserAlterPercent = false;
            // 
            // cboTabelaA
            // 
            this.cboTabelaA.AceitarIndiceZero = true;
            this.cboTabelaA.AceitarVazio = false;
            this.cboTabelaA.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTabelaA.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTabelaA.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTabelaA.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTabelaA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabelaA.DropDownWidth = 273;
            this.cboTabelaA.EnterToTab = true;
            this.cboTabelaA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabelaA.FormattingEnabled = true;
            this.cboTabelaA.Location = new System.Drawing.Point(128, 27);
            this.cboTabelaA.Name = "cboTabelaA";
            this.cboTabelaA.Size = new System.Drawing.Size(579, 21);
            this.cboTabelaA.TabIndex = 48;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(27, 57);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(95, 13);
            this.label74.TabIndex = 51;
            this.label74.Text = "Situação tributária:";
            // 
            // lblAACC
            // 
            this.lblAACC.AutoSize = true;
            this.lblAACC.Enabled = false;
            this.lblAACC.Location = new System.Drawing.Point(507, 85);
            this.lblAACC.Margin = new System.Windows.Forms.Padding(3);
            this.lblAACC.Name = "lblAACC";
            this.lblAACC.Size = new System.Drawing.Size(107, 26);
            this.lblAACC.TabIndex = 56;
            this.lblAACC.Text = "Alíquota aplicável de\r\ncálculo do crédito:";
            this.lblAACC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // optComPartilha
            // 
            this.optComPartilha.AutoSize = true;
            this.optComPartilha.Enabled = false;
            this.optComPartilha.Location = new System.Drawing.Point(24, 91);
            this.optComPartilha.Name = "optComPartilha";
            this.optComPartilha.Size = new System.Drawing.Size(439, 17);
            this.optComPartilha.TabIndex = 54;
            this.optComPartilha.Text = "Com partilha do ICMS entre UF de origem e UF de destino ou UF definida na legislaç" +
    "ão.";
            this.optComPartilha.UseVisualStyleBackColor = true;
            this.optComPartilha.CheckedChanged += new System.EventHandler(this.optComPartilha_CheckedChanged);
            // 
            // cboTabelaB
            // 
            this.cboTabelaB.AceitarIndiceZero = true;
            this.cboTabelaB.AceitarVazio = false;
            this.cboTabelaB.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTabelaB.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTabelaB.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTabelaB.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTabelaB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTabelaB.DropDownWidth = 700;
            this.cboTabelaB.EnterToTab = true;
            this.cboTabelaB.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTabelaB.FormattingEnabled = true;
            this.cboTabelaB.Location = new System.Drawing.Point(128, 54);
            this.cboTabelaB.Name = "cboTabelaB";
            this.cboTabelaB.Size = new System.Drawing.Size(579, 21);
            this.cboTabelaB.TabIndex = 49;
            this.cboTabelaB.SelectedIndexChanged += new System.EventHandler(this.cboTabelaB_SelectedIndexChanged);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(79, 30);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(43, 13);
            this.label75.TabIndex = 50;
            this.label75.Text = "Origem:";
            // 
            // optICMSSTDevido
            // 
            this.optICMSSTDevido.Enabled = false;
            this.optICMSSTDevido.Location = new System.Drawing.Point(24, 113);
            this.optICMSSTDevido.Name = "optICMSSTDevido";
            this.optICMSSTDevido.Size = new System.Drawing.Size(439, 34);
            this.optICMSSTDevido.TabIndex = 55;
            this.optICMSSTDevido.Text = "ICMS ST devido para a UF de destino, nas operações interestaduais de produtos que" +
    " tiveram retenção antecipada de ICMS por ST na UF do remetente.";
            this.optICMSSTDevido.UseVisualStyleBackColor = true;
            this.optICMSSTDevido.CheckedChanged += new System.EventHandler(this.optICMSSTDevido_CheckedChanged);
            // 
            // tpIBSCBS
            // 
            this.tpIBSCBS.Controls.Add(this.xtraTabControl1);
            this.tpIBSCBS.Name = "tpIBSCBS";
            this.tpIBSCBS.Padding = new System.Windows.Forms.Padding(8);
            this.tpIBSCBS.Size = new System.Drawing.Size(731, 405);
            this.tpIBSCBS.Text = "Tributação IBS e CBS";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(8, 8);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tpParametrosRT;
            this.xtraTabControl1.Size = new System.Drawing.Size(715, 389);
            this.xtraTabControl1.TabIndex = 272;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpParametrosRT,
            this.tpTribUFDestinoRT});
            // 
            // tpParametrosRT
            // 
            this.tpParametrosRT.Controls.Add(this.label42);
            this.tpParametrosRT.Controls.Add(this.label26);
            this.tpParametrosRT.Controls.Add(this.label32);
            this.tpParametrosRT.Controls.Add(this.label35);
            this.tpParametrosRT.Controls.Add(this.label41);
            this.tpParametrosRT.Controls.Add(this.groupControl1);
            this.tpParametrosRT.Controls.Add(this.cboRTModelo);
            this.tpParametrosRT.Controls.Add(this.label76);
            this.tpParametrosRT.Controls.Add(this.label61);
            this.tpParametrosRT.Controls.Add(this.cboRTCST);
            this.tpParametrosRT.Controls.Add(this.label77);
            this.tpParametrosRT.Controls.Add(this.cboRTcClassTrib);
            this.tpParametrosRT.Controls.Add(this.label85);
            this.tpParametrosRT.Controls.Add(this.label81);
            this.tpParametrosRT.Controls.Add(this.label84);
            this.tpParametrosRT.Controls.Add(this.txtAliquotaCBS);
            this.tpParametrosRT.Controls.Add(this.label83);
            this.tpParametrosRT.Controls.Add(this.txtPDifCBS);
            this.tpParametrosRT.Controls.Add(this.label82);
            this.tpParametrosRT.Controls.Add(this.txtPRedCBS);
            this.tpParametrosRT.Controls.Add(this.txtPRedIBS);
            this.tpParametrosRT.Controls.Add(this.txtAliquotaEfetCBS);
            this.tpParametrosRT.Controls.Add(this.txtPDifIBS);
            this.tpParametrosRT.Controls.Add(this.txtAliquotaEfetIBS);
            this.tpParametrosRT.Controls.Add(this.txtAliquotaIBSMun);
            this.tpParametrosRT.Controls.Add(this.txtAliquotaIBSUF);
            this.tpParametrosRT.Name = "tpParametrosRT";
            this.tpParametrosRT.Padding = new System.Windows.Forms.Padding(8);
            this.tpParametrosRT.Size = new System.Drawing.Size(709, 363);
            this.tpParametrosRT.Text = "Parâmetros para DF-e\'s";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(476, 105);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(118, 13);
            this.label42.TabIndex = 278;
            this.label42.Text = "Alíquota IBS Municipal:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(286, 186);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(106, 13);
            this.label26.TabIndex = 277;
            this.label26.Text = "Alíquota Efetiva IBS:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(264, 159);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(128, 13);
            this.label32.TabIndex = 276;
            this.label32.Text = "Percentual Redução IBS:";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(255, 132);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(137, 13);
            this.label35.TabIndex = 275;
            this.label35.Text = "Percentual Diferimento IBS:";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(278, 105);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(114, 13);
            this.label41.TabIndex = 274;
            this.label41.Text = "Alíquota IBS Estadual:";
            // 
            // groupControl1
            // 
            this.groupControl1.ContextMenuStrip = this.ctxMenuGrupo;
            this.groupControl1.Controls.Add(this.ListaRefTribut);
            this.groupControl1.Controls.Add(this.toolStrip1);
            this.groupControl1.Controls.Add(this.treeView1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl1.Location = new System.Drawing.Point(8, 213);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(693, 142);
            this.groupControl1.TabIndex = 273;
            this.groupControl1.Text = "Relação de configurações do item para a Reforma Tributária:";
            // 
            // ListaRefTribut
            // 
            this.ListaRefTribut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ListaRefTribut.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcRTModelo,
            this.lvcRTCST,
            this.lvcRTcClassTrib,
            this.lvcRTpCBS,
            this.lvcRTpDifCBS,
            this.lvcRTpRedCBS,
            this.lvcRTpEfetCBS,
            this.lvcRTpIBSUF,
            this.lvcRTpIBSMun,
            this.lvcRTpDifIBS,
            this.lvcRTpRedIBS,
            this.lvcRTpEfetIBS});
            this.ListaRefTribut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListaRefTribut.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListaRefTribut.FullRowSelect = true;
            this.ListaRefTribut.GridLines = true;
            this.ListaRefTribut.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ListaRefTribut.HideSelection = false;
            this.ListaRefTribut.Location = new System.Drawing.Point(2, 47);
            this.ListaRefTribut.MultiSelect = false;
            this.ListaRefTribut.Name = "ListaRefTribut";
            this.ListaRefTribut.Size = new System.Drawing.Size(689, 93);
            this.ListaRefTribut.TabIndex = 13;
            this.ListaRefTribut.UseCompatibleStateImageBehavior = false;
            this.ListaRefTribut.View = System.Windows.Forms.View.Details;
            this.ListaRefTribut.DoubleClick += new System.EventHandler(this.ListaRefTribut_DoubleClick);
            this.ListaRefTribut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ListaRefTribut_KeyDown);
            // 
            // lvcRTModelo
            // 
            this.lvcRTModelo.Text = "Modelo";
            this.lvcRTModelo.Width = 55;
            // 
            // lvcRTCST
            // 
            this.lvcRTCST.Text = "CST";
            this.lvcRTCST.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lvcRTcClassTrib
            // 
            this.lvcRTcClassTrib.Text = "Class. Trib.";
            this.lvcRTcClassTrib.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcRTcClassTrib.Width = 80;
            // 
            // lvcRTpCBS
            // 
            this.lvcRTpCBS.Text = "% CBS";
            this.lvcRTpCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcRTpCBS.Width = 80;
            // 
            // lvcRTpDifCBS
            // 
            this.lvcRTpDifCBS.Text = "% Dif. CBS";
            this.lvcRTpDifCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcRTpDifCBS.Width = 80;
            // 
            // lvcRTpRedCBS
            // 
            this.lvcRTpRedCBS.Text = "% Red. CBS";
            this.lvcRTpRedCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcRTpRedCBS.Width = 80;
            // 
            // lvcRTpEfetCBS
            // 
            this.lvcRTpEfetCBS.Text = "% Efet. CBS";
            this.lvcRTpEfetCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcRTpEfetCBS.Width = 80;
            // 
            // lvcRTpIBSUF
            // 
            this.lvcRTpIBSUF.Text = "% IBS UF";
            this.lvcRTpIBSUF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcRTpIBSUF.Width = 80;
            // 
            // lvcRTpIBSMun
            // 
            this.lvcRTpIBSMun.Text = "% IBS Mun.";
            this.lvcRTpIBSMun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcRTpIBSMun.Width = 80;
            // 
            // lvcRTpDifIBS
            // 
            this.lvcRTpDifIBS.Text = "% Dif. IBS";
            this.lvcRTpDifIBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcRTpDifIBS.Width = 80;
            // 
            // lvcRTpRedIBS
            // 
            this.lvcRTpRedIBS.Text = "% Red. IBS";
            this.lvcRTpRedIBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcRTpRedIBS.Width = 80;
            // 
            // lvcRTpEfetIBS
            // 
            this.lvcRTpEfetIBS.Text = "% Efet. IBS";
            this.lvcRTpEfetIBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcRTpEfetIBS.Width = 80;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btRTAnotar,
            this.btRTAlterar,
            this.btRTExcluir});
            this.toolStrip1.Location = new System.Drawing.Point(2, 22);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(689, 25);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btRTAnotar
            // 
            this.btRTAnotar.Image = global::GENOMA.UserInterface.Properties.Resources.seta_baixo;
            this.btRTAnotar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRTAnotar.Name = "btRTAnotar";
            this.btRTAnotar.Size = new System.Drawing.Size(138, 22);
            this.btRTAnotar.Text = "Anotar Configuração";
            this.btRTAnotar.Click += new System.EventHandler(this.btRTAnotar_Click);
            // 
            // btRTAlterar
            // 
            this.btRTAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.btRTAlterar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRTAlterar.Name = "btRTAlterar";
            this.btRTAlterar.Size = new System.Drawing.Size(167, 22);
            this.btRTAlterar.Text = "Exibir dados para alteração";
            this.btRTAlterar.Click += new System.EventHandler(this.btRTAlterar_Click);
            // 
            // btRTExcluir
            // 
            this.btRTExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRTExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRTExcluir.Name = "btRTExcluir";
            this.btRTExcluir.Size = new System.Drawing.Size(136, 22);
            this.btRTExcluir.Text = "Excluir Configuração";
            this.btRTExcluir.Click += new System.EventHandler(this.btRTExcluir_Click);
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView1.ContextMenuStrip = this.ctxMenuGrupo;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(2, 22);
            this.treeView1.Name = "treeView1";
            this.treeView1.SelectedImageIndex = 1;
            this.treeView1.Size = new System.Drawing.Size(689, 118);
            this.treeView1.TabIndex = 12;
            // 
            // cboRTModelo
            // 
            this.cboRTModelo.AceitarIndiceZero = true;
            this.cboRTModelo.AceitarVazio = true;
            this.cboRTModelo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRTModelo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRTModelo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboRTModelo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboRTModelo.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboRTModelo.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboRTModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRTModelo.DropDownWidth = 72;
            this.cboRTModelo.EnterToTab = true;
            this.cboRTModelo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRTModelo.FormattingEnabled = true;
            this.cboRTModelo.Items.AddRange(new object[] {
            "NF-e",
            "NFC-e",
            "NFS-e"});
            this.cboRTModelo.Location = new System.Drawing.Point(177, 21);
            this.cboRTModelo.Name = "cboRTModelo";
            this.cboRTModelo.Size = new System.Drawing.Size(72, 21);
            this.cboRTModelo.TabIndex = 247;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(126, 24);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(45, 13);
            this.label76.TabIndex = 248;
            this.label76.Text = "Modelo:";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.label61.Location = new System.Drawing.Point(255, 25);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(373, 13);
            this.label61.TabIndex = 249;
            this.label61.Text = "→ Selecione o tipo de DF-e para o qual a configuração tributária será aplicada.";
            // 
            // cboRTCST
            // 
            this.cboRTCST.AceitarIndiceZero = true;
            this.cboRTCST.AceitarVazio = true;
            this.cboRTCST.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRTCST.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRTCST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboRTCST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboRTCST.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboRTCST.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboRTCST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRTCST.DropDownWidth = 72;
            this.cboRTCST.EnterToTab = true;
            this.cboRTCST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRTCST.FormattingEnabled = true;
            this.cboRTCST.Location = new System.Drawing.Point(177, 48);
            this.cboRTCST.Name = "cboRTCST";
            this.cboRTCST.Size = new System.Drawing.Size(495, 21);
            this.cboRTCST.TabIndex = 248;
            this.cboRTCST.SelectedIndexChanged += new System.EventHandler(this.cboRTCST_SelectedIndexChanged);
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(140, 51);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(31, 13);
            this.label77.TabIndex = 251;
            this.label77.Text = "CST:";
            // 
            // cboRTcClassTrib
            // 
            this.cboRTcClassTrib.AceitarIndiceZero = true;
            this.cboRTcClassTrib.AceitarVazio = true;
            this.cboRTcClassTrib.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboRTcClassTrib.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboRTcClassTrib.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboRTcClassTrib.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboRTcClassTrib.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboRTcClassTrib.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboRTcClassTrib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRTcClassTrib.DropDownWidth = 72;
            this.cboRTcClassTrib.EnterToTab = true;
            this.cboRTcClassTrib.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboRTcClassTrib.FormattingEnabled = true;
            this.cboRTcClassTrib.Location = new System.Drawing.Point(177, 75);
            this.cboRTcClassTrib.Name = "cboRTcClassTrib";
            this.cboRTcClassTrib.Size = new System.Drawing.Size(495, 21);
            this.cboRTcClassTrib.TabIndex = 249;
            this.cboRTcClassTrib.SelectedIndexChanged += new System.EventHandler(this.cboRTcClassTrib_SelectedIndexChanged);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(61, 186);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(110, 13);
            this.label85.TabIndex = 266;
            this.label85.Text = "Alíquota Efetiva CBS:";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(52, 78);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(119, 13);
            this.label81.TabIndex = 253;
            this.label81.Text = "Classificação Tributária:";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(39, 159);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(132, 13);
            this.label84.TabIndex = 265;
            this.label84.Text = "Percentual Redução CBS:";
            // 
            // txtAliquotaCBS
            // 
            this.txtAliquotaCBS.AceitarEditar = true;
            this.txtAliquotaCBS.AceitarNegativo = false;
            this.txtAliquotaCBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaCBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaCBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaCBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaCBS.CasasDecimais = ((short)(4));
            this.txtAliquotaCBS.EnterToTab = true;
            this.txtAliquotaCBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaCBS.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaCBS.Location = new System.Drawing.Point(177, 102);
            this.txtAliquotaCBS.Name = "txtAliquotaCBS";
            this.txtAliquotaCBS.Porcentagem = true;
            this.txtAliquotaCBS.Size = new System.Drawing.Size(72, 21);
            this.txtAliquotaCBS.TabIndex = 250;
            this.txtAliquotaCBS.Text = "0,0000%";
            this.txtAliquotaCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCBS.UserAlterPercent = false;
            this.txtAliquotaCBS.TextChanged += new System.EventHandler(this.CalculosIBSCBS_TextChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(30, 132);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(141, 13);
            this.label83.TabIndex = 264;
            this.label83.Text = "Percentual Diferimento CBS:";
            // 
            // txtPDifCBS
            // 
            this.txtPDifCBS.AceitarEditar = true;
            this.txtPDifCBS.AceitarNegativo = false;
            this.txtPDifCBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPDifCBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPDifCBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPDifCBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPDifCBS.CasasDecimais = ((short)(4));
            this.txtPDifCBS.EnterToTab = true;
            this.txtPDifCBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPDifCBS.ForeColor = System.Drawing.Color.Black;
            this.txtPDifCBS.Location = new System.Drawing.Point(177, 129);
            this.txtPDifCBS.Name = "txtPDifCBS";
            this.txtPDifCBS.Porcentagem = true;
            this.txtPDifCBS.Size = new System.Drawing.Size(72, 21);
            this.txtPDifCBS.TabIndex = 253;
            this.txtPDifCBS.Text = "0,0000%";
            this.txtPDifCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPDifCBS.UserAlterPercent = false;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(97, 105);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(74, 13);
            this.label82.TabIndex = 263;
            this.label82.Text = "Alíquota CBS:";
            // 
            // txtPRedCBS
            // 
            this.txtPRedCBS.AceitarEditar = true;
            this.txtPRedCBS.AceitarNegativo = false;
            this.txtPRedCBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPRedCBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPRedCBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPRedCBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPRedCBS.CasasDecimais = ((short)(4));
            this.txtPRedCBS.EnterToTab = true;
            this.txtPRedCBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRedCBS.ForeColor = System.Drawing.Color.Black;
            this.txtPRedCBS.Location = new System.Drawing.Point(177, 156);
            this.txtPRedCBS.Name = "txtPRedCBS";
            this.txtPRedCBS.Porcentagem = true;
            this.txtPRedCBS.Size = new System.Drawing.Size(72, 21);
            this.txtPRedCBS.TabIndex = 255;
            this.txtPRedCBS.Text = "0,0000%";
            this.txtPRedCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPRedCBS.UserAlterPercent = false;
            // 
            // txtPRedIBS
            // 
            this.txtPRedIBS.AceitarEditar = true;
            this.txtPRedIBS.AceitarNegativo = false;
            this.txtPRedIBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPRedIBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPRedIBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPRedIBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPRedIBS.CasasDecimais = ((short)(4));
            this.txtPRedIBS.EnterToTab = true;
            this.txtPRedIBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRedIBS.ForeColor = System.Drawing.Color.Black;
            this.txtPRedIBS.Location = new System.Drawing.Point(398, 156);
            this.txtPRedIBS.Name = "txtPRedIBS";
            this.txtPRedIBS.Porcentagem = true;
            this.txtPRedIBS.Size = new System.Drawing.Size(72, 21);
            this.txtPRedIBS.TabIndex = 256;
            this.txtPRedIBS.Text = "0,0000%";
            this.txtPRedIBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPRedIBS.UserAlterPercent = false;
            // 
            // txtAliquotaEfetCBS
            // 
            this.txtAliquotaEfetCBS.AceitarEditar = true;
            this.txtAliquotaEfetCBS.AceitarNegativo = false;
            this.txtAliquotaEfetCBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaEfetCBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaEfetCBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaEfetCBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaEfetCBS.CasasDecimais = ((short)(4));
            this.txtAliquotaEfetCBS.EnterToTab = true;
            this.txtAliquotaEfetCBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaEfetCBS.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaEfetCBS.Location = new System.Drawing.Point(177, 183);
            this.txtAliquotaEfetCBS.Name = "txtAliquotaEfetCBS";
            this.txtAliquotaEfetCBS.Porcentagem = true;
            this.txtAliquotaEfetCBS.Size = new System.Drawing.Size(72, 21);
            this.txtAliquotaEfetCBS.TabIndex = 257;
            this.txtAliquotaEfetCBS.Text = "0,0000%";
        }

        #endregion
    }
}
#pragma warning restore CA1416
