using DevExpress.Utils;
using DevExpress.XtraEditors;
using GENOMA.UserInterface.Properties;
using System.Windows.Forms;
using zFerramentas;
namespace GENOMA.UserInterface
{
    partial class ctrRelatTabelaNCM
    {
        private System.ComponentModel.IContainer components = null;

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
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            panel2 = new Panel();
            tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            tpCFOP = new DevExpress.XtraTab.XtraTabPage();
            pcGrid = new Panel();
            dgvRelatTabelaNCM = new zGrade();
            colNCM = new DataGridViewTextBoxColumn();
            colDescricao = new DataGridViewTextBoxColumn();
            colAliqNac = new DataGridViewTextBoxColumn();
            colAliqImp = new DataGridViewTextBoxColumn();
            colVersao = new DataGridViewTextBoxColumn();
            colVencimento = new DataGridViewTextBoxColumn();
            colAtualizacao = new DataGridViewTextBoxColumn();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            txtLocalizar = new zCaixaTexto();
            pnDivisor2 = new Panel();
            pcStatus = new PanelControl();
            lblQtdRegistros = new Label();
            btAtualizar = new zBotao();
            pnFerramentas = new Panel();
            panel1 = new Panel();
            msMenu = new MenuStrip();
            mnuOpcoes = new ToolStripMenuItem();
            mnuNovo = new ToolStripMenuItem();
            mnuAlterar = new ToolStripMenuItem();
            toolStripSeparator3 = new ToolStripSeparator();
            mnuImportarTabela = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            mnuImprimir = new ToolStripMenuItem();
            mnuExportaExcel = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            mnuFiltrar = new ToolStripMenuItem();
            mnuAjustarColunas = new ToolStripMenuItem();
            mnuGerenciarColunas = new ToolStripMenuItem();
            mnuOpcoesDivisor2 = new ToolStripSeparator();
            mnuFechar = new ToolStripMenuItem();
            lblTitulo = new Label();
            toolTip = new DevExpress.Utils.ToolTipController(components);
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabPrincipal).BeginInit();
            tabPrincipal.SuspendLayout();
            tpCFOP.SuspendLayout();
            pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvRelatTabelaNCM).BeginInit();
            pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pcStatus).BeginInit();
            pcStatus.SuspendLayout();
            pnFerramentas.SuspendLayout();
            panel1.SuspendLayout();
            msMenu.SuspendLayout();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.Controls.Add(tabPrincipal);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(5, 60);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(871, 421);
            panel2.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            tabPrincipal.Dock = DockStyle.Fill;
            tabPrincipal.Location = new System.Drawing.Point(0, 0);
            tabPrincipal.Name = "tabPrincipal";
            tabPrincipal.SelectedTabPage = tpCFOP;
            tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.True;
            tabPrincipal.Size = new System.Drawing.Size(871, 421);
            tabPrincipal.TabIndex = 26;
            tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tpCFOP });
            // 
            // tpCFOP
            // 
            tpCFOP.Controls.Add(pcGrid);
            tpCFOP.Name = "tpCFOP";
            tpCFOP.Padding = new Padding(2);
            tpCFOP.Size = new System.Drawing.Size(865, 415);
            tpCFOP.Text = "Lista de CFOPs";
            // 
            // pcGrid
            // 
            pcGrid.Controls.Add(dgvRelatTabelaNCM);
            pcGrid.Controls.Add(labelControl1);
            pcGrid.Controls.Add(txtLocalizar);
            pcGrid.Dock = DockStyle.Fill;
            pcGrid.Location = new System.Drawing.Point(2, 2);
            pcGrid.Name = "pcGrid";
            pcGrid.Size = new System.Drawing.Size(861, 411);
            pcGrid.TabIndex = 21;
            // 
            // dgvRelatTabelaNCM
            // 
            dgvRelatTabelaNCM.AllowUserToAddRows = false;
            dgvRelatTabelaNCM.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            dgvRelatTabelaNCM.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvRelatTabelaNCM.BackgroundColor = System.Drawing.Color.White;
            dgvRelatTabelaNCM.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            dgvRelatTabelaNCM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            dgvRelatTabelaNCM.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRelatTabelaNCM.Columns.AddRange(new DataGridViewColumn[] { colNCM, colDescricao, colAliqNac, colAliqImp, colVersao, colVencimento, colAtualizacao });
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            dgvRelatTabelaNCM.DefaultCellStyle = dataGridViewCellStyle3;
            dgvRelatTabelaNCM.Dock = DockStyle.Fill;
            dgvRelatTabelaNCM.GridColor = System.Drawing.Color.Gainsboro;
            dgvRelatTabelaNCM.Location = new System.Drawing.Point(0, 0);
            dgvRelatTabelaNCM.Name = "dgvRelatTabelaNCM";
            dgvRelatTabelaNCM.ReadOnly = true;
            dgvRelatTabelaNCM.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            dgvRelatTabelaNCM.RowsDefaultCellStyle = dataGridViewCellStyle4;
            dgvRelatTabelaNCM.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRelatTabelaNCM.Size = new System.Drawing.Size(861, 392);
            dgvRelatTabelaNCM.TabIndex = 1;
            dgvRelatTabelaNCM.CellClick += dgvRelatTabelaNCM_CellClick;
            dgvRelatTabelaNCM.DoubleClick += dgvRelatTabelaNCM_DoubleClick;
            // 
            // colNCM
            // 
            colNCM.DataPropertyName = "NCM";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "00000000";
            colNCM.DefaultCellStyle = dataGridViewCellStyle5;
            colNCM.HeaderText = "NCM";
            colNCM.Name = "colNCM";
            colNCM.ReadOnly = true;
            // 
            // colDescricao
            // 
            colDescricao.DataPropertyName = "Descricao";
            colDescricao.HeaderText = "Descrição";
            colDescricao.Name = "colDescricao";
            colDescricao.ReadOnly = true;
            // 
            // colAliqNac
            // 
            colAliqNac.DataPropertyName = "AliqNac";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "P2";
            colAliqNac.DefaultCellStyle = dataGridViewCellStyle6;
            colAliqNac.HeaderText = "Alíq. Nac.";
            colAliqNac.Name = "colAliqNac";
            colAliqNac.ReadOnly = true;
            // 
            // colAliqImp
            // 
            colAliqImp.DataPropertyName = "AliqImp";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "P2";
            colAliqImp.DefaultCellStyle = dataGridViewCellStyle7;
            colAliqImp.HeaderText = "Alíq. Imp.";
            colAliqImp.Name = "colAliqImp";
            colAliqImp.ReadOnly = true;
            // 
            // colVersao
            // 
            colVersao.DataPropertyName = "versao";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colVersao.DefaultCellStyle = dataGridViewCellStyle8;
            colVersao.HeaderText = "Versão";
            colVersao.Name = "colVersao";
            colVersao.ReadOnly = true;
            // 
            // colVencimento
            // 
            colVencimento.DataPropertyName = "vencimento";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "d";
            colVencimento.DefaultCellStyle = dataGridViewCellStyle9;
            colVencimento.HeaderText = "Vencimento";
            colVencimento.Name = "colVencimento";
            colVencimento.ReadOnly = true;
            // 
            // colAtualizacao
            // 
            colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "G";
            colAtualizacao.DefaultCellStyle = dataGridViewCellStyle12;
            colAtualizacao.HeaderText = "Atualização";
            colAtualizacao.Name = "colAtualizacao";
            colAtualizacao.ReadOnly = true;
            // 
            // labelControl1
            // 
            labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControl1.Dock = DockStyle.Bottom;
            labelControl1.LineVisible = true;
            labelControl1.Location = new System.Drawing.Point(0, 392);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(861, 5);
            labelControl1.TabIndex = 3;
            // 
            // txtLocalizar
            // 
            txtLocalizar.AceitarEditar = true;
            txtLocalizar.AceitarVazio = true;
            txtLocalizar.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            txtLocalizar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            txtLocalizar.BackColorAoSair = System.Drawing.Color.Empty;
            txtLocalizar.BorderStyle = BorderStyle.None;
            txtLocalizar.DisableCaret = false;
            txtLocalizar.DisableSelection = false;
            txtLocalizar.Dock = DockStyle.Bottom;
            txtLocalizar.EnterToTab = true;
            txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            txtLocalizar.Location = new System.Drawing.Point(0, 397);
            txtLocalizar.Name = "txtLocalizar";
            txtLocalizar.Size = new System.Drawing.Size(861, 14);
            txtLocalizar.TabIndex = 2;
            txtLocalizar.TextChanged += txtLocalizar_TextChanged;
            // 
            // pnDivisor2
            // 
            pnDivisor2.Controls.Add(pcStatus);
            pnDivisor2.Dock = DockStyle.Bottom;
            pnDivisor2.Location = new System.Drawing.Point(5, 481);
            pnDivisor2.Name = "pnDivisor2";
            pnDivisor2.Padding = new Padding(0, 2, 3, 0);
            pnDivisor2.Size = new System.Drawing.Size(871, 26);
            pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            pcStatus.Controls.Add(lblQtdRegistros);
            pcStatus.Controls.Add(btAtualizar);
            pcStatus.Dock = DockStyle.Fill;
            pcStatus.Location = new System.Drawing.Point(0, 2);
            pcStatus.Name = "pcStatus";
            pcStatus.Size = new System.Drawing.Size(868, 24);
            pcStatus.TabIndex = 20;
            // 
            // lblQtdRegistros
            // 
            lblQtdRegistros.Dock = DockStyle.Left;
            lblQtdRegistros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblQtdRegistros.Location = new System.Drawing.Point(22, 2);
            lblQtdRegistros.Name = "lblQtdRegistros";
            lblQtdRegistros.Padding = new Padding(3, 0, 0, 0);
            lblQtdRegistros.Size = new System.Drawing.Size(300, 20);
            lblQtdRegistros.TabIndex = 1;
            lblQtdRegistros.Text = "...";
            lblQtdRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btAtualizar
            // 
            btAtualizar.BackColor = System.Drawing.Color.Transparent;
            btAtualizar.BackgroundImageLayout = ImageLayout.Stretch;
            btAtualizar.Cursor = Cursors.Hand;
            btAtualizar.Dock = DockStyle.Left;
            btAtualizar.FlatAppearance.BorderSize = 0;
            btAtualizar.FlatStyle = FlatStyle.Flat;
            btAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btAtualizar.ForeColor = System.Drawing.Color.Navy;
            btAtualizar.Image = Resources.arrow_refresh;
            btAtualizar.ImagemClique = null;
            btAtualizar.ImagemFundo = null;
            btAtualizar.ImagemInativo = null;
            btAtualizar.ImagemMouse = null;
            btAtualizar.Location = new System.Drawing.Point(2, 2);
            btAtualizar.Name = "btAtualizar";
            btAtualizar.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.Appearance.Image = Resources.arrow_refresh;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = Resources.arrow_refresh;
            toolTipTitleItem1.Text = "Atualizar lista...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista acima.";
            superToolTip2.Items.Add(toolTipTitleItem1);
            superToolTip2.Items.Add(toolTipItem1);
            toolTip.SetSuperTip(btAtualizar, superToolTip2);
            btAtualizar.TabIndex = 6;
            btAtualizar.UseVisualStyleBackColor = false;
            btAtualizar.Click += btAtualizar_Click;
            // 
            // pnFerramentas
            // 
            pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            pnFerramentas.Controls.Add(panel1);
            pnFerramentas.Dock = DockStyle.Top;
            pnFerramentas.Location = new System.Drawing.Point(5, 30);
            pnFerramentas.Name = "pnFerramentas";
            pnFerramentas.Padding = new Padding(0, 2, 14, 2);
            pnFerramentas.Size = new System.Drawing.Size(871, 30);
            pnFerramentas.TabIndex = 35;
            // 
            // panel1
            // 
            panel1.Controls.Add(msMenu);
            panel1.Dock = DockStyle.Left;
            panel1.Location = new System.Drawing.Point(0, 2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(257, 26);
            panel1.TabIndex = 26;
            // 
            // msMenu
            // 
            msMenu.BackColor = System.Drawing.Color.Transparent;
            msMenu.Dock = DockStyle.Fill;
            msMenu.Items.AddRange(new ToolStripItem[] { mnuOpcoes });
            msMenu.Location = new System.Drawing.Point(0, 0);
            msMenu.Name = "msMenu";
            msMenu.Size = new System.Drawing.Size(257, 26);
            msMenu.TabIndex = 18;
            msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            mnuOpcoes.DropDownItems.AddRange(new ToolStripItem[] { mnuNovo, mnuAlterar, toolStripSeparator3, mnuImportarTabela, toolStripSeparator2, mnuImprimir, mnuExportaExcel, toolStripSeparator1, mnuFiltrar, mnuAjustarColunas, mnuGerenciarColunas, mnuOpcoesDivisor2, mnuFechar });
            mnuOpcoes.Name = "mnuOpcoes";
            mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            mnuOpcoes.Text = "Opções";
            // 
            // mnuNovo
            // 
            mnuNovo.Image = Resources.add;
            mnuNovo.Name = "mnuNovo";
            mnuNovo.ShortcutKeys = Keys.Control | Keys.N;
            mnuNovo.Size = new System.Drawing.Size(198, 22);
            mnuNovo.Text = "Novo...";
            mnuNovo.Click += mnuNovo_Click;
            // 
            // mnuAlterar
            // 
            mnuAlterar.Image = Resources.alterar;
            mnuAlterar.Name = "mnuAlterar";
            mnuAlterar.ShortcutKeys = Keys.F2;
            mnuAlterar.Size = new System.Drawing.Size(198, 22);
            mnuAlterar.Text = "Alterar...";
            mnuAlterar.Click += mnuAlterar_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuImportarTabela
            // 
            mnuImportarTabela.Image = Resources.ImportarN;
            mnuImportarTabela.Name = "mnuImportarTabela";
            mnuImportarTabela.Size = new System.Drawing.Size(198, 22);
            mnuImportarTabela.Text = "Importar tabela IBPT...";
            mnuImportarTabela.Click += mnuImportarTabela_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuImprimir
            // 
            mnuImprimir.Image = Resources.printer;
            mnuImprimir.Name = "mnuImprimir";
            mnuImprimir.ShortcutKeys = Keys.Control | Keys.P;
            mnuImprimir.Size = new System.Drawing.Size(198, 22);
            mnuImprimir.Text = "Imprimir...";
            mnuImprimir.Click += mnuImprimir_Click;
            // 
            // mnuExportaExcel
            // 
            mnuExportaExcel.Image = Resources.Excel2;
            mnuExportaExcel.Name = "mnuExportaExcel";
            mnuExportaExcel.Size = new System.Drawing.Size(198, 22);
            mnuExportaExcel.Text = "Exportar para Excel...";
            mnuExportaExcel.Click += mnuExportaExcel_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuFiltrar
            // 
            mnuFiltrar.Image = Resources.filtro;
            mnuFiltrar.Name = "mnuFiltrar";
            mnuFiltrar.ShortcutKeys = Keys.Control | Keys.F;
            mnuFiltrar.Size = new System.Drawing.Size(198, 22);
            mnuFiltrar.Text = "Filtrar...";
            mnuFiltrar.Click += mnuFiltrar_Click;
            // 
            // mnuAjustarColunas
            // 
            mnuAjustarColunas.Image = Resources.ExpandHorizontal;
            mnuAjustarColunas.Name = "mnuAjustarColunas";
            mnuAjustarColunas.ShortcutKeys = Keys.F5;
            mnuAjustarColunas.Size = new System.Drawing.Size(198, 22);
            mnuAjustarColunas.Text = "Ajustar Colunas";
            mnuAjustarColunas.Click += mnuAjustarColunas_Click;
            // 
            // mnuGerenciarColunas
            // 
            mnuGerenciarColunas.Image = Resources.AjusteColunas;
            mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            mnuGerenciarColunas.ShortcutKeys = Keys.F6;
            mnuGerenciarColunas.Size = new System.Drawing.Size(198, 22);
            mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            mnuGerenciarColunas.Click += mnuGerenciarColunas_Click;
            // 
            // mnuOpcoesDivisor2
            // 
            mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            mnuOpcoesDivisor2.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuFechar
            // 
            mnuFechar.Image = Resources.fechar;
            mnuFechar.Name = "mnuFechar";
            mnuFechar.ShortcutKeys = Keys.Control | Keys.F4;
            mnuFechar.Size = new System.Drawing.Size(198, 22);
            mnuFechar.Text = "Fechar";
            mnuFechar.Click += mnuFechar_Click;
            // 
            // lblTitulo
            // 
            lblTitulo.BackColor = System.Drawing.Color.Transparent;
            lblTitulo.Dock = DockStyle.Top;
            lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblTitulo.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            lblTitulo.Location = new System.Drawing.Point(5, 0);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Padding = new Padding(8, 0, 0, 0);
            lblTitulo.Size = new System.Drawing.Size(871, 30);
            lblTitulo.TabIndex = 36;
            lblTitulo.Text = "Nomenclatura Comum do Mercosul (NCM)";
            lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctrRelatTabelaNCM
            // 
            AccessibleName = "Relação de NCM/NBS";
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(panel2);
            Controls.Add(pnDivisor2);
            Controls.Add(pnFerramentas);
            Controls.Add(lblTitulo);
            Name = "ctrRelatTabelaNCM";
            Padding = new Padding(5, 0, 2, 0);
            Size = new System.Drawing.Size(878, 507);
            Load += ctrRelatTabelaNCM_Load;
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabPrincipal).EndInit();
            tabPrincipal.ResumeLayout(false);
            tpCFOP.ResumeLayout(false);
            pcGrid.ResumeLayout(false);
            pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvRelatTabelaNCM).EndInit();
            pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pcStatus).EndInit();
            pcStatus.ResumeLayout(false);
            pnFerramentas.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            msMenu.ResumeLayout(false);
            msMenu.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private Panel panel2;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpCFOP;
        private Panel pcGrid;
        private zGrade dgvRelatTabelaNCM;
        private LabelControl labelControl1;
        private zCaixaTexto txtLocalizar;
        private Panel pnDivisor2;
        private PanelControl pcStatus;
        private Label lblQtdRegistros;
        private Panel pnFerramentas;
        private Panel panel1;
        private MenuStrip msMenu;
        private ToolStripMenuItem mnuOpcoes;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuExportaExcel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuFiltrar;
        private ToolStripMenuItem mnuAjustarColunas;
        private ToolStripMenuItem mnuGerenciarColunas;
        private ToolStripSeparator mnuOpcoesDivisor2;
        private ToolStripMenuItem mnuFechar;
        private Label lblTitulo;
        private ToolTipController toolTip;
        private zBotao btAtualizar;
        private ToolStripMenuItem mnuNovo;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuAlterar;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuImportarTabela;
        private DataGridViewTextBoxColumn colNCM;
        private DataGridViewTextBoxColumn colDescricao;
        private DataGridViewTextBoxColumn colAliqNac;
        private DataGridViewTextBoxColumn colAliqImp;
        private DataGridViewTextBoxColumn colVersao;
        private DataGridViewTextBoxColumn colVencimento;
        private DataGridViewTextBoxColumn colAtualizacao;
    }
}
