namespace GENOMA.UserPreVenda
{
    partial class frmPreVendaBuscarCliente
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
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPreVendaBuscarCliente));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabDesconto = new DevExpress.XtraTab.XtraTabPage();
            this.txtClientes = new zFerramentas.zCaixaTexto();
            this.lvPessoas = new System.Windows.Forms.ListView();
            this.lvColIdPessoa = new System.Windows.Forms.ColumnHeader();
            this.lvColNomeCF = new System.Windows.Forms.ColumnHeader();
            this.lvColCPFCNPJ = new System.Windows.Forms.ColumnHeader();
            this.lvColTipo = new System.Windows.Forms.ColumnHeader();
            this.lvColCobranca = new System.Windows.Forms.ColumnHeader();
            this.lvColLogradouro = new System.Windows.Forms.ColumnHeader();
            this.lvColNumero = new System.Windows.Forms.ColumnHeader();
            this.lvColBairro = new System.Windows.Forms.ColumnHeader();
            this.lvColCEP = new System.Windows.Forms.ColumnHeader();
            this.lvColCidade = new System.Windows.Forms.ColumnHeader();
            this.lvColUF = new System.Windows.Forms.ColumnHeader();
            this.lvColIE = new System.Windows.Forms.ColumnHeader();
            this.lvComplemento = new System.Windows.Forms.ColumnHeader();
            this.lvColIdEndereco = new System.Windows.Forms.ColumnHeader();
            this.btLocalizarPessoa = new zFerramentas.zBotao();
            this.lblValor = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabDesconto.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.xtraTabControl1);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(660, 277);
            this.panelControl1.TabIndex = 1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(5, 5);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabDesconto;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(653, 228);
            this.xtraTabControl1.TabIndex = 603;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDesconto});
            // 
            // tabDesconto
            // 
            this.tabDesconto.Controls.Add(this.txtClientes);
            this.tabDesconto.Controls.Add(this.lvPessoas);
            this.tabDesconto.Controls.Add(this.btLocalizarPessoa);
            this.tabDesconto.Controls.Add(this.lblValor);
            this.tabDesconto.Name = "tabDesconto";
            this.tabDesconto.Padding = new System.Windows.Forms.Padding(12);
            this.tabDesconto.Size = new System.Drawing.Size(647, 222);
            this.tabDesconto.Text = "Estado";
            // 
            // txtClientes
            // 
            this.txtClientes.AceitarEditar = true;
            this.txtClientes.AceitarVazio = true;
            this.txtClientes.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtClientes.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtClientes.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtClientes.EnterToTab = false;
            this.txtClientes.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClientes.Location = new System.Drawing.Point(12, 41);
            this.txtClientes.Name = "txtClientes";
            this.txtClientes.Size = new System.Drawing.Size(587, 33);
            this.txtClientes.TabIndex = 0;
            this.txtClientes.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtClientes_KeyDown);
            this.txtClientes.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtClientes_KeyPress);
            this.txtClientes.Leave += new System.EventHandler(this.txtClientes_Leave);
            // 
            // lvPessoas
            // 
            this.lvPessoas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvPessoas.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvColIdPessoa,
            this.lvColNomeCF,
            this.lvColCPFCNPJ,
            this.lvColTipo,
            this.lvColCobranca,
            this.lvColLogradouro,
            this.lvColNumero,
            this.lvColBairro,
            this.lvColCEP,
            this.lvColCidade,
            this.lvColUF,
            this.lvColIE,
            this.lvComplemento,
            this.lvColIdEndereco});
            this.lvPessoas.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lvPessoas.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvPessoas.FullRowSelect = true;
            this.lvPessoas.GridLines = true;
            this.lvPessoas.HideSelection = false;
            this.lvPessoas.Location = new System.Drawing.Point(12, 82);
            this.lvPessoas.Name = "lvPessoas";
            this.lvPessoas.Size = new System.Drawing.Size(623, 128);
            this.lvPessoas.TabIndex = 2;
            this.lvPessoas.UseCompatibleStateImageBehavior = false;
            this.lvPessoas.View = System.Windows.Forms.View.Details;
            this.lvPessoas.DoubleClick += new System.EventHandler(this.lvPessoas_DoubleClick);
            this.lvPessoas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvPessoas_KeyDown);
            // 
            // lvColIdPessoa
            // 
            this.lvColIdPessoa.Text = "Código";
            this.lvColIdPessoa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvColIdPessoa.Width = 95;
            // 
            // lvColNomeCF
            // 
            this.lvColNomeCF.Text = "Nome";
            this.lvColNomeCF.Width = 230;
            // 
            // lvColCPFCNPJ
            // 
            this.lvColCPFCNPJ.Text = "CPF/CNPJ";
            this.lvColCPFCNPJ.Width = 120;
            // 
            // lvColTipo
            // 
            this.lvColTipo.Text = "Tipo";
            this.lvColTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lvColCobranca
            // 
            this.lvColCobranca.Text = "Cobrança";
            this.lvColCobranca.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvColCobranca.Width = 65;
            // 
            // lvColLogradouro
            // 
            this.lvColLogradouro.Text = "Logradouro";
            this.lvColLogradouro.Width = 300;
            // 
            // lvColNumero
            // 
            this.lvColNumero.Text = "Nº";
            // 
            // lvColBairro
            // 
            this.lvColBairro.Text = "Bairro";
            this.lvColBairro.Width = 200;
            // 
            // lvColCEP
            // 
            this.lvColCEP.Text = "CEP";
            // 
            // lvColCidade
            // 
            this.lvColCidade.Text = "Cidade";
            this.lvColCidade.Width = 200;
            // 
            // lvColUF
            // 
            this.lvColUF.Text = "UF";
            this.lvColUF.Width = 30;
            // 
            // lvColIE
            // 
            this.lvColIE.Text = "Insc. Estadual";
            this.lvColIE.Width = 120;
            // 
            // lvComplemento
            // 
            this.lvComplemento.Text = "Complemento";
            this.lvComplemento.Width = 300;
            // 
            // lvColIdEndereco
            // 
            this.lvColIdEndereco.Text = "Nº";
            this.lvColIdEndereco.Width = 30;
            // 
            // btLocalizarPessoa
            // 
            this.btLocalizarPessoa.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarPessoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarPessoa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarPessoa.FlatAppearance.BorderSize = 0;
            this.btLocalizarPessoa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarPessoa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarPessoa.Image = global::GENOMA.UserPreVenda.Properties.Resources.lupa32x32;
            this.btLocalizarPessoa.ImagemClique = null;
            this.btLocalizarPessoa.ImagemFundo = null;
            this.btLocalizarPessoa.ImagemInativo = null;
            this.btLocalizarPessoa.ImagemMouse = null;
            this.btLocalizarPessoa.Location = new System.Drawing.Point(602, 41);
            this.btLocalizarPessoa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarPessoa.Name = "btLocalizarPessoa";
            this.btLocalizarPessoa.Size = new System.Drawing.Size(33, 33);
            this.btLocalizarPessoa.TabIndex = 1;
            this.btLocalizarPessoa.UseVisualStyleBackColor = false;
            this.btLocalizarPessoa.Click += new System.EventHandler(this.btLocalizarPessoa_Click);
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Location = new System.Drawing.Point(7, 12);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(253, 26);
            this.lblValor.TabIndex = 0;
            this.lblValor.Text = "Nome, CPF, CNPJ ou Código:";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btOk);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 233);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(653, 42);
            this.panel1.TabIndex = 2;
            // 
            // btOk
            // 
            this.btOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btOk.Location = new System.Drawing.Point(568, 9);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 600;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(660, 42);
            this.label1.TabIndex = 2;
            this.label1.Text = "Informar Consumidor";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(487, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 601;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // frmPreVendaBuscarCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 319);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPreVendaBuscarCliente";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informar Consumidor";
            this.Shown += new System.EventHandler(this.frmPreVendaBuscarCliente_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPreVendaBuscarCliente_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabDesconto.ResumeLayout(false);
            this.tabDesconto.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabDesconto;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView lvPessoas;
        private System.Windows.Forms.ColumnHeader lvColIdEndereco;
        private System.Windows.Forms.ColumnHeader lvColNomeCF;
        private System.Windows.Forms.ColumnHeader lvColTipo;
        private System.Windows.Forms.ColumnHeader lvColCobranca;
        private System.Windows.Forms.ColumnHeader lvColLogradouro;
        private System.Windows.Forms.ColumnHeader lvColNumero;
        private System.Windows.Forms.ColumnHeader lvColBairro;
        private System.Windows.Forms.ColumnHeader lvColCEP;
        private System.Windows.Forms.ColumnHeader lvColCidade;
        private System.Windows.Forms.ColumnHeader lvColUF;
        private System.Windows.Forms.ColumnHeader lvColIE;
        private System.Windows.Forms.ColumnHeader lvComplemento;
        private System.Windows.Forms.ColumnHeader lvColIdPessoa;
        private zFerramentas.zCaixaTexto txtClientes;
        private System.Windows.Forms.ColumnHeader lvColCPFCNPJ;
        private zFerramentas.zBotao btLocalizarPessoa;
        private DevExpress.XtraEditors.SimpleButton btNovo;


    }
}
