namespace GENOMA.UserInterface
{
    partial class ctrRelatNatOperacao
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnTopo;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.ToolStripMenuItem mnuTipos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoEntrada;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoSaida;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodos;
        private System.Windows.Forms.Panel pnPeriodo;
        private System.Windows.Forms.Label lblPeriodo;
        private zFerramentas.zCaixaDatas txtDataIni;
        private zFerramentas.zCaixaDatas txtDataFim;
        private DevExpress.XtraEditors.SimpleButton btAtualizar;
        private System.Windows.Forms.Label lblLocalizar;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private zFerramentas.zGrade dgvRelatNatOperacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNatureza;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.Panel pnRodape;
        private System.Windows.Forms.ListView lvDocumentos;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.Label lblQtdRegistros;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoEntrada = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoSaida = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.pnPeriodo = new System.Windows.Forms.Panel();
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.btAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.lblLocalizar = new System.Windows.Forms.Label();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.dgvRelatNatOperacao = new zFerramentas.zGrade();
            this.colNatureza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnRodape = new System.Windows.Forms.Panel();
            this.lvDocumentos = new System.Windows.Forms.ListView();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatNatOperacao)).BeginInit();
            this.SuspendLayout();
            //
            // pnTopo, lblTitulo, menu e ferramentas
            //
            this.pnTopo.Controls.Add(this.pnFerramentas);
            this.pnTopo.Controls.Add(this.msMenu);
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Size = new System.Drawing.Size(900, 58);
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(900, 26);
            this.lblTitulo.Text = "Relação de Naturezas de Operação";
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuOpcoes });
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(70, 32);
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuTipos, this.mnuImprimir, this.mnuExportaExcel, this.mnuFiltrar, this.mnuAjustarColunas, this.mnuGerenciarColunas, this.mnuFechar });
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Text = "&Opções";
            this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuTipoEntrada, this.mnuTipoSaida, this.mnuTipoTodos });
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Text = "Tipos";
            this.mnuTipoEntrada.Name = "mnuTipoEntrada";
            this.mnuTipoEntrada.Text = "Entradas";
            this.mnuTipoEntrada.Click += new System.EventHandler(this.ClickTipo_Click);
            this.mnuTipoSaida.Name = "mnuTipoSaida";
            this.mnuTipoSaida.Text = "Saídas";
            this.mnuTipoSaida.Click += new System.EventHandler(this.ClickTipo_Click);
            this.mnuTipoTodos.Name = "mnuTipoTodos";
            this.mnuTipoTodos.Text = "Entradas e Saídas";
            this.mnuTipoTodos.Click += new System.EventHandler(this.ClickTipo_Click);
            this.mnuTipoTodos.Checked = true;
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            this.mnuAjustarColunas.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F5));
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            this.mnuGerenciarColunas.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F6));
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4));
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFerramentas.Name = "pnFerramentas";
            //
            // pnPeriodo: período e localizar
            //
            this.pnPeriodo.Controls.Add(this.lblPeriodo);
            this.pnPeriodo.Controls.Add(this.txtDataIni);
            this.pnPeriodo.Controls.Add(this.txtDataFim);
            this.pnPeriodo.Controls.Add(this.btAtualizar);
            this.pnPeriodo.Controls.Add(this.lblLocalizar);
            this.pnPeriodo.Controls.Add(this.txtLocalizar);
            this.pnPeriodo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPeriodo.Name = "pnPeriodo";
            this.pnPeriodo.Size = new System.Drawing.Size(900, 32);
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Location = new System.Drawing.Point(6, 9);
            this.lblPeriodo.Text = "Emissão de:";
            this.txtDataIni.Location = new System.Drawing.Point(80, 5);
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(85, 21);
            this.txtDataIni.TabIndex = 0;
            this.txtDataFim.Location = new System.Drawing.Point(172, 5);
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(85, 21);
            this.txtDataFim.TabIndex = 1;
            this.btAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btAtualizar.Location = new System.Drawing.Point(263, 4);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(90, 23);
            this.btAtualizar.TabIndex = 2;
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            this.lblLocalizar.AutoSize = true;
            this.lblLocalizar.Location = new System.Drawing.Point(380, 9);
            this.lblLocalizar.Text = "Localizar:";
            this.txtLocalizar.Location = new System.Drawing.Point(440, 5);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(250, 21);
            this.txtLocalizar.TabIndex = 3;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            //
            // dgvRelatNatOperacao
            //
            this.dgvRelatNatOperacao.AllowUserToAddRows = false;
            this.dgvRelatNatOperacao.AllowUserToDeleteRows = false;
            this.dgvRelatNatOperacao.AutoGenerateColumns = false;
            this.dgvRelatNatOperacao.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatNatOperacao.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colNatureza, this.colOperacao, this.colValor });
            this.dgvRelatNatOperacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatNatOperacao.MultiSelect = false;
            this.dgvRelatNatOperacao.Name = "dgvRelatNatOperacao";
            this.dgvRelatNatOperacao.ReadOnly = true;
            this.dgvRelatNatOperacao.RowHeadersVisible = false;
            this.dgvRelatNatOperacao.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatNatOperacao.TabIndex = 4;
            this.dgvRelatNatOperacao.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatNatOperacao_CellClick);
            this.dgvRelatNatOperacao.SelectionChanged += new System.EventHandler(this.dgvRelatNatOperacao_SelectionChanged);
            this.colNatureza.DataPropertyName = "Natureza";
            this.colNatureza.HeaderText = "Natureza da operação";
            this.colNatureza.Name = "colNatureza";
            this.colNatureza.Width = 400;
            this.colOperacao.DataPropertyName = "Operacao";
            this.colOperacao.HeaderText = "Operação";
            this.colOperacao.Name = "colOperacao";
            this.colOperacao.Width = 120;
            this.colValor.DataPropertyName = "Valor";
            this.colValor.DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colValor.DefaultCellStyle.Format = "N2";
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.Width = 130;
            //
            // pnRodape: documentos da natureza, totais e registros
            //
            this.pnRodape.Controls.Add(this.lvDocumentos);
            this.pnRodape.Controls.Add(this.lvTotais);
            this.pnRodape.Controls.Add(this.lblQtdRegistros);
            this.pnRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodape.Name = "pnRodape";
            this.pnRodape.Size = new System.Drawing.Size(900, 200);
            this.lvDocumentos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { new System.Windows.Forms.ColumnHeader { Text = "Número", Width = 70 }, new System.Windows.Forms.ColumnHeader { Text = "Modelo", Width = 50 }, new System.Windows.Forms.ColumnHeader { Text = "Série", Width = 40 }, new System.Windows.Forms.ColumnHeader { Text = "Emissão", Width = 80 }, new System.Windows.Forms.ColumnHeader { Text = "Destinatário / Emitente", Width = 220 }, new System.Windows.Forms.ColumnHeader { Text = "CPF/CNPJ", Width = 110 }, new System.Windows.Forms.ColumnHeader { Text = "Total", Width = 90 }, new System.Windows.Forms.ColumnHeader { Text = "Chave", Width = 280 } });
            this.lvDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvDocumentos.FullRowSelect = true;
            this.lvDocumentos.Name = "lvDocumentos";
            this.lvDocumentos.View = System.Windows.Forms.View.Details;
            this.lvTotais.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { new System.Windows.Forms.ColumnHeader { Text = "Totais", Width = 100 }, new System.Windows.Forms.ColumnHeader { Text = "Valor", Width = 110, TextAlign = System.Windows.Forms.HorizontalAlignment.Right } });
            this.lvTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.lvTotais.Name = "lvTotais";
            this.lvTotais.Size = new System.Drawing.Size(220, 180);
            this.lvTotais.View = System.Windows.Forms.View.Details;
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Size = new System.Drawing.Size(900, 20);
            //
            // ctrRelatNatOperacao
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgvRelatNatOperacao);
            this.Controls.Add(this.pnRodape);
            this.Controls.Add(this.pnPeriodo);
            this.Controls.Add(this.pnTopo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "ctrRelatNatOperacao";
            this.Size = new System.Drawing.Size(900, 550);
            this.Load += new System.EventHandler(this.ctrRelatNatOperacao_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatNatOperacao)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
