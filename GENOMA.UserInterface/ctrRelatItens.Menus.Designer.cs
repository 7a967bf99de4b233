namespace GENOMA.UserInterface
{
    partial class ctrRelatItens
    {
        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatItens));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea9 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.StripLine stripLine1 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title5 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title6 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.Title title7 = new System.Windows.Forms.DataVisualization.Charting.Title();
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "P2";
            this.colAliquotaPISCompra.DefaultCellStyle = dataGridViewCellStyle1;
            this.colAliquotaPISCompra.HeaderText = "Alíquota PIS Compra";
            this.colAliquotaPISCompra.Name = "colAliquotaPISCompra";
            this.colAliquotaPISCompra.ReadOnly = true;
            this.colCSTCOFOINSCompra.DataPropertyName = "CSTCOFINSCompra";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Format = "00";
            this.colCSTCOFOINSCompra.DefaultCellStyle = dataGridViewCellStyle2;
            this.colCSTCOFOINSCompra.HeaderText = "CST COFINS Compra";
            this.colCSTCOFOINSCompra.Name = "colCSTCOFOINSCompra";
            this.colCSTCOFOINSCompra.ReadOnly = true;
            this.colAliquotaCOFINSCompra.DataPropertyName = "AliquotaCOFINSCompra";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "P2";
            this.colAliquotaCOFINSCompra.DefaultCellStyle = dataGridViewCellStyle3;
            this.colAliquotaCOFINSCompra.HeaderText = "Alíquota COFINS Compra";
            this.colAliquotaCOFINSCompra.Name = "colAliquotaCOFINSCompra";
            this.colAliquotaCOFINSCompra.ReadOnly = true;
            this.colUsaKit.DataPropertyName = "usaKit";
            this.colUsaKit.HeaderText = "Comp";
            this.colUsaKit.Name = "colUsaKit";
            this.colUsaKit.ReadOnly = true;
            this.xcolxDestacar.DataPropertyName = "xDestacar";
            this.xcolxDestacar.HeaderText = "xDestacar";
            this.xcolxDestacar.Name = "xcolxDestacar";
            this.xcolxDestacar.ReadOnly = true;
            this.xcolxDestacar.Visible = false;
            this.xcolValidadeDias.DataPropertyName = "ValidadeDias";
            this.xcolValidadeDias.HeaderText = "Dias de validade";
            this.xcolValidadeDias.Name = "xcolValidadeDias";
            this.xcolValidadeDias.ReadOnly = true;
            this.xcolValidadeDias.Visible = false;
            this.colCadastro.DataPropertyName = "cadastro";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "g";
            dataGridViewCellStyle4.NullValue = null;
            this.colCadastro.DefaultCellStyle = dataGridViewCellStyle4;
            this.colCadastro.HeaderText = "Cadastro";
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.ReadOnly = true;
            this.colAtualizacao.DataPropertyName = "atualizacao";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "g";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAtualizacao.HeaderText = "Atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 327);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(769, 5);
            this.labelControl1.TabIndex = 4;
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLocalizar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLocalizar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalizar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalizar.DisableCaret = false;
            this.txtLocalizar.DisableSelection = false;
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 332);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(769, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblDescCompleta);
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1711, 24);
            this.pcStatus.TabIndex = 11;
            // 
            // lblDescCompleta
            // 
            this.lblDescCompleta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDescCompleta.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescCompleta.Location = new System.Drawing.Point(322, 2);
            this.lblDescCompleta.Name = "lblDescCompleta";
            this.lblDescCompleta.Size = new System.Drawing.Size(1387, 20);
            this.lblDescCompleta.TabIndex = 2;
            this.lblDescCompleta.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdRegistros.Location = new System.Drawing.Point(22, 2);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblQtdRegistros.Size = new System.Drawing.Size(300, 20);
            this.lblQtdRegistros.TabIndex = 1;
            this.lblQtdRegistros.Text = "...";
            this.lblQtdRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btAtualizar
            // 
            this.btAtualizar.BackColor = System.Drawing.Color.Transparent;
            this.btAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAtualizar.FlatAppearance.BorderSize = 0;
            this.btAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.ForeColor = System.Drawing.Color.Navy;
            this.btAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btAtualizar.ImagemClique = null;
            this.btAtualizar.ImagemFundo = null;
            this.btAtualizar.ImagemInativo = null;
            this.btAtualizar.ImagemMouse = null;
            this.btAtualizar.Location = new System.Drawing.Point(2, 2);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Text = "Atualizar lista...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista aci" +
    "ma.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip1);
            this.btAtualizar.TabIndex = 4;
            this.btAtualizar.UseVisualStyleBackColor = false;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1714, 30);
            this.pnFerramentas.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(225, 26);
            this.panel1.TabIndex = 3;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuTipos,
            this.mnuTabelaPreco});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(225, 26);
            this.msMenu.TabIndex = 2;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovo,
            this.mnuAlterar,
            this.mnuAlterarSelecionados,
            this.mnuExcluir,
            this.mnuOpcoesDivisor1,
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.mnuEtiquetas,
            this.mnuTotais,
            this.mnuMovimentacao,
            this.mnuNovaMovimentacao,
            this.mnuRequisicao,
            this.mnuAjusteEstoque,
            this.toolStripSeparator1,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuOpcoesConsultEstoqOutrasLojas,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirGGS,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuNovo
            // 
            this.mnuNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNovo.Size = new System.Drawing.Size(305, 22);
            this.mnuNovo.Text = "Novo...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(305, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuAlterarSelecionados
            // 
            this.mnuAlterarSelecionados.Image = global::GENOMA.UserInterface.Properties.Resources.alterar_varios;
            this.mnuAlterarSelecionados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAlterarSelecionados.Name = "mnuAlterarSelecionados";
            this.mnuAlterarSelecionados.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2)));
            this.mnuAlterarSelecionados.Size = new System.Drawing.Size(305, 22);
            this.mnuAlterarSelecionados.Text = "Alterar selecionados...";
            this.mnuAlterarSelecionados.Click += new System.EventHandler(this.mnuAlterarSelecionados_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Shift)));
            this.mnuExcluir.Size = new System.Drawing.Size(305, 22);
            this.mnuExcluir.Text = "Excluir";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(302, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(305, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(305, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportarExcel_Click);
            // 
            // mnuEtiquetas
            // 
            this.mnuEtiquetas.Image = global::GENOMA.UserInterface.Properties.Resources.barCode16;
            this.mnuEtiquetas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuEtiquetas.Name = "mnuEtiquetas";
            this.mnuEtiquetas.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuEtiquetas.Size = new System.Drawing.Size(305, 22);
            this.mnuEtiquetas.Text = "Etiquetas...";
            this.mnuEtiquetas.Click += new System.EventHandler(this.mnuEtiquetas_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(305, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // mnuMovimentacao
            // 
            this.mnuMovimentacao.Image = global::GENOMA.UserInterface.Properties.Resources.e_synch_nav1;
            this.mnuMovimentacao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuMovimentacao.Name = "mnuMovimentacao";
            this.mnuMovimentacao.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mnuMovimentacao.Size = new System.Drawing.Size(305, 22);
            this.mnuMovimentacao.Text = "Movimentação...";
            this.mnuMovimentacao.Click += new System.EventHandler(this.mnuMovimentacao_Click);
            // 
            // mnuNovaMovimentacao
            // 
            this.mnuNovaMovimentacao.AccessibleName = "x";
            this.mnuNovaMovimentacao.Image = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.mnuNovaMovimentacao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuNovaMovimentacao.Name = "mnuNovaMovimentacao";
            this.mnuNovaMovimentacao.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuNovaMovimentacao.Size = new System.Drawing.Size(305, 22);
            this.mnuNovaMovimentacao.Text = "Nova Movimentação...";
            this.mnuNovaMovimentacao.Click += new System.EventHandler(this.mnuNovaMovimentacao_Click);
            // 
            // mnuRequisicao
            // 
            this.mnuRequisicao.Image = global::GENOMA.UserInterface.Properties.Resources.Atendimento;
            this.mnuRequisicao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuRequisicao.Name = "mnuRequisicao";
            this.mnuRequisicao.Size = new System.Drawing.Size(305, 22);
            this.mnuRequisicao.Text = "Requisição de Compra...";
            this.mnuRequisicao.Click += new System.EventHandler(this.mnuRequisicao_Click);
            // 
            // mnuAjusteEstoque
            // 
            this.mnuAjusteEstoque.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteEstoque16x16;
            this.mnuAjusteEstoque.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAjusteEstoque.Name = "mnuAjusteEstoque";
            this.mnuAjusteEstoque.Size = new System.Drawing.Size(305, 22);
            this.mnuAjusteEstoque.Text = "Ajuste de Estoque...";
            this.mnuAjusteEstoque.Click += new System.EventHandler(this.mnuAjusteEstoque_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(302, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(305, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(305, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuOpcoesConsultEstoqOutrasLojas
            // 
            this.mnuOpcoesConsultEstoqOutrasLojas.AccessibleName = "x";
            this.mnuOpcoesConsultEstoqOutrasLojas.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.mnuOpcoesConsultEstoqOutrasLojas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuOpcoesConsultEstoqOutrasLojas.Name = "mnuOpcoesConsultEstoqOutrasLojas";
            this.mnuOpcoesConsultEstoqOutrasLojas.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
            this.mnuOpcoesConsultEstoqOutrasLojas.Size = new System.Drawing.Size(305, 22);
            this.mnuOpcoesConsultEstoqOutrasLojas.Text = "Consultar estoque em outras lojas...";
            this.mnuOpcoesConsultEstoqOutrasLojas.Click += new System.EventHandler(this.mnuOpcoesConsultEstoqOutrasLojas_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(305, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(305, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirGGS
            // 
            this.mnuExibirGGS.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirGGS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuExibirGGS.Name = "mnuExibirGGS";
            this.mnuExibirGGS.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirGGS.Size = new System.Drawing.Size(305, 22);
            this.mnuExibirGGS.Text = "Exibir Gêneros, Grupos e Subgrupos...";
            this.mnuExibirGGS.Click += new System.EventHandler(this.mnuExibirGGS_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(302, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(305, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuTipos
            // 
            this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoTodos,
            this.toolStripSeparator2,
            this.mnuTipo00,
            this.mnuTipo01,
            this.mnuTipo02,
            this.mnuTipo03,
            this.mnuTipo04,
            this.mnuTipo05,
            this.mnuTipo06,
            this.mnuTipo07,
            this.mnuTipo08,
            this.mnuTipo09,
            this.mnuTipo10,
            this.mnuTipo99,
            this.toolStripSeparator3,
            this.mnuTipoAtivos,
            this.mnuTipoInativos,
            this.mnuTipoAtivosInativos,
            this.toolStripSeparator7,
            this.mnuTipoDestacados,
            this.mnuTipoNaoDestacados,
            this.mnuTipoDestacadosNaoDestacados,
            this.toolStripSeparator4,
            this.mnuTipoNCMErro,
            this.mnuTipoQtdMinima,
            this.toolStripSeparator5,
            this.mnuTipoPereciveis,
            this.mnuTipoNaoPereciveis,
            this.mnuTipoPereciveisVencidos,
            this.mnuTipoPereciveisNaoVencidos});
            this.mnuTipos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(43, 22);
            this.mnuTipos.Text = "&Tipo";
            // 
            // mnuTipoTodos
            // 
            this.mnuTipoTodos.Checked = true;
            this.mnuTipoTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoTodos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoTodos.Name = "mnuTipoTodos";
            this.mnuTipoTodos.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoTodos.Text = "(Todos)";
            this.mnuTipoTodos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(379, 6);
            // 
            // mnuTipo00
            // 
            this.mnuTipo00.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo00.Name = "mnuTipo00";
            this.mnuTipo00.Size = new System.Drawing.Size(382, 22);
            this.mnuTipo00.Text = "00 – Mercadoria para revenda";
            this.mnuTipo00.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo01
            // 
            this.mnuTipo01.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo01.Name = "mnuTipo01";
            this.mnuTipo01.Size = new System.Drawing.Size(382, 22);
            this.mnuTipo01.Text = "01 – Matéria-prima";
            this.mnuTipo01.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo02
            // 
            this.mnuTipo02.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo02.Name = "mnuTipo02";
            this.mnuTipo02.Size = new System.Drawing.Size(382, 22);
            this.mnuTipo02.Text = "02 – Embalagem";
            this.mnuTipo02.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo03
            // 
            this.mnuTipo03.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo03.Name = "mnuTipo03";
            this.mnuTipo03.Size = new System.Drawing.Size(382, 22);
            this.mnuTipo03.Text = "03 – Produto em processo";
            this.mnuTipo03.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo04
            // 
            this.mnuTipo04.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo04.Name = "mnuTipo04";
            this.mnuTipo04.Size = new System.Drawing.Size(382, 22);
            this.mnuTipo04.Text = "04 – Produto acabado";
            this.mnuTipo04.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo05
            // 
            this.mnuTipo05.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo05.Name = "mnuTipo05";
            this.mnuTipo05.Size = new System.Drawing.Size(382, 22);
            this.mnuTipo05.Text = "05 – Subproduto";
            this.mnuTipo05.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo06
            // 
            this.mnuTipo06.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo06.Name = "mnuTipo06";
            this.mnuTipo06.Size = new System.Drawing.Size(382, 22);
            this.mnuTipo06.Text = "06 – Produto intermediário";
            this.mnuTipo06.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo07
            // 
            this.mnuTipo07.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo07.Name = "mnuTipo07";
            this.mnuTipo07.Size = new System.Drawing.Size(382, 22);
            this.mnuTipo07.Text = "07 – Material de uso e consumo";
            this.mnuTipo07.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo08
            // 
            this.mnuTipo08.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo08.Name = "mnuTipo08";
            this.mnuTipo08.Size = new System.Drawing.Size(382, 22);
            this.mnuTipo08.Text = "08 – Ativo imobilizado";
            this.mnuTipo08.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo09
            // 
            this.mnuTipo09.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo09.Name = "mnuTipo09";
            this.mnuTipo09.Size = new System.Drawing.Size(382, 22);
            this.mnuTipo09.Text = "09 – Serviços";
            this.mnuTipo09.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo10
            // 
            this.mnuTipo10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo10.Name = "mnuTipo10";
            this.mnuTipo10.Size = new System.Drawing.Size(382, 22);
            this.mnuTipo10.Text = "10 – Outros insumos";
            this.mnuTipo10.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo99
            // 
            this.mnuTipo99.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipo99.Name = "mnuTipo99";
            this.mnuTipo99.Size = new System.Drawing.Size(382, 22);
            this.mnuTipo99.Text = "99 – Outras";
            this.mnuTipo99.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(379, 6);
            // 
            // mnuTipoAtivos
            // 
            this.mnuTipoAtivos.Checked = true;
            this.mnuTipoAtivos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoAtivos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoAtivos.Name = "mnuTipoAtivos";
            this.mnuTipoAtivos.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoAtivos.Text = "Ativos";
            this.mnuTipoAtivos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuTipoInativos
            // 
            this.mnuTipoInativos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoInativos.Name = "mnuTipoInativos";
            this.mnuTipoInativos.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoInativos.Text = "Inativos";
            this.mnuTipoInativos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuTipoAtivosInativos
            // 
            this.mnuTipoAtivosInativos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoAtivosInativos.Name = "mnuTipoAtivosInativos";
            this.mnuTipoAtivosInativos.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoAtivosInativos.Text = "Ativos e Inativos";
            this.mnuTipoAtivosInativos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(379, 6);
            // 
            // mnuTipoDestacados
            // 
            this.mnuTipoDestacados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoDestacados.Name = "mnuTipoDestacados";
            this.mnuTipoDestacados.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoDestacados.Text = "Exibir apenas itens destacados";
            this.mnuTipoDestacados.Click += new System.EventHandler(this.Destacados_Click);
            // 
            // mnuTipoNaoDestacados
            // 
            this.mnuTipoNaoDestacados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoNaoDestacados.Name = "mnuTipoNaoDestacados";
            this.mnuTipoNaoDestacados.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoNaoDestacados.Text = "Exibir apenas itens não destacados";
            this.mnuTipoNaoDestacados.Click += new System.EventHandler(this.Destacados_Click);
            // 
            // mnuTipoDestacadosNaoDestacados
            // 
            this.mnuTipoDestacadosNaoDestacados.Checked = true;
            this.mnuTipoDestacadosNaoDestacados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoDestacadosNaoDestacados.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoDestacadosNaoDestacados.Name = "mnuTipoDestacadosNaoDestacados";
            this.mnuTipoDestacadosNaoDestacados.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoDestacadosNaoDestacados.Text = "Exibir itens destacados e não destacados";
            this.mnuTipoDestacadosNaoDestacados.Click += new System.EventHandler(this.Destacados_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(379, 6);
            // 
            // mnuTipoNCMErro
            // 
            this.mnuTipoNCMErro.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoNCMErro.Name = "mnuTipoNCMErro";
            this.mnuTipoNCMErro.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoNCMErro.Text = "Exibir somente itens com NCM/NBS incorreto ou vencido";
            this.mnuTipoNCMErro.Click += new System.EventHandler(this.mnuTipoNCMErro_Click);
            // 
            // mnuTipoQtdMinima
            // 
            this.mnuTipoQtdMinima.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoQtdMinima.Name = "mnuTipoQtdMinima";
            this.mnuTipoQtdMinima.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoQtdMinima.Text = "Exibir somente itens que atingiram a quantidade mínima";
            this.mnuTipoQtdMinima.Click += new System.EventHandler(this.mnuTipoQtdMinima_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(379, 6);
            // 
            // mnuTipoPereciveis
            // 
            this.mnuTipoPereciveis.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoPereciveisTodos,
            this.mnuTipoPereciveisPeriodo});
            this.mnuTipoPereciveis.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoPereciveis.Name = "mnuTipoPereciveis";
            this.mnuTipoPereciveis.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoPereciveis.Text = "Exibir somente itens perecíveis";
            // 
            // mnuTipoPereciveisTodos
            // 
            this.mnuTipoPereciveisTodos.Name = "mnuTipoPereciveisTodos";
            this.mnuTipoPereciveisTodos.Size = new System.Drawing.Size(171, 22);
            this.mnuTipoPereciveisTodos.Text = "(Todos)";
            this.mnuTipoPereciveisTodos.Click += new System.EventHandler(this.mnuTipoPereciveisTodos_Click);
            // 
            // mnuTipoPereciveisPeriodo
            // 
            this.mnuTipoPereciveisPeriodo.Name = "mnuTipoPereciveisPeriodo";
            this.mnuTipoPereciveisPeriodo.Size = new System.Drawing.Size(171, 22);
            this.mnuTipoPereciveisPeriodo.Text = "Escolher período...";
            this.mnuTipoPereciveisPeriodo.Click += new System.EventHandler(this.mnuTipoPereciveisPeriodo_Click);
            // 
            // mnuTipoNaoPereciveis
            // 
            this.mnuTipoNaoPereciveis.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoNaoPereciveis.Name = "mnuTipoNaoPereciveis";
            this.mnuTipoNaoPereciveis.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoNaoPereciveis.Text = "Exibir somente itens não perecíveis";
            this.mnuTipoNaoPereciveis.Click += new System.EventHandler(this.mnuTipoNaoPereciveis_Click);
            // 
            // mnuTipoPereciveisVencidos
            // 
            this.mnuTipoPereciveisVencidos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoPereciveisVencidos.Name = "mnuTipoPereciveisVencidos";
            this.mnuTipoPereciveisVencidos.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoPereciveisVencidos.Text = "Exibir somente itens perecíveis vencidos ou vencendo hoje";
            this.mnuTipoPereciveisVencidos.Click += new System.EventHandler(this.mnuTipoPereciveisVencidos_Click);
            // 
            // mnuTipoPereciveisNaoVencidos
            // 
            this.mnuTipoPereciveisNaoVencidos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTipoPereciveisNaoVencidos.Name = "mnuTipoPereciveisNaoVencidos";
            this.mnuTipoPereciveisNaoVencidos.Size = new System.Drawing.Size(382, 22);
            this.mnuTipoPereciveisNaoVencidos.Text = "Exibir somente itens perecíveis dentro da validade";
            this.mnuTipoPereciveisNaoVencidos.Click += new System.EventHandler(this.mnuTipoPereciveisNaoVencidos_Click);
            // 
            // mnuTabelaPreco
            // 
            this.mnuTabelaPreco.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTPGerenciar,
            this.mnuTPExibirApenas,
            this.toolStripSeparator6,
            this.mnuTPPadrao});
            this.mnuTabelaPreco.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTabelaPreco.Name = "mnuTabelaPreco";
            this.mnuTabelaPreco.Size = new System.Drawing.Size(112, 22);
            this.mnuTabelaPreco.Text = "Tabelas de Preços";
            // 
            // mnuTPGerenciar
            // 
            this.mnuTPGerenciar.Image = global::GENOMA.UserInterface.Properties.Resources.Processes;
            this.mnuTPGerenciar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTPGerenciar.Name = "mnuTPGerenciar";
            this.mnuTPGerenciar.Size = new System.Drawing.Size(286, 22);
            this.mnuTPGerenciar.Text = "Gerenciar Tabelas...";
            this.mnuTPGerenciar.Click += new System.EventHandler(this.mnuTPGerenciar_Click);
            // 
            // mnuTPExibirApenas
            // 
            this.mnuTPExibirApenas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTPExibirApenas.Name = "mnuTPExibirApenas";
            this.mnuTPExibirApenas.Size = new System.Drawing.Size(286, 22);
            this.mnuTPExibirApenas.Text = "Exibir apenas itens da tabela selecionada";
            this.mnuTPExibirApenas.Click += new System.EventHandler(this.mnuTPExibirApenas_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(283, 6);
            // 
            // mnuTPPadrao
            // 
            this.mnuTPPadrao.Checked = true;
            this.mnuTPPadrao.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTPPadrao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTPPadrao.Name = "mnuTPPadrao";
            this.mnuTPPadrao.Size = new System.Drawing.Size(286, 22);
            this.mnuTPPadrao.Text = "(Padrão)";
            this.mnuTPPadrao.Click += new System.EventHandler(this.ClickTabela_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1714, 30);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Relação de Itens Cadastrados";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnTreeView
            // 
            this.pnTreeView.Controls.Add(this.gcGrupos);
            this.pnTreeView.Controls.Add(this.scDivisor2);
            this.pnTreeView.Controls.Add(this.gcGeneros);
            this.pnTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTreeView.Location = new System.Drawing.Point(5, 60);
            this.pnTreeView.Name = "pnTreeView";
            this.pnTreeView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnTreeView.Size = new System.Drawing.Size(250, 671);
            this.pnTreeView.TabIndex = 17;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Controls.Add(this.tvGrupos);
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 179);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(250, 489);
            this.gcGrupos.TabIndex = 16;
            this.gcGrupos.Text = "Grupos e Subgrupos";
            // 
            // tvGrupos
            // 
            this.tvGrupos.BackColor = System.Drawing.Color.White;
            this.tvGrupos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGrupos.ImageIndex = 0;
            this.tvGrupos.ImageList = this.imageList1;
            this.tvGrupos.Location = new System.Drawing.Point(2, 22);
            this.tvGrupos.Name = "tvGrupos";
            this.tvGrupos.SelectedImageIndex = 1;
            this.tvGrupos.Size = new System.Drawing.Size(246, 465);
            this.tvGrupos.TabIndex = 0;
            this.tvGrupos.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGrupos_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Empty;
            this.imageList1.Images.SetKeyName(0, "btCinza.png");
            this.imageList1.Images.SetKeyName(1, "btVerde.png");
            // 
            // scDivisor2
            // 
            this.scDivisor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.scDivisor2.Location = new System.Drawing.Point(0, 174);
            this.scDivisor2.Name = "scDivisor2";
            this.scDivisor2.Size = new System.Drawing.Size(250, 5);
            this.scDivisor2.TabIndex = 18;
            this.scDivisor2.TabStop = false;
            // 
            // gcGeneros
            // 
            this.gcGeneros.Controls.Add(this.tvGeneros);
            this.gcGeneros.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcGeneros.Location = new System.Drawing.Point(0, 0);
            this.gcGeneros.Name = "gcGeneros";
            this.gcGeneros.Size = new System.Drawing.Size(250, 174);
            this.gcGeneros.TabIndex = 17;
            this.gcGeneros.Text = "Gêneros";
            // 
            // tvGeneros
            // 
            this.tvGeneros.BackColor = System.Drawing.Color.White;
            this.tvGeneros.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGeneros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGeneros.ImageIndex = 0;
            this.tvGeneros.ImageList = this.imageList1;
            this.tvGeneros.Location = new System.Drawing.Point(2, 22);
            this.tvGeneros.Name = "tvGeneros";
            this.tvGeneros.SelectedImageIndex = 1;
            this.tvGeneros.Size = new System.Drawing.Size(246, 150);
            this.tvGeneros.TabIndex = 0;
            this.tvGeneros.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGeneros_AfterSelect);
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(260, 60);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpItens;
            this.tabPrincipal.Size = new System.Drawing.Size(779, 376);
            this.tabPrincipal.TabIndex = 0;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItens,
            this.tpABC});
            this.tabPrincipal.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabPrincipal_SelectedPageChanging);
            // 
            // tpItens
            // 
            this.tpItens.Controls.Add(this.pcGrid);
            this.tpItens.Name = "tpItens";
            this.tpItens.Padding = new System.Windows.Forms.Padding(2);
            this.tpItens.Size = new System.Drawing.Size(773, 350);
            this.tpItens.Text = "Itens";
            // 
            // tpABC
            // 
            this.tpABC.Controls.Add(this.dgvRelatItensCurvaABC);
            this.tpABC.Controls.Add(this.divisorCurvaABC);
            this.tpABC.Controls.Add(this.GraficoCurvaABC);
            this.tpABC.Controls.Add(this.panel7);
            this.tpABC.Controls.Add(this.labelControl2);
            this.tpABC.Controls.Add(this.txtLocalizarABC);
            this.tpABC.Name = "tpABC";
            this.tpABC.Padding = new System.Windows.Forms.Padding(2);
            this.tpABC.Size = new System.Drawing.Size(773, 350);
            this.tpABC.Text = "Curva ABC";
            // 
            // dgvRelatItensCurvaABC
            // 
            this.dgvRelatItensCurvaABC.AllowUserToAddRows = false;
            this.dgvRelatItensCurvaABC.AllowUserToDeleteRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatItensCurvaABC.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dgvRelatItensCurvaABC.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatItensCurvaABC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatItensCurvaABC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvRelatItensCurvaABC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatItensCurvaABC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNumero,
            this.colCurva,
            this.colCodigoABC,
            this.colReferenciaABC,
            this.colDescricaoABC,
            this.colInfAdic,
            this.xcolidGrupo,
            this.colCodGrupo,
            this.colDescGrupo,
            this.colQuantidadeABC,
            this.colUnitario,
            this.colTotal,
            this.colTotalPercentual,
            this.colTotalAcumulado,
            this.colPercentual});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatItensCurvaABC.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvRelatItensCurvaABC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatItensCurvaABC.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatItensCurvaABC.Location = new System.Drawing.Point(2, 108);
            this.dgvRelatItensCurvaABC.Name = "dgvRelatItensCurvaABC";
            this.dgvRelatItensCurvaABC.ReadOnly = true;
            this.dgvRelatItensCurvaABC.RowHeadersVisible = false;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatItensCurvaABC.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvRelatItensCurvaABC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatItensCurvaABC.Size = new System.Drawing.Size(266, 221);
            this.dgvRelatItensCurvaABC.TabIndex = 5;
            this.dgvRelatItensCurvaABC.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatItensCurvaABC_CellClick);
            this.dgvRelatItensCurvaABC.DoubleClick += new System.EventHandler(this.dgvRelatItensCurvaABC_DoubleClick);
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "000000";
            this.colNumero.DefaultCellStyle = dataGridViewCellStyle10;
            this.colNumero.HeaderText = "Nº";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            // 
            // colCurva
            // 
            this.colCurva.DataPropertyName = "Curva";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCurva.DefaultCellStyle = dataGridViewCellStyle11;
            this.colCurva.HeaderText = "Curva";
            this.colCurva.Name = "colCurva";
            this.colCurva.ReadOnly = true;
            // 
            // colCodigoABC
            // 
            this.colCodigoABC.DataPropertyName = "idItem";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "0000000000000";
            this.colCodigoABC.DefaultCellStyle = dataGridViewCellStyle12;
            this.colCodigoABC.HeaderText = "Código";
            this.colCodigoABC.Name = "colCodigoABC";
            this.colCodigoABC.ReadOnly = true;
            // 
            // colReferenciaABC
            // 
            this.colReferenciaABC.DataPropertyName = "Referencia";
            this.colReferenciaABC.HeaderText = "Referência";
            this.colReferenciaABC.Name = "colReferenciaABC";
            this.colReferenciaABC.ReadOnly = true;
            // 
            // colDescricaoABC
            // 
            this.colDescricaoABC.DataPropertyName = "Descricao";
            this.colDescricaoABC.HeaderText = "Descrição do item";
            this.colDescricaoABC.Name = "colDescricaoABC";
            this.colDescricaoABC.ReadOnly = true;
            // 
            // colInfAdic
            // 
            this.colInfAdic.DataPropertyName = "infAdic";
            this.colInfAdic.HeaderText = "Informação adicional";
            this.colInfAdic.Name = "colInfAdic";
            this.colInfAdic.ReadOnly = true;
            // 
            // xcolidGrupo
            // 
            this.xcolidGrupo.DataPropertyName = "idGrupo";
            this.xcolidGrupo.HeaderText = "idGrupo";
            this.xcolidGrupo.Name = "xcolidGrupo";
            this.xcolidGrupo.ReadOnly = true;
            this.xcolidGrupo.Visible = false;
            // 
            // colCodGrupo
            // 
            this.colCodGrupo.DataPropertyName = "Codigo";
            this.colCodGrupo.HeaderText = "Código do grupo";
            this.colCodGrupo.Name = "colCodGrupo";
            this.colCodGrupo.ReadOnly = true;
            // 
            // colDescGrupo
            // 
            this.colDescGrupo.DataPropertyName = "DescFull";
            this.colDescGrupo.HeaderText = "Descrição do grupo";
            this.colDescGrupo.Name = "colDescGrupo";
            this.colDescGrupo.ReadOnly = true;
            // 
            // colQuantidadeABC
            // 
            this.colQuantidadeABC.DataPropertyName = "Quantidade";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N3";
            this.colQuantidadeABC.DefaultCellStyle = dataGridViewCellStyle13;
            this.colQuantidadeABC.HeaderText = "Quantidade";
            this.colQuantidadeABC.Name = "colQuantidadeABC";
            this.colQuantidadeABC.ReadOnly = true;
            // 
            // colUnitario
            // 
            this.colUnitario.DataPropertyName = "Unitario";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colUnitario.DefaultCellStyle = dataGridViewCellStyle14;
            this.colUnitario.HeaderText = "Valor unitário médio";
            this.colUnitario.Name = "colUnitario";
            this.colUnitario.ReadOnly = true;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "Total";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle15;
            this.colTotal.HeaderText = "Valor total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // colTotalPercentual
            // 
            this.colTotalPercentual.DataPropertyName = "TotalPercentual";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "P4";
            this.colTotalPercentual.DefaultCellStyle = dataGridViewCellStyle16;
            this.colTotalPercentual.HeaderText = "Total percentual";
            this.colTotalPercentual.Name = "colTotalPercentual";
            this.colTotalPercentual.ReadOnly = true;
            // 
            // colTotalAcumulado
            // 
            this.colTotalAcumulado.DataPropertyName = "Acumulado";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.colTotalAcumulado.DefaultCellStyle = dataGridViewCellStyle17;
            this.colTotalAcumulado.HeaderText = "Total acumulado";
            this.colTotalAcumulado.Name = "colTotalAcumulado";
            this.colTotalAcumulado.ReadOnly = true;
            // 
            // colPercentual
            // 
            this.colPercentual.DataPropertyName = "Percentual";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "P4";
            this.colPercentual.DefaultCellStyle = dataGridViewCellStyle18;
            this.colPercentual.HeaderText = "Total acumulado percentual";
            this.colPercentual.Name = "colPercentual";
            this.colPercentual.ReadOnly = true;
            // 
            // divisorCurvaABC
            // 
            this.divisorCurvaABC.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorCurvaABC.Location = new System.Drawing.Point(268, 108);
            this.divisorCurvaABC.Name = "divisorCurvaABC";
            this.divisorCurvaABC.Size = new System.Drawing.Size(5, 221);
            this.divisorCurvaABC.TabIndex = 52;
            this.divisorCurvaABC.TabStop = false;
            this.divisorCurvaABC.Visible = false;
            // 
            // GraficoCurvaABC
            // 
            this.GraficoCurvaABC.BackColor = System.Drawing.Color.Empty;
            this.GraficoCurvaABC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            chartArea9.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
            chartArea9.AxisX.StripLines.Add(stripLine1);
            chartArea9.Name = "ChartArea1";
            this.GraficoCurvaABC.ChartAreas.Add(chartArea9);
            this.GraficoCurvaABC.Dock = System.Windows.Forms.DockStyle.Right;
            this.GraficoCurvaABC.Location = new System.Drawing.Point(273, 108);
            this.GraficoCurvaABC.Name = "GraficoCurvaABC";
            this.GraficoCurvaABC.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
            series8.BorderWidth = 2;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series8.Color = System.Drawing.Color.Navy;
            series8.CustomProperties = "DrawingStyle=Cylinder, EmptyPointValue=Zero";
            series8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            series8.IsVisibleInLegend = false;
            series8.LegendText = "Curva";
            series8.Name = "Series1";
            series8.XValueMember = "Numero";
            series8.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
            series8.YValueMembers = "Acumulado";
            series8.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
            this.GraficoCurvaABC.Series.Add(series8);
            this.GraficoCurvaABC.Size = new System.Drawing.Size(498, 221);
            this.GraficoCurvaABC.TabIndex = 53;
            this.GraficoCurvaABC.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.SystemDefault;
            title5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title5.Name = "Title1";
            title5.Text = "Curva ABC";
            title6.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            title6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title6.Name = "Title2";
            title6.Text = "Total acumulado";
            title7.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
            title7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            title7.Name = "Title3";
            title7.Text = "Nº do item";
            this.GraficoCurvaABC.Titles.Add(title5);
            this.GraficoCurvaABC.Titles.Add(title6);
            this.GraficoCurvaABC.Titles.Add(title7);
            this.GraficoCurvaABC.Visible = false;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.panelControl3);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(2, 2);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.panel7.Size = new System.Drawing.Size(769, 106);
            this.panel7.TabIndex = 8;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.gpCurvaABCFuncoes);
            this.panelControl3.Controls.Add(this.panel13);
            this.panelControl3.Controls.Add(this.gpCurvaABCOrigem);
            this.panelControl3.Controls.Add(this.panel12);
            this.panelControl3.Controls.Add(this.gpCurvaABCDados);
            this.panelControl3.Controls.Add(this.panel10);
            this.panelControl3.Controls.Add(this.gpCurvaABCPeriodo);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Padding = new System.Windows.Forms.Padding(4);
            this.panelControl3.Size = new System.Drawing.Size(769, 104);
            this.panelControl3.TabIndex = 2;
            // 
            // gpCurvaABCFuncoes
            // 
            this.gpCurvaABCFuncoes.Controls.Add(this.btAtualizarCurvaABC);
            this.gpCurvaABCFuncoes.Controls.Add(this.chkExibirGrafico);
            this.gpCurvaABCFuncoes.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpCurvaABCFuncoes.Location = new System.Drawing.Point(640, 6);
            this.gpCurvaABCFuncoes.Name = "gpCurvaABCFuncoes";
            this.gpCurvaABCFuncoes.Padding = new System.Windows.Forms.Padding(8);
            this.gpCurvaABCFuncoes.Size = new System.Drawing.Size(147, 92);
            this.gpCurvaABCFuncoes.TabIndex = 146;
            this.gpCurvaABCFuncoes.Text = "Funções:";
            // 
            // btAtualizarCurvaABC
            // 
            this.btAtualizarCurvaABC.Dock = System.Windows.Forms.DockStyle.Top;
        }

        #endregion
    }
}
