namespace GENOMA.UserInterface
{
    partial class frmNFSeFocus
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFSeFocus));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();

            this.txtValRetPIS.Leave += new System.EventHandler(this.CamposRetencao_Leave);

            this.tpCobranca.Controls.Add(this.gpPagamento);
            this.tpCobranca.Controls.Add(this.panel1);
            this.tpCobranca.Controls.Add(this.gpFatura);
            this.tpCobranca.Name = "tpCobranca";
            this.tpCobranca.Padding = new System.Windows.Forms.Padding(16);
            this.tpCobranca.Size = new System.Drawing.Size(772, 482);
            this.tpCobranca.Text = "Cobrança";

            this.gpPagamento.Controls.Add(this.pnDetalhePagto);
            this.gpPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPagamento.Location = new System.Drawing.Point(339, 16);
            this.gpPagamento.Name = "gpPagamento";
            this.gpPagamento.Size = new System.Drawing.Size(417, 450);
            this.gpPagamento.TabIndex = 16;
            this.gpPagamento.Text = "Detalhes sobre o pagamento";

            this.pnDetalhePagto.Controls.Add(this.btPagPIX);
            this.pnDetalhePagto.Controls.Add(this.gpPagamentos);
            this.pnDetalhePagto.Controls.Add(this.panel11);
            this.pnDetalhePagto.Controls.Add(this.gpTotais);
            this.pnDetalhePagto.Controls.Add(this.btDinheiro);
            this.pnDetalhePagto.Controls.Add(this.btCarteira);
            this.pnDetalhePagto.Controls.Add(this.btCheque);
            this.pnDetalhePagto.Controls.Add(this.btCartao);
            this.pnDetalhePagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDetalhePagto.Location = new System.Drawing.Point(2, 22);
            this.pnDetalhePagto.Name = "pnDetalhePagto";
            this.pnDetalhePagto.Padding = new System.Windows.Forms.Padding(4);
            this.pnDetalhePagto.Size = new System.Drawing.Size(413, 426);
            this.pnDetalhePagto.TabIndex = 66;

            this.btPagPIX.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btPagPIX.Image = global::GENOMA.UserInterface.Properties.Resources.pix16x16;
            this.btPagPIX.Location = new System.Drawing.Point(4, 12);
            this.btPagPIX.Name = "btPagPIX";
            this.btPagPIX.Size = new System.Drawing.Size(76, 23);
            this.btPagPIX.TabIndex = 58;
            this.btPagPIX.Text = "&PIX";
            this.btPagPIX.Click += new System.EventHandler(this.btPagPIX_Click);

            this.gpPagamentos.Controls.Add(this.btRemovePagto);
            this.gpPagamentos.Controls.Add(this.dgvPagtos);
            this.gpPagamentos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpPagamentos.Location = new System.Drawing.Point(4, 41);
            this.gpPagamentos.Name = "gpPagamentos";
            this.gpPagamentos.Size = new System.Drawing.Size(405, 322);
            this.gpPagamentos.TabIndex = 63;
            this.gpPagamentos.Text = "Pagamentos Informados:";

            this.btRemovePagto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRemovePagto.BackColor = System.Drawing.Color.Transparent;
            this.btRemovePagto.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRemovePagto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemovePagto.FlatAppearance.BorderSize = 0;
            this.btRemovePagto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemovePagto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRemovePagto.ForeColor = System.Drawing.Color.Navy;
            this.btRemovePagto.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.Location = new System.Drawing.Point(384, 3);
            this.btRemovePagto.Name = "btRemovePagto";
            this.btRemovePagto.Size = new System.Drawing.Size(16, 16);
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            toolTipTitleItem1.Text = "Excluir pagamento";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para excluir a forma\r\nde pagamento selecionada";
            this.toolTip.SetSuperTip(this.btRemovePagto, superToolTip1);
            this.btRemovePagto.TabIndex = 11;
            this.btRemovePagto.UseVisualStyleBackColor = false;
            this.btRemovePagto.Click += new System.EventHandler(this.btRemovePagto_Click);

            this.dgvPagtos.AllowUserToAddRows = false;
            this.dgvPagtos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvPagtos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPagtos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPagtos.BackgroundColor = System.Drawing.Color.White;
            this.dgvPagtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagtos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPagtos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPagtos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDPImagem,
            this.xcolDPtPag,
            this.colDPTipo,
            this.colDPQuantidade,
            this.colDPValorTotal,
            this.colDPTroco,
            this.colNSU});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPagtos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPagtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPagtos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvPagtos.Location = new System.Drawing.Point(2, 22);
            this.dgvPagtos.Name = "dgvPagtos";
            this.dgvPagtos.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagtos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPagtos.RowHeadersVisible = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPagtos.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvPagtos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagtos.Size = new System.Drawing.Size(401, 298);
            this.dgvPagtos.TabIndex = 7;
            this.dgvPagtos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPagtos_CellFormatting);
            this.dgvPagtos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPagtos_KeyDown);

            this.colDPImagem.HeaderText = "";
            this.colDPImagem.Name = "colDPImagem";
            this.colDPImagem.ReadOnly = true;
            this.colDPImagem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colDPImagem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colDPImagem.Width = 19;
            this.xcolDPtPag.DataPropertyName = "tPag";
            this.xcolDPtPag.HeaderText = "tPag";
            this.xcolDPtPag.Name = "xcolDPtPag";
            this.xcolDPtPag.ReadOnly = true;
            this.xcolDPtPag.Visible = false;
            this.xcolDPtPag.Width = 54;
            this.colDPTipo.DataPropertyName = "Tipo";
            this.colDPTipo.HeaderText = "Tipo";
            this.colDPTipo.Name = "colDPTipo";
            this.colDPTipo.ReadOnly = true;
            this.colDPTipo.Width = 52;
            this.colDPQuantidade.DataPropertyName = "Qtd";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDPQuantidade.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDPQuantidade.HeaderText = "Quantidade";
            this.colDPQuantidade.Name = "colDPQuantidade";
            this.colDPQuantidade.ReadOnly = true;
            this.colDPQuantidade.Width = 88;
            this.colDPValorTotal.DataPropertyName = "vPag";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colDPValorTotal.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDPValorTotal.HeaderText = "Valor total";
            this.colDPValorTotal.Name = "colDPValorTotal";
            this.colDPValorTotal.ReadOnly = true;
            this.colDPValorTotal.Width = 81;
            this.colDPTroco.DataPropertyName = "Troco";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colDPTroco.DefaultCellStyle = dataGridViewCellStyle8;
            this.colDPTroco.HeaderText = "Troco";
            this.colDPTroco.Name = "colDPTroco";
            this.colDPTroco.ReadOnly = true;
            this.colDPTroco.Width = 59;
            this.colNSU.DataPropertyName = "NSU";
            this.colNSU.HeaderText = "NSU";
            this.colNSU.Name = "colNSU";
            this.colNSU.ReadOnly = true;
            this.colNSU.Visible = false;
            this.colNSU.Width = 52;

            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(4, 363);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(405, 5);
            this.panel11.TabIndex = 65;

            this.gpTotais.Controls.Add(this.panel8);
            this.gpTotais.Controls.Add(this.panel9);
            this.gpTotais.Controls.Add(this.panel10);
            this.gpTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpTotais.Location = new System.Drawing.Point(4, 368);
            this.gpTotais.Name = "gpTotais";
            this.gpTotais.Size = new System.Drawing.Size(405, 54);
            this.gpTotais.TabIndex = 64;
            this.gpTotais.Text = "Totais:";

            this.panel8.Controls.Add(this.lblTotalInformado);
            this.panel8.Controls.Add(this.label22);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(134, 22);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(137, 30);
            this.panel8.TabIndex = 10;

            this.lblTotalInformado.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lblTotalInformado.CasasDecimais = ((short)(2));
            this.lblTotalInformado.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalInformado.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotalInformado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalInformado.ExibirSimboloMoeda = false;
            this.lblTotalInformado.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalInformado.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalInformado.Location = new System.Drawing.Point(0, 13);
            this.lblTotalInformado.Name = "lblTotalInformado";
            this.lblTotalInformado.Porcentagem = false;
            this.lblTotalInformado.Size = new System.Drawing.Size(137, 17);
            this.lblTotalInformado.TabIndex = 8;
            this.lblTotalInformado.Text = "0,00";
            this.lblTotalInformado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalInformado.UserAlterPercent = false;
            this.label22.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.label22.Dock = System.Windows.Forms.DockStyle.Top;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(0, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(137, 13);
            this.label22.TabIndex = 8;
            this.label22.Text = "Total informado:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.panel9.Controls.Add(this.lblTroco);
            this.panel9.Controls.Add(this.lblInfoTroco);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(271, 22);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(132, 30);
            this.panel9.TabIndex = 11;

            this.lblTroco.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTroco.CasasDecimais = ((short)(2));
            this.lblTroco.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTroco.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTroco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTroco.ExibirSimboloMoeda = false;
            this.lblTroco.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTroco.ForeColor = System.Drawing.Color.Blue;
            this.lblTroco.Location = new System.Drawing.Point(0, 13);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Porcentagem = false;
            this.lblTroco.Size = new System.Drawing.Size(132, 17);
            this.lblTroco.TabIndex = 8;
            this.lblTroco.Text = "0,00";
            this.lblTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTroco.UserAlterPercent = false;
            this.lblInfoTroco.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInfoTroco.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoTroco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoTroco.Location = new System.Drawing.Point(0, 0);
            this.lblInfoTroco.Name = "lblInfoTroco";
            this.lblInfoTroco.Size = new System.Drawing.Size(132, 13);
            this.lblInfoTroco.TabIndex = 8;
            this.lblInfoTroco.Text = "Troco:";
            this.lblInfoTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.panel10.Controls.Add(this.lblTotalNFe);
            this.panel10.Controls.Add(this.label24);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(2, 22);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(132, 30);
            this.panel10.TabIndex = 9;

            this.lblTotalNFe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotalNFe.CasasDecimais = ((short)(2));
            this.lblTotalNFe.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalNFe.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotalNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalNFe.ExibirSimboloMoeda = false;
            this.lblTotalNFe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalNFe.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalNFe.Location = new System.Drawing.Point(0, 13);
            this.lblTotalNFe.Name = "lblTotalNFe";
            this.lblTotalNFe.Porcentagem = false;
            this.lblTotalNFe.Size = new System.Drawing.Size(132, 17);
            this.lblTotalNFe.TabIndex = 8;
            this.lblTotalNFe.Text = "0,00";
            this.lblTotalNFe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalNFe.UserAlterPercent = false;
            this.label24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label24.Dock = System.Windows.Forms.DockStyle.Top;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(0, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(132, 13);
            this.label24.TabIndex = 8;
            this.label24.Text = "Total da Venda:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.btDinheiro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btDinheiro.Image = global::GENOMA.UserInterface.Properties.Resources.dinheiro16x16;
            this.btDinheiro.Location = new System.Drawing.Point(86, 12);
            this.btDinheiro.Name = "btDinheiro";
            this.btDinheiro.Size = new System.Drawing.Size(76, 23);
            this.btDinheiro.TabIndex = 59;
            this.btDinheiro.Text = "&Dinheiro";
            this.btDinheiro.Click += new System.EventHandler(this.btDinheiro_Click);

            this.btCarteira.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btCarteira.Image = global::GENOMA.UserInterface.Properties.Resources.carteira16x16;
            this.btCarteira.Location = new System.Drawing.Point(332, 12);
            this.btCarteira.Name = "btCarteira";
            this.btCarteira.Size = new System.Drawing.Size(76, 23);
            this.btCarteira.TabIndex = 62;
            this.btCarteira.Text = "Car&teira";
            this.btCarteira.Click += new System.EventHandler(this.btCarteira_Click);

            this.btCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btCheque.Image = global::GENOMA.UserInterface.Properties.Resources.cheque16x16;
            this.btCheque.Location = new System.Drawing.Point(250, 12);
            this.btCheque.Name = "btCheque";
            this.btCheque.Size = new System.Drawing.Size(76, 23);
            this.btCheque.TabIndex = 61;
            this.btCheque.Text = "C&heque";
            this.btCheque.Click += new System.EventHandler(this.btCheque_Click);

            this.btCartao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btCartao.Image = global::GENOMA.UserInterface.Properties.Resources.cartao16x16;
            this.btCartao.Location = new System.Drawing.Point(168, 12);
            this.btCartao.Name = "btCartao";
            this.btCartao.Size = new System.Drawing.Size(76, 23);
            this.btCartao.TabIndex = 60;
            this.btCartao.Text = "Ca&rtão";
            this.btCartao.Click += new System.EventHandler(this.btCartao_Click);

            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(334, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(5, 450);
            this.panel1.TabIndex = 15;

            this.gpFatura.Controls.Add(this.chkGerarFinanceiro);
            this.gpFatura.Controls.Add(this.pnFatura);
            this.gpFatura.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpFatura.Location = new System.Drawing.Point(16, 16);
            this.gpFatura.Name = "gpFatura";
            this.gpFatura.Size = new System.Drawing.Size(318, 450);
            this.gpFatura.TabIndex = 14;
            this.gpFatura.Text = "Fatura";

            this.chkGerarFinanceiro.AutoSize = true;
            this.chkGerarFinanceiro.Checked = true;
            this.chkGerarFinanceiro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGerarFinanceiro.Location = new System.Drawing.Point(12, 266);
            this.chkGerarFinanceiro.Name = "chkGerarFinanceiro";
            this.chkGerarFinanceiro.Size = new System.Drawing.Size(176, 17);
            this.chkGerarFinanceiro.TabIndex = 1;
            this.chkGerarFinanceiro.Text = "Gerar movimentação financeira.";
            this.chkGerarFinanceiro.UseVisualStyleBackColor = true;
            this.chkGerarFinanceiro.Visible = false;
            this.chkGerarFinanceiro.CheckedChanged += new System.EventHandler(this.chkGerarFinanceiro_CheckedChanged);

            this.pnFatura.Controls.Add(this.btCadeadoDescAuto);
            this.pnFatura.Controls.Add(this.label107);
            this.pnFatura.Controls.Add(this.txtFaturaValDescFinanc);
            this.pnFatura.Controls.Add(this.lblFaturaValDescFinanc);
            this.pnFatura.Controls.Add(this.label104);
            this.pnFatura.Controls.Add(this.cboCentroR);
            this.pnFatura.Controls.Add(this.txtFaturaValLiquido);
            this.pnFatura.Controls.Add(this.txtFaturaNumero);
            this.pnFatura.Controls.Add(this.label90);
            this.pnFatura.Controls.Add(this.label89);
            this.pnFatura.Controls.Add(this.txtFaturaValDesconto);
            this.pnFatura.Controls.Add(this.label88);
            this.pnFatura.Controls.Add(this.txtFaturaValOriginal);
            this.pnFatura.Controls.Add(this.label87);
            this.pnFatura.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFatura.Location = new System.Drawing.Point(2, 22);
            this.pnFatura.Name = "pnFatura";
            this.pnFatura.Padding = new System.Windows.Forms.Padding(4);
            this.pnFatura.Size = new System.Drawing.Size(314, 238);
            this.pnFatura.TabIndex = 21;

            this.btCadeadoDescAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCadeadoDescAuto.BackColor = System.Drawing.Color.Transparent;
            this.btCadeadoDescAuto.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoDescAuto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btCadeadoDescAuto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeadoDescAuto.FlatAppearance.BorderSize = 0;
            this.btCadeadoDescAuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeadoDescAuto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeadoDescAuto.ForeColor = System.Drawing.Color.Navy;
            this.btCadeadoDescAuto.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoDescAuto.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoDescAuto.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoDescAuto.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoDescAuto.Location = new System.Drawing.Point(288, 132);
            this.btCadeadoDescAuto.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btCadeadoDescAuto.Name = "btCadeadoDescAuto";
            this.btCadeadoDescAuto.Size = new System.Drawing.Size(19, 19);
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem2.Text = "Permissão específica";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "É necessário ter permissão para alterar\r\no desconto financeiro ao cliente.";
            this.toolTip.SetSuperTip(this.btCadeadoDescAuto, superToolTip2);
            this.btCadeadoDescAuto.TabIndex = 662;
            this.btCadeadoDescAuto.UseVisualStyleBackColor = false;
            this.btCadeadoDescAuto.Click += new System.EventHandler(this.btCadeadoDescAuto_Click);

            this.label107.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label107.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label107.ForeColor = System.Drawing.Color.Gray;
            this.label107.Location = new System.Drawing.Point(4, 182);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(306, 52);
            this.label107.TabIndex = 661;
            this.label107.Text = "* Desconto financeiro: é um desconto aplicado \r\napenas na cobrança e não altera o" +
    " total da nota.";
            this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.txtFaturaValDescFinanc.AceitarEditar = true;
            this.txtFaturaValDescFinanc.AceitarNegativo = false;
            this.txtFaturaValDescFinanc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFaturaValDescFinanc.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtFaturaValDescFinanc.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFaturaValDescFinanc.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFaturaValDescFinanc.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFaturaValDescFinanc.CasasDecimais = ((short)(2));
            this.txtFaturaValDescFinanc.Enabled = false;
            this.txtFaturaValDescFinanc.EnterToTab = true;
            this.txtFaturaValDescFinanc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFaturaValDescFinanc.ForeColor = System.Drawing.Color.Black;
            this.txtFaturaValDescFinanc.Location = new System.Drawing.Point(125, 131);
            this.txtFaturaValDescFinanc.Name = "txtFaturaValDescFinanc";
            this.txtFaturaValDescFinanc.Porcentagem = false;
            this.txtFaturaValDescFinanc.Size = new System.Drawing.Size(157, 21);
            this.txtFaturaValDescFinanc.TabIndex = 660;
            this.txtFaturaValDescFinanc.Text = "0,00";
            this.txtFaturaValDescFinanc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaturaValDescFinanc.UserAlterPercent = false;
            this.txtFaturaValDescFinanc.Leave += new System.EventHandler(this.CalcularFatura_Leave);

            this.lblFaturaValDescFinanc.AutoSize = true;
            this.lblFaturaValDescFinanc.Enabled = false;
            this.lblFaturaValDescFinanc.Location = new System.Drawing.Point(7, 134);
            this.lblFaturaValDescFinanc.Name = "lblFaturaValDescFinanc";
            this.lblFaturaValDescFinanc.Size = new System.Drawing.Size(112, 13);
            this.lblFaturaValDescFinanc.TabIndex = 659;
            this.lblFaturaValDescFinanc.Text = "* Desconto financeiro:";

            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(7, 7);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(86, 13);
            this.label104.TabIndex = 658;
            this.label104.Text = "Centro de Custo:";

            this.cboCentroR.AceitarIndiceZero = true;
            this.cboCentroR.AceitarVazio = false;
            this.cboCentroR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCentroR.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboCentroR.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboCentroR.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCentroR.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCentroR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCentroR.EnterToTab = true;
            this.cboCentroR.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCentroR.FormattingEnabled = true;
            this.cboCentroR.Items.AddRange(new object[] {
            "Diária",
            "Semanal",
            "A cada 10 dias",
            "A cada 15 dias",
            "A cada 20 dias",
            "A cada 28 dias",
            "Mensal",
            "Bimestral",
            "Trimestral",
            "Quadrimestral",
            "Semestral",
            "Anual"});
            this.cboCentroR.Location = new System.Drawing.Point(7, 23);
            this.cboCentroR.Name = "cboCentroR";
            this.cboCentroR.Size = new System.Drawing.Size(300, 21);
            this.cboCentroR.TabIndex = 21;

            this.txtFaturaValLiquido.AceitarEditar = true;
            this.txtFaturaValLiquido.AceitarNegativo = false;
            this.txtFaturaValLiquido.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFaturaValLiquido.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtFaturaValLiquido.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFaturaValLiquido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFaturaValLiquido.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFaturaValLiquido.CasasDecimais = ((short)(2));
            this.txtFaturaValLiquido.EnterToTab = true;
            this.txtFaturaValLiquido.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFaturaValLiquido.ForeColor = System.Drawing.Color.Black;
            this.txtFaturaValLiquido.Location = new System.Drawing.Point(125, 158);
            this.txtFaturaValLiquido.Name = "txtFaturaValLiquido";
            this.txtFaturaValLiquido.Porcentagem = false;
            this.txtFaturaValLiquido.Size = new System.Drawing.Size(157, 21);
            this.txtFaturaValLiquido.TabIndex = 20;
            this.txtFaturaValLiquido.Text = "0,00";
            this.txtFaturaValLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaturaValLiquido.UserAlterPercent = false;
            this.txtFaturaValLiquido.Leave += new System.EventHandler(this.CalcularFatura_Leave);

            this.txtFaturaNumero.AceitarEditar = true;
            this.txtFaturaNumero.AceitarVazio = false;
            this.txtFaturaNumero.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFaturaNumero.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFaturaNumero.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFaturaNumero.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFaturaNumero.DisableCaret = false;
            this.txtFaturaNumero.DisableSelection = false;
            this.txtFaturaNumero.EnterToTab = true;
            this.txtFaturaNumero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFaturaNumero.Location = new System.Drawing.Point(125, 50);
            this.txtFaturaNumero.MaxLength = 60;
            this.txtFaturaNumero.Name = "txtFaturaNumero";
            this.txtFaturaNumero.Size = new System.Drawing.Size(182, 21);
            this.txtFaturaNumero.TabIndex = 14;

            this.label90.AutoSize = true;
            this.label90.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label90.Location = new System.Drawing.Point(50, 161);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(69, 13);
            this.label90.TabIndex = 19;
            this.label90.Text = "Valor líquido:";

            this.label89.AutoSize = true;
            this.label89.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label89.Location = new System.Drawing.Point(72, 53);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(47, 13);
            this.label89.TabIndex = 13;
            this.label89.Text = "Numero:";

            this.txtFaturaValDesconto.AceitarEditar = true;
            this.txtFaturaValDesconto.AceitarNegativo = false;
            this.txtFaturaValDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFaturaValDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtFaturaValDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFaturaValDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFaturaValDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFaturaValDesconto.CasasDecimais = ((short)(2));
            this.txtFaturaValDesconto.EnterToTab = true;
            this.txtFaturaValDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFaturaValDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtFaturaValDesconto.Location = new System.Drawing.Point(125, 104);
            this.txtFaturaValDesconto.Name = "txtFaturaValDesconto";
            this.txtFaturaValDesconto.Porcentagem = false;
            this.txtFaturaValDesconto.Size = new System.Drawing.Size(157, 21);
            this.txtFaturaValDesconto.TabIndex = 18;
            this.txtFaturaValDesconto.Text = "0,00";
            this.txtFaturaValDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaturaValDesconto.UserAlterPercent = false;
            this.txtFaturaValDesconto.Leave += new System.EventHandler(this.CalcularFatura_Leave);

            this.label88.AutoSize = true;
            this.label88.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label88.Location = new System.Drawing.Point(49, 80);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(70, 13);
            this.label88.TabIndex = 15;
            this.label88.Text = "Valor original:";

            this.txtFaturaValOriginal.AceitarEditar = false;
            this.txtFaturaValOriginal.AceitarNegativo = false;
            this.txtFaturaValOriginal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFaturaValOriginal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtFaturaValOriginal.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtFaturaValOriginal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtFaturaValOriginal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFaturaValOriginal.CasasDecimais = ((short)(2));
            this.txtFaturaValOriginal.EnterToTab = true;
            this.txtFaturaValOriginal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFaturaValOriginal.ForeColor = System.Drawing.Color.Black;
            this.txtFaturaValOriginal.Location = new System.Drawing.Point(125, 77);
            this.txtFaturaValOriginal.Name = "txtFaturaValOriginal";
            this.txtFaturaValOriginal.Porcentagem = false;
            this.txtFaturaValOriginal.Size = new System.Drawing.Size(157, 21);
            this.txtFaturaValOriginal.TabIndex = 17;
            this.txtFaturaValOriginal.Text = "0,00";
            this.txtFaturaValOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaturaValOriginal.UserAlterPercent = false;
            this.txtFaturaValOriginal.TextChanged += new System.EventHandler(this.txtFaturaValOriginal_TextChanged);

            this.label87.AutoSize = true;
            this.label87.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label87.Location = new System.Drawing.Point(63, 107);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(56, 13);
            this.label87.TabIndex = 16;
            this.label87.Text = "Desconto:";

            this.tpNFSe.Controls.Add(this.panel4);
            this.tpNFSe.Name = "tpNFSe";
            this.tpNFSe.Padding = new System.Windows.Forms.Padding(32);
            this.tpNFSe.Size = new System.Drawing.Size(772, 482);
            this.tpNFSe.Text = "Dados da Prefeitura";

            this.panel4.Controls.Add(this.lblDataCancelamento);
            this.panel4.Controls.Add(this.label18);
            this.panel4.Controls.Add(this.lblDataAutorizacao);
            this.panel4.Controls.Add(this.label105);
            this.panel4.Controls.Add(this.lblCodVerificacao);
            this.panel4.Controls.Add(this.lblLote);
            this.panel4.Controls.Add(this.lblChaveAcesso);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Controls.Add(this.panel12);
            this.panel4.Controls.Add(this.label28);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(32, 32);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(708, 418);
            this.panel4.TabIndex = 103;

            this.lblDataCancelamento.AutoSize = true;
            this.lblDataCancelamento.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDataCancelamento.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblDataCancelamento.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblDataCancelamento.Location = new System.Drawing.Point(0, 185);
            this.lblDataCancelamento.Name = "lblDataCancelamento";
            this.lblDataCancelamento.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.lblDataCancelamento.Size = new System.Drawing.Size(23, 30);
            this.lblDataCancelamento.TabIndex = 107;
            this.lblDataCancelamento.Text = "...";

            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Top;
            this.label18.Location = new System.Drawing.Point(0, 172);
            this.label18.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(119, 13);
            this.label18.TabIndex = 96;
            this.label18.Text = "Data do Cancelamento:";

            this.lblDataAutorizacao.AutoSize = true;
            this.lblDataAutorizacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDataAutorizacao.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblDataAutorizacao.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblDataAutorizacao.Location = new System.Drawing.Point(0, 142);
            this.lblDataAutorizacao.Name = "lblDataAutorizacao";
            this.lblDataAutorizacao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.lblDataAutorizacao.Size = new System.Drawing.Size(23, 30);
            this.lblDataAutorizacao.TabIndex = 106;
            this.lblDataAutorizacao.Text = "...";

            this.label105.AutoSize = true;
            this.label105.Dock = System.Windows.Forms.DockStyle.Top;
            this.label105.Location = new System.Drawing.Point(0, 129);
            this.label105.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(107, 13);
            this.label105.TabIndex = 102;
            this.label105.Text = "Data da Autorização:";

            this.lblCodVerificacao.AutoSize = true;
            this.lblCodVerificacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCodVerificacao.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblCodVerificacao.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblCodVerificacao.Location = new System.Drawing.Point(0, 99);
            this.lblCodVerificacao.Name = "lblCodVerificacao";
            this.lblCodVerificacao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.lblCodVerificacao.Size = new System.Drawing.Size(23, 30);
            this.lblCodVerificacao.TabIndex = 105;
            this.lblCodVerificacao.Text = "...";

            this.lblLote.AutoSize = true;
            this.lblLote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLote.Location = new System.Drawing.Point(0, 86);
            this.lblLote.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(114, 13);
            this.lblLote.TabIndex = 89;
            this.lblLote.Text = "Código de Verificação:";

            this.lblChaveAcesso.AutoSize = true;
            this.lblChaveAcesso.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblChaveAcesso.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.lblChaveAcesso.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblChaveAcesso.Location = new System.Drawing.Point(0, 56);
            this.lblChaveAcesso.Name = "lblChaveAcesso";
            this.lblChaveAcesso.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.lblChaveAcesso.Size = new System.Drawing.Size(23, 30);
            this.lblChaveAcesso.TabIndex = 104;
            this.lblChaveAcesso.Text = "...";

            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Location = new System.Drawing.Point(0, 43);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 13);
            this.label11.TabIndex = 103;
            this.label11.Text = "Chave de Acesso:";

            this.panel12.Controls.Add(this.btGerarNovoGuid);
            this.panel12.Controls.Add(this.lblIdAPI);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 13);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(3, 0, 0, 11);
            this.panel12.Size = new System.Drawing.Size(708, 30);
            this.panel12.TabIndex = 117;

            this.btGerarNovoGuid.BackColor = System.Drawing.Color.Transparent;
            this.btGerarNovoGuid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btGerarNovoGuid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGerarNovoGuid.Dock = System.Windows.Forms.DockStyle.Left;
            this.btGerarNovoGuid.FlatAppearance.BorderSize = 0;
            this.btGerarNovoGuid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGerarNovoGuid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btGerarNovoGuid.ForeColor = System.Drawing.Color.Navy;
            this.btGerarNovoGuid.Image = global::GENOMA.UserInterface.Properties.Resources.refresh_update;
            this.btGerarNovoGuid.ImagemClique = null;
            this.btGerarNovoGuid.ImagemFundo = null;
            this.btGerarNovoGuid.ImagemInativo = null;
            this.btGerarNovoGuid.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btGerarNovoGuid.Location = new System.Drawing.Point(295, 0);
            this.btGerarNovoGuid.Margin = new System.Windows.Forms.Padding(2);
            this.btGerarNovoGuid.Name = "btGerarNovoGuid";
            this.btGerarNovoGuid.Size = new System.Drawing.Size(20, 19);
            this.btGerarNovoGuid.TabIndex = 110;
            this.btGerarNovoGuid.UseVisualStyleBackColor = false;
            this.btGerarNovoGuid.Click += new System.EventHandler(this.btGerarNovoGuid_Click);

            this.lblIdAPI.AceitarEditar = false;
            this.lblIdAPI.AceitarVazio = true;
            this.lblIdAPI.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblIdAPI.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.lblIdAPI.BackColorAoSair = System.Drawing.Color.Empty;
            this.lblIdAPI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblIdAPI.DisableCaret = false;
            this.lblIdAPI.DisableSelection = false;
            this.lblIdAPI.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblIdAPI.EnterToTab = true;
            this.lblIdAPI.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdAPI.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblIdAPI.Location = new System.Drawing.Point(3, 0);
            this.lblIdAPI.Margin = new System.Windows.Forms.Padding(2);
            this.lblIdAPI.MaxLength = 50;
            this.lblIdAPI.Name = "lblIdAPI";
            this.lblIdAPI.Size = new System.Drawing.Size(292, 19);
            this.lblIdAPI.TabIndex = 109;
            this.lblIdAPI.Text = "...";

            this.label28.AutoSize = true;
            this.label28.Dock = System.Windows.Forms.DockStyle.Top;
            this.label28.Location = new System.Drawing.Point(0, 0);
            this.label28.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(100, 13);
            this.label28.TabIndex = 113;
            this.label28.Text = "Protocolo de Envio:";

            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "Control_RadioButton_d.bmp");
            this.imageList1.Images.SetKeyName(1, "Control_RadioButton.bmp");
            this.imageList1.Images.SetKeyName(2, "folder.png");

            this.pnFerramentas.BackColor = System.Drawing.Color.White;
            this.pnFerramentas.Controls.Add(this.panel5);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(4, 33);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 11, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(785, 29);
            this.pnFerramentas.TabIndex = 23;

            this.panel5.Controls.Add(this.msMenu);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(222, 25);
            this.panel5.TabIndex = 24;

            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.ferramentasToolStripMenuItem});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(222, 25);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";

            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovo,
            this.mnuImpAtend,
            this.mnuGravar,
            this.mnuAlterar,
            this.mnuOpcoesDivisor2,
            this.mnuEnviar,
            this.mnuImprimir,
            this.mnuGerarBoleto,
            this.mnuDuplicatas,
            this.toolStripSeparator5,
            this.mnuEnviarEmail,
            this.mnuEnviarWhats,
            this.mnuOpcoesDivisor3,
            this.mnuConsultarNFSe,
            this.mnuCancelarNFe,
            this.mnuOpcoesDivisor4,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 21);
            this.mnuOpcoes.Text = "&Opções";

            this.mnuNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNovo.Size = new System.Drawing.Size(258, 22);
            this.mnuNovo.Text = "Nova nota...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);

            this.mnuImpAtend.Image = global::GENOMA.UserInterface.Properties.Resources.Atendimento;
            this.mnuImpAtend.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuImpAtend.Name = "mnuImpAtend";
            this.mnuImpAtend.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.mnuImpAtend.Size = new System.Drawing.Size(258, 22);
            this.mnuImpAtend.Text = "Importar atendimentos...";
            this.mnuImpAtend.Click += new System.EventHandler(this.mnuImpAtend_Click);

            this.mnuGravar.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            this.mnuGravar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuGravar.Name = "mnuGravar";
            this.mnuGravar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuGravar.Size = new System.Drawing.Size(258, 22);
            this.mnuGravar.Text = "Gravar...";
            this.mnuGravar.Click += new System.EventHandler(this.mnuGravar_Click);

            this.mnuAlterar.Enabled = false;
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(258, 22);
            this.mnuAlterar.Text = "Alterar...";

            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(255, 6);

            this.mnuEnviar.Enabled = false;
            this.mnuEnviar.Image = global::GENOMA.UserInterface.Properties.Resources.world_go;
            this.mnuEnviar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuEnviar.Name = "mnuEnviar";
            this.mnuEnviar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuEnviar.Size = new System.Drawing.Size(258, 22);
            this.mnuEnviar.Text = "Enviar para Prefeitura...";
            this.mnuEnviar.Click += new System.EventHandler(this.mnuEnviar_Click);

            this.mnuImprimir.Enabled = false;
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuImprimir.Name = "mnuImprimir";
        }
    }
}
