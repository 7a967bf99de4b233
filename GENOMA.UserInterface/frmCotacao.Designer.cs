namespace GENOMA.UserInterface
{
    partial class frmCotacao
    {
        private System.ComponentModel.IContainer components = null;

        private static System.Windows.Forms.Label Rotulo(string texto, int x, int y) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, y), AutoSize = true, Text = texto };

        private static zFerramentas.zCaixaTexto Texto(string nome, int x, int y, int largura, int max, int tab) =>
            new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(largura, 21), AceitarVazio = true, MaxLength = max, Name = nome, TabIndex = tab };

        private static zFerramentas.zCaixaValores Valor(string nome, int x, int casas, int tab) =>
            new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(x, 24), Size = new System.Drawing.Size(90, 21), CasasDecimais = (short)casas, Name = nome, TabIndex = tab };

        private static DevExpress.XtraEditors.SimpleButton Botao(string nome, string texto, int x, int y, int largura, int tab) =>
            new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(largura, 25), Text = texto, Name = nome, TabIndex = tab };

        private static System.Windows.Forms.DataGridViewTextBoxColumn Coluna(string nome, string propriedade, string titulo, float peso, string formato = null, bool visivel = true)
        {
            var coluna = new System.Windows.Forms.DataGridViewTextBoxColumn { Name = nome, DataPropertyName = propriedade, HeaderText = titulo, FillWeight = peso, Visible = visivel };
            coluna.DefaultCellStyle.Format = formato;
            return coluna;
        }

        private static System.Windows.Forms.DataGridView Grade(string nome, int tab) =>
            new System.Windows.Forms.DataGridView { Dock = System.Windows.Forms.DockStyle.Fill, Name = nome, TabIndex = tab, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false, BackgroundColor = System.Drawing.Color.White,
                SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 42, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 15.75F), Text = "Cotação", TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            // Cabeçalho
            this.pnCabecalho = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 160, Name = "pnCabecalho" };
            this.lblNumero = new System.Windows.Forms.Label { Location = new System.Drawing.Point(80, 10), AutoSize = true, Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold), ForeColor = System.Drawing.Color.SteelBlue, Name = "lblNumero" };
            this.cboDestinatario = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(12, 48), Size = new System.Drawing.Size(360, 21), AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend, AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems, Name = "cboDestinatario", TabIndex = 0 };
            this.txtContato = Texto("txtContato", 378, 48, 200, 60, 1);
            this.txtFoneResid = Texto("txtFoneResid", 12, 90, 110, 20, 2);
            this.txtFoneCom = Texto("txtFoneCom", 128, 90, 110, 20, 3);
            this.txtCelular = Texto("txtCelular", 244, 90, 110, 20, 4);
            this.txtEmail = Texto("txtEmail", 360, 90, 218, 100, 5);
            this.cboAtendente = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(12, 132), Size = new System.Drawing.Size(200, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboAtendente", TabIndex = 6 };
            this.cboStatus = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(218, 132), Size = new System.Drawing.Size(160, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboStatus", TabIndex = 7 };
            this.txtObs = Texto("txtObs", 384, 132, 194, 500, 8);
            this.pnNavegacao = new System.Windows.Forms.Panel { Location = new System.Drawing.Point(590, 4), Size = new System.Drawing.Size(200, 70), Name = "pnNavegacao" };
            this.btPrimeiro = Botao("btPrimeiro", "|<", 0, 0, 46, 20);
            this.btAnterior = Botao("btAnterior", "<", 50, 0, 46, 21);
            this.btProximo = Botao("btProximo", ">", 100, 0, 46, 22);
            this.btUltimo = Botao("btUltimo", ">|", 150, 0, 46, 23);
            this.lblRegistro = new System.Windows.Forms.Label { Location = new System.Drawing.Point(0, 32), AutoSize = true, ForeColor = System.Drawing.Color.Gray, Name = "lblRegistro" };
            this.pnNavegacao.Controls.AddRange(new System.Windows.Forms.Control[] { this.btPrimeiro, this.btAnterior, this.btProximo, this.btUltimo, this.lblRegistro });
            this.btNovo = Botao("btNovo", "&Nova", 590, 82, 60, 24);
            this.btGravar = Botao("btGravar", "&Gravar", 656, 82, 60, 25);
            this.btImprimir = Botao("btImprimir", "&Imprimir", 722, 82, 68, 26);
            this.btEnviarWhats = Botao("btEnviarWhats", "&WhatsApp", 590, 112, 80, 27);
            this.btFechar = Botao("btFechar", "&Fechar", 722, 112, 68, 28);
            this.pnCabecalho.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Cotação nº:", 12, 12), this.lblNumero,
                Rotulo("Destinatário:", 12, 32), this.cboDestinatario, Rotulo("Contato:", 378, 32), this.txtContato,
                Rotulo("Telefone residencial:", 12, 74), this.txtFoneResid, Rotulo("Telefone comercial:", 128, 74), this.txtFoneCom,
                Rotulo("Celular:", 244, 74), this.txtCelular, Rotulo("E-mail:", 360, 74), this.txtEmail,
                Rotulo("Atendente:", 12, 116), this.cboAtendente, Rotulo("Situação:", 218, 116), this.cboStatus, Rotulo("Observações:", 384, 116), this.txtObs,
                this.pnNavegacao, this.btNovo, this.btGravar, this.btImprimir, this.btEnviarWhats, this.btFechar });
            // Itens
            this.tabDados = new DevExpress.XtraTab.XtraTabControl { Dock = System.Windows.Forms.DockStyle.Fill, Name = "tabDados" };
            this.tpItens = new DevExpress.XtraTab.XtraTabPage { Text = "Itens", Name = "tpItens" };
            this.tpAnotacoes = new DevExpress.XtraTab.XtraTabPage { Text = "Anotações", Name = "tpAnotacoes" };
            this.pnLancaItens = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 56, Name = "pnLancaItens" };
            this.lblDescricao = Rotulo("Descrição (digite para localizar):", 8, 8);
            this.txtDescricao = Texto("txtDescricao", 8, 24, 380, 100, 10);
            this.txtDescricao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQuantidade = Valor("txtQuantidade", 394, 3, 11);
            this.txtValorUnitario = Valor("txtValorUnitario", 490, 2, 12);
            this.txtTotal = Valor("txtTotal", 586, 2, 13);
            this.dgvRelatSelItensOutroDocumento = new System.Windows.Forms.DataGridView { Location = new System.Drawing.Point(8, 50), Size = new System.Drawing.Size(760, 350), Visible = false, Name = "dgvRelatSelItensOutroDocumento", TabIndex = 14,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, AutoGenerateColumns = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvRelatSelItensOutroDocumento.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Coluna("colIdItem", "iditem", "Código", 50F),
                Coluna("xcolIDCodBarras", "idcodbarras", "", 0, null, false), Coluna("colCodigo", "codigo", "Cód. barras", 70F),
                Coluna("colDescricao", "descricao", "Descrição", 250F), Coluna("colPreco", "preco", "Preço", 60F, "N2"), Coluna("colQuantidade", "quantidade", "Estoque", 50F, "N3") });
            this.pnLancaItens.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDescricao, this.txtDescricao, Rotulo("Quantidade:", 394, 8), this.txtQuantidade,
                Rotulo("Unitário:", 490, 8), this.txtValorUnitario, Rotulo("Total ([Enter] grava):", 586, 8), this.txtTotal, this.dgvRelatSelItensOutroDocumento });
            this.dgvItens = Grade("dgvItens", 15);
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Coluna("colidCotacaoItem", "idCotacaoItem", "Item", 30F),
                Coluna("colItemDescricao", "Descricao", "Descrição", 250F), Coluna("colItemQuantidade", "Quantidade", "Quantidade", 60F, "N3"),
                Coluna("colItemUnitario", "ValUnitario", "Unitário", 60F, "N2"), Coluna("colItemTotal", "ValTotal", "Total", 60F, "N2") });
            this.pnBotoesItens = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 36 };
            this.btItemNovo = Botao("btItemNovo", "Novo item", 8, 5, 80, 16);
            this.btItemAlterar = Botao("btItemAlterar", "Alterar item", 94, 5, 80, 17);
            this.btItemExcluir = Botao("btItemExcluir", "Excluir item", 180, 5, 80, 18);
            this.lblTotalCotacao = new System.Windows.Forms.Label { Location = new System.Drawing.Point(580, 6), Size = new System.Drawing.Size(190, 24), Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold), ForeColor = System.Drawing.Color.Blue, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Name = "lblTotalCotacao" };
            this.pnBotoesItens.Controls.AddRange(new System.Windows.Forms.Control[] { this.btItemNovo, this.btItemAlterar, this.btItemExcluir, Rotulo("Total da cotação:", 470, 12), this.lblTotalCotacao });
            this.tpItens.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvItens, this.pnBotoesItens, this.pnLancaItens });
            // Anotações
            this.pnAnotacoes = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 92, Name = "pnAnotacoes" };
            this.txtAssunto = Texto("txtAssunto", 8, 24, 760, 500, 30);
            this.lblRetornar = Rotulo("Retornar em:", 8, 58);
            this.lblDataRetorno = Rotulo("Data:", 90, 58);
            this.txtDataRetorno = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(124, 55), Size = new System.Drawing.Size(80, 21), Name = "txtDataRetorno", TabIndex = 31 };
            this.lblHoraRetorno = Rotulo("Hora:", 212, 58);
            this.txtHoraRetorno = new zFerramentas.zCaixaHoras { Location = new System.Drawing.Point(246, 55), Size = new System.Drawing.Size(50, 21), Name = "txtHoraRetorno", TabIndex = 32 };
            this.btAddAssunto = Botao("btAddAssunto", "&Registrar anotação", 640, 53, 128, 33);
            this.pnAnotacoes.Controls.AddRange(new System.Windows.Forms.Control[] { Rotulo("Assunto:", 8, 8), this.txtAssunto, this.lblRetornar, this.lblDataRetorno,
                this.txtDataRetorno, this.lblHoraRetorno, this.txtHoraRetorno, this.btAddAssunto });
            this.dgvAnotacoes = Grade("dgvAnotacoes", 34);
            this.dgvAnotacoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Coluna("colCadastro", "Cadastro", "Registrada em", 60F, "g"),
                Coluna("colAssunto", "Assunto", "Assunto", 300F), Coluna("colDataHoraRetorno", "DataHoraRetorno", "Retorno", 60F, "g") });
            this.tpAnotacoes.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvAnotacoes, this.pnAnotacoes });
            this.tabDados.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tpItens, this.tpAnotacoes });
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnotacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatSelItensOutroDocumento)).BeginInit();
            this.SuspendLayout();
            this.btPrimeiro.Click += new System.EventHandler(this.btPrimeiro_Click);
            this.btAnterior.Click += new System.EventHandler(this.btAnterior_Click);
            this.btProximo.Click += new System.EventHandler(this.btProximo_Click);
            this.btUltimo.Click += new System.EventHandler(this.btUltimo_Click);
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            this.btEnviarWhats.Click += new System.EventHandler(this.btEnviarWhats_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.cboStatus.SelectionChangeCommitted += new System.EventHandler(this.cboStatus_SelectionChangeCommitted);
            this.tabDados.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabDados_SelectedPageChanged);
            this.txtDescricao.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescricao_KeyDown);
            this.txtDescricao.TextChanged += new System.EventHandler(this.txtDescricao_TextChanged);
            this.txtDescricao.Leave += new System.EventHandler(this.txtDescricao_Leave);
            foreach (var caixa in new[] { this.txtQuantidade, this.txtValorUnitario, this.txtTotal })
            {
                caixa.Enter += new System.EventHandler(this.CaixaValores_Enter);
                caixa.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            }
            this.txtValorUnitario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItem_KeyDown);
            this.txtTotal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItem_KeyDown);
            this.dgvRelatSelItensOutroDocumento.Enter += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_Enter);
            this.dgvRelatSelItensOutroDocumento.SelectionChanged += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_SelectionChanged);
            this.dgvRelatSelItensOutroDocumento.DoubleClick += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_DoubleClick);
            this.dgvRelatSelItensOutroDocumento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRelatSelItensOutroDocumento_KeyDown);
            this.dgvRelatSelItensOutroDocumento.VisibleChanged += new System.EventHandler(this.dgvRelatSelItensOutroDocumento_VisibleChanged);
            this.dgvItens.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItens_CellDoubleClick);
            this.btItemNovo.Click += new System.EventHandler(this.btItemNovo_Click);
            this.btItemAlterar.Click += new System.EventHandler(this.btItemAlterar_Click);
            this.btItemExcluir.Click += new System.EventHandler(this.btItemExcluir_Click);
            this.btAddAssunto.Click += new System.EventHandler(this.btAddAssunto_Click);
            this.dgvAnotacoes.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAnotacoes_CellDoubleClick);
            // 
            // frmCotacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 620);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabDados, this.pnCabecalho, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCotacao";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cotação";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmCotacao_FormClosing);
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmCotacao_HelpButtonClicked);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnotacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatSelItensOutroDocumento)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.ComboBox cboDestinatario;
        private zFerramentas.zCaixaTexto txtContato;
        private zFerramentas.zCaixaTexto txtFoneResid;
        private zFerramentas.zCaixaTexto txtFoneCom;
        private zFerramentas.zCaixaTexto txtCelular;
        private zFerramentas.zCaixaTexto txtEmail;
        private System.Windows.Forms.ComboBox cboAtendente;
        private System.Windows.Forms.ComboBox cboStatus;
        private zFerramentas.zCaixaTexto txtObs;
        private System.Windows.Forms.Panel pnNavegacao;
        private DevExpress.XtraEditors.SimpleButton btPrimeiro;
        private DevExpress.XtraEditors.SimpleButton btAnterior;
        private DevExpress.XtraEditors.SimpleButton btProximo;
        private DevExpress.XtraEditors.SimpleButton btUltimo;
        private System.Windows.Forms.Label lblRegistro;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btEnviarWhats;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private DevExpress.XtraTab.XtraTabControl tabDados;
        private DevExpress.XtraTab.XtraTabPage tpItens;
        private DevExpress.XtraTab.XtraTabPage tpAnotacoes;
        private System.Windows.Forms.Panel pnLancaItens;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaTexto txtDescricao;
        private zFerramentas.zCaixaValores txtQuantidade;
        private zFerramentas.zCaixaValores txtValorUnitario;
        private zFerramentas.zCaixaValores txtTotal;
        private System.Windows.Forms.DataGridView dgvRelatSelItensOutroDocumento;
        private System.Windows.Forms.DataGridView dgvItens;
        private System.Windows.Forms.Panel pnBotoesItens;
        private DevExpress.XtraEditors.SimpleButton btItemNovo;
        private DevExpress.XtraEditors.SimpleButton btItemAlterar;
        private DevExpress.XtraEditors.SimpleButton btItemExcluir;
        private System.Windows.Forms.Label lblTotalCotacao;
        private System.Windows.Forms.Panel pnAnotacoes;
        private zFerramentas.zCaixaTexto txtAssunto;
        private System.Windows.Forms.Label lblRetornar;
        private System.Windows.Forms.Label lblDataRetorno;
        private zFerramentas.zCaixaDatas txtDataRetorno;
        private System.Windows.Forms.Label lblHoraRetorno;
        private zFerramentas.zCaixaHoras txtHoraRetorno;
        private DevExpress.XtraEditors.SimpleButton btAddAssunto;
        private System.Windows.Forms.DataGridView dgvAnotacoes;
    }
}
