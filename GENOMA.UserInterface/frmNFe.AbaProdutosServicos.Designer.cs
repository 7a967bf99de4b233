using System.Drawing;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    partial class frmNFe
    {
        /// <summary>
        /// A parte do Designer entre as partes 2 e 4: o fim do cabeçalho (finalidade, tipo da operação, tipo de emissão, data de
        /// emissão, aviso de nota existente), o registro de atividade, a aba dos itens e a aba de
        /// totais do ICMS.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.label6.Location = new Point(57, 303);
            this.label6.Name = "label6";
            this.label6.Text = "Finalidade:";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(24, 276);
            this.label5.Name = "label5";
            this.label5.Text = "Tipo de Emissão:";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(24, 168);
            this.label4.Name = "label4";
            this.label4.Text = "Data da Emissão:";
            // 
            // cboTipoOperacao
            // 
            this.cboTipoOperacao.AceitarIndiceZero = true;
            this.cboTipoOperacao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboTipoOperacao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboTipoOperacao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTipoOperacao.EnterToTab = true;
            this.cboTipoOperacao.Items.AddRange(new object[] { "0 - Entrada", "1 - Saída" });
            this.cboTipoOperacao.Location = new Point(393, 273);
            this.cboTipoOperacao.Name = "cboTipoOperacao";
            this.cboTipoOperacao.Size = new Size(100, 21);
            this.cboTipoOperacao.TabIndex = 14;
            this.cboTipoOperacao.SelectedIndexChanged += new System.EventHandler(this.cboTipoOperacao_SelectedIndexChanged);
            // 
            // pnNotaExistente
            // 
            this.pnNotaExistente.BackColor = Color.FromArgb(255, 255, 192);
            this.pnNotaExistente.Controls.Add(this.label79);
            this.pnNotaExistente.Controls.Add(this.btExibirDadosNFe);
            this.pnNotaExistente.Location = new Point(230, 28);
            this.pnNotaExistente.Name = "pnNotaExistente";
            this.pnNotaExistente.Size = new Size(486, 50);
            this.pnNotaExistente.Visible = false;
            this.label79.AutoSize = true;
            this.label79.ForeColor = Color.Crimson;
            this.label79.Location = new Point(8, 8);
            this.label79.Name = "label79";
            this.label79.Text = "Já existe uma NF-e com este número e série.";
            this.btExibirDadosNFe.Location = new Point(380, 13);
            this.btExibirDadosNFe.Name = "btExibirDadosNFe";
            this.btExibirDadosNFe.Size = new Size(96, 24);
            this.btExibirDadosNFe.Text = "Exibir dados";
            this.btExibirDadosNFe.Click += new System.EventHandler(this.btExibirDadosNFe_Click);
            // 
            // pnLog
            // 
            this.pnLog.Controls.Add(this.lbLog);
            this.pnLog.Controls.Add(this.progressBar);
            this.pnLog.Dock = DockStyle.Bottom;
            this.pnLog.Name = "pnLog";
            this.pnLog.Size = new Size(773, 96);
            this.lbLog.BorderStyle = BorderStyle.None;
            this.lbLog.ContextMenuStrip = this.mnuLog;
            this.lbLog.Dock = DockStyle.Fill;
            this.lbLog.Font = new Font("Consolas", 8.25F);
            this.lbLog.ForeColor = Color.DimGray;
            this.lbLog.HorizontalScrollbar = true;
            this.lbLog.Name = "lbLog";
            this.lbLog.DoubleClick += new System.EventHandler(this.ExibirLog);
            this.progressBar.Dock = DockStyle.Bottom;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new Size(773, 8);
            this.progressBar.Style = ProgressBarStyle.Marquee;
            this.progressBar.Visible = false;
            this.mnuLog.Items.AddRange(new ToolStripItem[] { this.mnuLogExibir, this.mnuLogCopy, this.mnuLogCopyAll });
            this.mnuLog.Name = "mnuLog";
            this.mnuLogExibir.Name = "mnuLogExibir";
            this.mnuLogExibir.Text = "Exibir";
            this.mnuLogExibir.Click += new System.EventHandler(this.ExibirLog);
            this.mnuLogCopy.Name = "mnuLogCopy";
            this.mnuLogCopy.Text = "Copiar";
            this.mnuLogCopy.Click += new System.EventHandler(this.mnuLogCopy_Click);
            this.mnuLogCopyAll.Name = "mnuLogCopyAll";
            this.mnuLogCopyAll.Text = "Copiar tudo";
            this.mnuLogCopyAll.Click += new System.EventHandler(this.mnuLogCopyAll_Click);
            // 
            // tpProdutosServicos
            // 
            this.tpProdutosServicos.Controls.Add(this.pagina2);
            this.tpProdutosServicos.Name = "tpProdutosServicos";
            this.tpProdutosServicos.Padding = new Padding(2);
            this.tpProdutosServicos.Text = "Produtos/Serviços";
            this.pagina2.Controls.Add(this.dgvItens);
            this.pagina2.Controls.Add(this.labelControl3);
            this.pagina2.Controls.Add(this.panel3);
            this.pagina2.Dock = DockStyle.Fill;
            this.pagina2.Name = "pagina2";
            // 
            // dgvItens
            // 
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            this.dgvItens.AutoGenerateColumns = false;
            this.dgvItens.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvItens.BackgroundColor = Color.White;
            this.dgvItens.BorderStyle = BorderStyle.None;
            this.dgvItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItens.Columns.AddRange(new DataGridViewColumn[] {
                Coluna(this.colIDDFiscalItem, "colIDDFiscalItem", "idDFiscalItem", "idDFiscalItem", null, false),
                Coluna(this.colTipo, "colTipo", "Tipo", "Tipo", null, false),
                Coluna(this.colIDItem, "colIDItem", "idItem", "Código", "0000000000000"),
                Coluna(this.colcProd, "colcProd", "cProd", "Cód. Produto"),
                Coluna(this.colEAN, "colEAN", "EANComercial", "Cód. Barras"),
                Coluna(this.colDescricao, "colDescricao", "Descricao", "Descrição"),
                Coluna(this.colNCM, "colNCM", "NCM", "NCM"),
                Coluna(this.colCFOP, "colCFOP", "CFOP", "CFOP"),
                Coluna(this.colCST, "colCST", "CST", "CST ICMS"),
                Coluna(this.colAliqtICMS, "colAliqtICMS", "ALIQT_ICMS", "Aliq. ICMS", "P2"),
                Coluna(this.colMedida, "colMedida", "UnidComercial", "U.M."),
                Coluna(this.colQuantidade, "colQuantidade", "QtdeComercial", "Quantidade", "N4"),
                Coluna(this.colPrecoUnitario, "colPrecoUnitario", "VUnitComercial", "Preço unitário", "N2"),
                Coluna(this.colPrecoTotal, "colPrecoTotal", "SubTotal", "Preço total", "N2"),
                Coluna(this.colDesconto, "colDesconto", "DescontoTotal", "Desconto", "N2"),
                Coluna(this.colValorII, "colValorII", "Valor_II", "Valor do II", "N2"),
                Coluna(this.colTotalFinal, "colTotalFinal", "Total", "Total final", "N2"),
                Coluna(this.xcolAcrescimoTotal, "xcolAcrescimoTotal", "AcrescimoTotal", "AcrescimoTotal", "N2", false),
                Coluna(this.colvTotTrib, "colvTotTrib", "vTotTrib", "Tot. Trib.", "N2"),
                Coluna(this.colIDCodBarras, "colIDCodBarras", "idCodBarras", "idCodBarras", null, false),
                Coluna(this.colCSTPis, "colCSTPis", "SITTRIBPIS", "CST PIS", "00"),
                Coluna(this.colAliqPIS, "colAliqPIS", "PISAliquota_P", "Aliq. PIS", "P2"),
                Coluna(this.colCSTCOFINS, "colCSTCOFINS", "SITTRIBCOFINS", "CST COFINS", "00"),
                Coluna(this.colAliqCOFINS, "colAliqCOFINS", "COFINSAliquota_P", "Aliq. COFINS", "P2"),
                Coluna(this.colAliqtISS, "colAliqtISS", "ALIQT_ISS", "Aliq. ISS", "N2") });
            this.dgvItens.Dock = DockStyle.Fill;
            this.dgvItens.GridColor = Color.Gainsboro;
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.TabIndex = 0;
            this.dgvItens.DoubleClick += new System.EventHandler(this.btAlterarItem_Click);
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Dock = DockStyle.Bottom;
            this.labelControl3.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new Size(767, 5);
            // 
            // panel3: botões dos itens e totais de produtos, serviços e da nota
            // 
            this.panel3.Controls.Add(this.btSequencia);
            this.panel3.Controls.Add(this.btExcluirItem);
            this.panel3.Controls.Add(this.btAlterarItem);
            this.panel3.Controls.Add(this.btIncluirItem);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.lblTotalP);
            this.panel3.Controls.Add(this.labelControl5);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.lblTotalS);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.lblTotalN);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(4);
            this.panel3.Size = new Size(767, 31);
            Botao(this.btIncluirItem, "btIncluirItem", "&Incluir", Properties.Resources.table_add1, this.btIncluirItem_Click);
            Botao(this.btAlterarItem, "btAlterarItem", "&Alterar", Properties.Resources.table_edit, this.btAlterarItem_Click);
            Botao(this.btExcluirItem, "btExcluirItem", "&Excluir", Properties.Resources.table_delete, this.btExcluirItem_Click);
            Botao(this.btSequencia, "btSequencia", "&Sequência", Properties.Resources.seta_baixo, this.btSequencia_Click);
            Total(this.label26, "label26", "Produtos:", false);
            Total(this.lblTotalP, "lblTotalP", "0,00", true);
            Divisor(this.labelControl5, "labelControl5");
            Total(this.label27, "label27", "Serviços:", false);
            Total(this.lblTotalS, "lblTotalS", "0,00", true);
            Divisor(this.labelControl4, "labelControl4");
            Total(this.label30, "label30", "Total:", false);
            Total(this.lblTotalN, "lblTotalN", "0,00", true);
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.tabTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Padding = new Padding(3, 3, 0, 0);
            this.tpTotais.Text = "Totais";
            this.tabTotais.Dock = DockStyle.Fill;
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpICMS;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tpICMS, this.tpIBSCBS, this.tpISSQN, this.tpRetTributos });
            this.tpICMS.Controls.Add(this.pagina3);
            this.tpICMS.Name = "tpICMS";
            this.tpICMS.Text = "ICMS";
            this.pagina3.Controls.AddRange(new Control[] {
                this.label72, this.txtvTotTrib, this.btCalcularNFe_1, this.label51, this.label50, this.label49, this.label48, this.label47, this.label46,
                this.label45, this.label43, this.label42, this.label38, this.label32, this.label31, this.label29, this.label28, this.txtTotNota,
                this.txtOutDesp, this.txtCOFINS, this.txtPIS, this.txtTotIPI, this.txtTotII, this.txtTotDesconto, this.txtTotSeguro, this.txtTotICMS,
                this.txtTotFrete, this.txtTotProdutos, this.txtTotICMSST, this.txtBaseCalcICMSST, this.txtBaseCalcICMS,
                this.label3, this.txtvICMSDeson, this.label19, this.txtvFCP, this.label21, this.txtvFCPST, this.label23, this.txtvFCPSTRet,
                this.label33, this.txtvIPIDevol, this.lblvICMSUFDest, this.txtvICMSUFDest, this.lblvICMSUFRemet, this.txtvICMSUFRemet,
                this.lblvFCPUFDest, this.txtvFCPUFDest });
            this.pagina3.Dock = DockStyle.Fill;
            this.pagina3.Name = "pagina3";
            // os totais do FCP, do ICMS desonerado, do IPI devolvido e da partilha (DIFAL)
            Rotulo(this.label3, "label3", "ICMS Desonerado:", 14, 223);
            ValorTotal(this.txtvICMSDeson, "txtvICMSDeson", 143, 220, 40);
            Rotulo(this.label19, "label19", "FCP:", 253, 223);
            ValorTotal(this.txtvFCP, "txtvFCP", 382, 220, 41);
            Rotulo(this.label21, "label21", "FCP ST:", 14, 250);
            ValorTotal(this.txtvFCPST, "txtvFCPST", 143, 247, 42);
            Rotulo(this.label23, "label23", "FCP ST Retido:", 253, 250);
            ValorTotal(this.txtvFCPSTRet, "txtvFCPSTRet", 382, 247, 43);
            Rotulo(this.label33, "label33", "IPI Devolvido:", 14, 277);
            ValorTotal(this.txtvIPIDevol, "txtvIPIDevol", 143, 274, 44);
            Rotulo(this.lblvICMSUFDest, "lblvICMSUFDest", "ICMS UF Destino:", 492, 34);
            ValorTotal(this.txtvICMSUFDest, "txtvICMSUFDest", 621, 31, 17);
            Rotulo(this.lblvICMSUFRemet, "lblvICMSUFRemet", "ICMS UF Remetente:", 492, 61);
            ValorTotal(this.txtvICMSUFRemet, "txtvICMSUFRemet", 621, 58, 18);
            Rotulo(this.lblvFCPUFDest, "lblvFCPUFDest", "FCP UF Destino:", 492, 88);
            ValorTotal(this.txtvFCPUFDest, "txtvFCPUFDest", 621, 85, 19);
        }

        private static DataGridViewTextBoxColumn Coluna(DataGridViewTextBoxColumn coluna, string nome, string campo, string titulo, string formato = null, bool visivel = true)
        {
            coluna.Name = nome;
            coluna.DataPropertyName = campo;
            coluna.HeaderText = titulo;
            coluna.ReadOnly = true;
            coluna.Visible = visivel;
            if (formato != null)
                coluna.DefaultCellStyle = new DataGridViewCellStyle { Format = formato, Alignment = DataGridViewContentAlignment.MiddleRight };
            return coluna;
        }

        private static void Botao(DevExpress.XtraEditors.SimpleButton botao, string nome, string texto, Image imagem, System.EventHandler clique)
        {
            botao.Dock = DockStyle.Left;
            botao.Image = imagem;
            botao.Name = nome;
            botao.Size = new Size(80, 23);
            botao.Text = texto;
            botao.Click += clique;
        }

        private static void Total(Label rotulo, string nome, string texto, bool valor)
        {
            rotulo.AutoSize = true;
            rotulo.Dock = DockStyle.Right;
            rotulo.Font = new Font("Segoe UI", 9F, valor ? FontStyle.Bold : FontStyle.Regular);
            rotulo.Name = nome;
            rotulo.Padding = new Padding(0, 4, 0, 4);
            rotulo.Text = texto;
            rotulo.TextAlign = ContentAlignment.MiddleRight;
        }

        private static void Divisor(DevExpress.XtraEditors.LabelControl linha, string nome)
        {
            linha.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            linha.Dock = DockStyle.Right;
            linha.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            linha.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            linha.LineVisible = true;
            linha.Name = nome;
            linha.Size = new Size(16, 23);
        }

        private static void Rotulo(Label rotulo, string nome, string texto, int x, int y)
        {
            rotulo.Location = new Point(x, y);
            rotulo.Name = nome;
            rotulo.Size = new Size(124, 13);
            rotulo.Text = texto;
            rotulo.TextAlign = ContentAlignment.MiddleRight;
        }

        private static void ValorTotal(zCaixaValores caixa, string nome, int x, int y, int tab)
        {
            caixa.AceitarEditar = false;
            caixa.CasasDecimais = 2;
            caixa.Location = new Point(x, y);
            caixa.Name = nome;
            caixa.Size = new Size(99, 21);
            caixa.TabIndex = tab;
            caixa.Text = "0,00";
            caixa.TextAlign = HorizontalAlignment.Right;
        }
    }
}
