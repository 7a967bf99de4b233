#pragma warning disable CS1591
namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendimento2));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.btRemovePagto.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.Location = new System.Drawing.Point(380, 3);
            this.btRemovePagto.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btRemovePagto.Name = "btRemovePagto";
            this.btRemovePagto.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            toolTipTitleItem1.Text = "Excluir pagamento";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para excluir a forma\r\nde pagamento selecionada";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btRemovePagto, superToolTip1);
            this.btRemovePagto.TabIndex = 627;
            this.btRemovePagto.UseVisualStyleBackColor = false;
            this.btRemovePagto.Click += new System.EventHandler(this.btRemovePagto_Click);
            // 
            // dgvPagtos
            // 
            this.toolTip.SetAllowHtmlText(this.dgvPagtos, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvPagtos.AllowUserToAddRows = false;
            this.dgvPagtos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dgvPagtos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvPagtos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPagtos.BackgroundColor = System.Drawing.Color.White;
            this.dgvPagtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagtos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvPagtos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPagtos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colImagem,
            this.xcoltPag,
            this.colTipo,
            this.colQtde,
            this.colValorTotal,
            this.colTroco,
            this.colNSU});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPagtos.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvPagtos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPagtos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvPagtos.Location = new System.Drawing.Point(2, 22);
            this.dgvPagtos.Name = "dgvPagtos";
            this.dgvPagtos.ReadOnly = true;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPagtos.RowHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvPagtos.RowHeadersVisible = false;
            this.dgvPagtos.RowHeadersWidth = 62;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.Color.White;
            this.dgvPagtos.RowsDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvPagtos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPagtos.Size = new System.Drawing.Size(400, 225);
            this.dgvPagtos.TabIndex = 7;
            this.dgvPagtos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPagtos_CellFormatting);
            this.dgvPagtos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPagtos_KeyDown);
            // 
            // colImagem
            // 
            this.colImagem.HeaderText = "";
            this.colImagem.MinimumWidth = 8;
            this.colImagem.Name = "colImagem";
            this.colImagem.ReadOnly = true;
            this.colImagem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colImagem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colImagem.Width = 19;
            // 
            // xcoltPag
            // 
            this.xcoltPag.DataPropertyName = "tPag";
            this.xcoltPag.HeaderText = "tPag";
            this.xcoltPag.MinimumWidth = 8;
            this.xcoltPag.Name = "xcoltPag";
            this.xcoltPag.ReadOnly = true;
            this.xcoltPag.Visible = false;
            this.xcoltPag.Width = 54;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "Tipo";
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.MinimumWidth = 8;
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            this.colTipo.Width = 52;
            // 
            // colQtde
            // 
            this.colQtde.DataPropertyName = "Qtd";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colQtde.DefaultCellStyle = dataGridViewCellStyle15;
            this.colQtde.HeaderText = "Quantidade";
            this.colQtde.MinimumWidth = 8;
            this.colQtde.Name = "colQtde";
            this.colQtde.ReadOnly = true;
            this.colQtde.Width = 88;
            // 
            // colValorTotal
            // 
            this.colValorTotal.DataPropertyName = "vPag";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.colValorTotal.DefaultCellStyle = dataGridViewCellStyle16;
            this.colValorTotal.HeaderText = "Valor total";
            this.colValorTotal.MinimumWidth = 8;
            this.colValorTotal.Name = "colValorTotal";
            this.colValorTotal.ReadOnly = true;
            this.colValorTotal.Width = 81;
            // 
            // colTroco
            // 
            this.colTroco.DataPropertyName = "Troco";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.colTroco.DefaultCellStyle = dataGridViewCellStyle17;
            this.colTroco.HeaderText = "Troco";
            this.colTroco.MinimumWidth = 8;
            this.colTroco.Name = "colTroco";
            this.colTroco.ReadOnly = true;
            this.colTroco.Width = 59;
            // 
            // colNSU
            // 
            this.colNSU.DataPropertyName = "NSU";
            this.colNSU.HeaderText = "NSU";
            this.colNSU.MinimumWidth = 8;
            this.colNSU.Name = "colNSU";
            this.colNSU.ReadOnly = true;
            this.colNSU.Visible = false;
            this.colNSU.Width = 52;
            // 
            // panel15
            // 
            this.toolTip.SetAllowHtmlText(this.panel15, DevExpress.Utils.DefaultBoolean.Default);
            this.panel15.Controls.Add(this.btVale);
            this.panel15.Controls.Add(this.btPagPIX);
            this.panel15.Controls.Add(this.btDinheiro);
            this.panel15.Controls.Add(this.btCartao);
            this.panel15.Controls.Add(this.btCheque);
            this.panel15.Controls.Add(this.btCarteira);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(4, 4);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(404, 46);
            this.panel15.TabIndex = 614;
            // 
            // btVale
            // 
            this.btVale.Image = global::GENOMA.UserInterface.Properties.Resources.presente16x16;
            this.btVale.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btVale.Location = new System.Drawing.Point(336, 3);
            this.btVale.Margin = new System.Windows.Forms.Padding(0);
            this.btVale.Name = "btVale";
            this.btVale.Size = new System.Drawing.Size(67, 40);
            this.btVale.TabIndex = 612;
            this.btVale.Text = "Vale Com.";
            this.btVale.Click += new System.EventHandler(this.btVale_Click);
            // 
            // btPagPIX
            // 
            this.btPagPIX.Image = global::GENOMA.UserInterface.Properties.Resources.pix16x16;
            this.btPagPIX.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btPagPIX.Location = new System.Drawing.Point(1, 3);
            this.btPagPIX.Margin = new System.Windows.Forms.Padding(0);
            this.btPagPIX.Name = "btPagPIX";
            this.btPagPIX.Size = new System.Drawing.Size(67, 40);
            this.btPagPIX.TabIndex = 607;
            this.btPagPIX.Text = "&PIX";
            this.btPagPIX.Click += new System.EventHandler(this.btPagPIX_Click);
            // 
            // btDinheiro
            // 
            this.btDinheiro.Image = global::GENOMA.UserInterface.Properties.Resources.dinheiro16x16;
            this.btDinheiro.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btDinheiro.Location = new System.Drawing.Point(68, 3);
            this.btDinheiro.Margin = new System.Windows.Forms.Padding(0);
            this.btDinheiro.Name = "btDinheiro";
            this.btDinheiro.Size = new System.Drawing.Size(67, 40);
            this.btDinheiro.TabIndex = 608;
            this.btDinheiro.Text = "&Dinheiro";
            this.btDinheiro.Click += new System.EventHandler(this.btDinheiro_Click);
            // 
            // btCartao
            // 
            this.btCartao.Image = global::GENOMA.UserInterface.Properties.Resources.cartao16x16;
            this.btCartao.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btCartao.Location = new System.Drawing.Point(135, 3);
            this.btCartao.Margin = new System.Windows.Forms.Padding(0);
            this.btCartao.Name = "btCartao";
            this.btCartao.Size = new System.Drawing.Size(67, 40);
            this.btCartao.TabIndex = 609;
            this.btCartao.Text = "Ca&rtão";
            this.btCartao.Click += new System.EventHandler(this.btCartao_Click);
            // 
            // btCheque
            // 
            this.btCheque.Image = global::GENOMA.UserInterface.Properties.Resources.cheque16x16;
            this.btCheque.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btCheque.Location = new System.Drawing.Point(202, 3);
            this.btCheque.Margin = new System.Windows.Forms.Padding(0);
            this.btCheque.Name = "btCheque";
            this.btCheque.Size = new System.Drawing.Size(67, 40);
            this.btCheque.TabIndex = 610;
            this.btCheque.Text = "C&heque";
            this.btCheque.Click += new System.EventHandler(this.btCheque_Click);
            // 
            // btCarteira
            // 
            this.btCarteira.Image = global::GENOMA.UserInterface.Properties.Resources.carteira16x16;
            this.btCarteira.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btCarteira.Location = new System.Drawing.Point(269, 3);
            this.btCarteira.Margin = new System.Windows.Forms.Padding(0);
            this.btCarteira.Name = "btCarteira";
            this.btCarteira.Size = new System.Drawing.Size(67, 40);
            this.btCarteira.TabIndex = 611;
            this.btCarteira.Text = "Car&teira";
            this.btCarteira.Click += new System.EventHandler(this.btCarteira_Click);
            // 
            // panel9
            // 
            this.toolTip.SetAllowHtmlText(this.panel9, DevExpress.Utils.DefaultBoolean.Default);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(4, 299);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(404, 5);
            this.panel9.TabIndex = 613;
            // 
            // gpTotais
            // 
            this.toolTip.SetAllowHtmlText(this.gpTotais, DevExpress.Utils.DefaultBoolean.Default);
            this.gpTotais.Controls.Add(this.panel14);
            this.gpTotais.Controls.Add(this.panel13);
            this.gpTotais.Controls.Add(this.panel10);
            this.gpTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gpTotais.Location = new System.Drawing.Point(4, 304);
            this.gpTotais.Name = "gpTotais";
            this.gpTotais.Size = new System.Drawing.Size(404, 54);
            this.gpTotais.TabIndex = 612;
            this.gpTotais.Text = "Totais:";
            // 
            // panel14
            // 
            this.toolTip.SetAllowHtmlText(this.panel14, DevExpress.Utils.DefaultBoolean.Default);
            this.panel14.Controls.Add(this.lblTroco);
            this.panel14.Controls.Add(this.lblInfoTroco);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel14.Location = new System.Drawing.Point(266, 22);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(132, 30);
            this.panel14.TabIndex = 2;
            // 
            // lblTroco
            // 
            this.toolTip.SetAllowHtmlText(this.lblTroco, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTroco.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTroco.CasasDecimais = ((short)(2));
            this.lblTroco.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTroco.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTroco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTroco.ExibirSimboloMoeda = false;
            this.lblTroco.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTroco.ForeColor = System.Drawing.Color.Blue;
            this.lblTroco.Location = new System.Drawing.Point(0, 13);
            this.lblTroco.Name = "lblTroco";
            this.lblTroco.Porcentagem = false;
            this.lblTroco.Size = new System.Drawing.Size(132, 17);
            this.lblTroco.TabIndex = 8;
            this.lblTroco.Text = "0,00";
            this.lblTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTroco.UserAlterPercent = false;
            // 
            // lblInfoTroco
            // 
            this.toolTip.SetAllowHtmlText(this.lblInfoTroco, DevExpress.Utils.DefaultBoolean.Default);
            this.lblInfoTroco.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblInfoTroco.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoTroco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblInfoTroco.Location = new System.Drawing.Point(0, 0);
            this.lblInfoTroco.Name = "lblInfoTroco";
            this.lblInfoTroco.Size = new System.Drawing.Size(132, 13);
            this.lblInfoTroco.TabIndex = 0;
            this.lblInfoTroco.Text = "Troco:";
            this.lblInfoTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel13
            // 
            this.toolTip.SetAllowHtmlText(this.panel13, DevExpress.Utils.DefaultBoolean.Default);
            this.panel13.Controls.Add(this.lblTotalInformado);
            this.panel13.Controls.Add(this.label28);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel13.Location = new System.Drawing.Point(134, 22);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(132, 30);
            this.panel13.TabIndex = 1;
            // 
            // lblTotalInformado
            // 
            this.toolTip.SetAllowHtmlText(this.lblTotalInformado, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTotalInformado.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lblTotalInformado.CasasDecimais = ((short)(2));
            this.lblTotalInformado.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalInformado.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotalInformado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalInformado.ExibirSimboloMoeda = false;
            this.lblTotalInformado.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalInformado.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalInformado.Location = new System.Drawing.Point(0, 13);
            this.lblTotalInformado.Name = "lblTotalInformado";
            this.lblTotalInformado.Porcentagem = false;
            this.lblTotalInformado.Size = new System.Drawing.Size(132, 17);
            this.lblTotalInformado.TabIndex = 8;
            this.lblTotalInformado.Text = "0,00";
            this.lblTotalInformado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalInformado.UserAlterPercent = false;
            // 
            // label28
            // 
            this.toolTip.SetAllowHtmlText(this.label28, DevExpress.Utils.DefaultBoolean.Default);
            this.label28.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.label28.Dock = System.Windows.Forms.DockStyle.Top;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label28.Location = new System.Drawing.Point(0, 0);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(132, 13);
            this.label28.TabIndex = 0;
            this.label28.Text = "Total informado:";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel10
            // 
            this.toolTip.SetAllowHtmlText(this.panel10, DevExpress.Utils.DefaultBoolean.Default);
            this.panel10.Controls.Add(this.lblTotalNFe);
            this.panel10.Controls.Add(this.label3);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(2, 22);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(132, 30);
            this.panel10.TabIndex = 0;
            // 
            // lblTotalNFe
            // 
            this.toolTip.SetAllowHtmlText(this.lblTotalNFe, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTotalNFe.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblTotalNFe.CasasDecimais = ((short)(2));
            this.lblTotalNFe.CorSeNegativo = System.Drawing.Color.Red;
            this.lblTotalNFe.CorSePositivo = System.Drawing.Color.Blue;
            this.lblTotalNFe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTotalNFe.ExibirSimboloMoeda = false;
            this.lblTotalNFe.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTotalNFe.ForeColor = System.Drawing.Color.Blue;
            this.lblTotalNFe.Location = new System.Drawing.Point(0, 13);
            this.lblTotalNFe.Name = "lblTotalNFe";
            this.lblTotalNFe.Porcentagem = false;
            this.lblTotalNFe.Size = new System.Drawing.Size(132, 17);
            this.lblTotalNFe.TabIndex = 8;
            this.lblTotalNFe.Text = "0,00";
            this.lblTotalNFe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotalNFe.UserAlterPercent = false;
            // 
            // label3
            // 
            this.toolTip.SetAllowHtmlText(this.label3, DevExpress.Utils.DefaultBoolean.Default);
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Total da Venda:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tpFormaPagto
            // 
            this.tpFormaPagto.Controls.Add(this.gpFormaPagtoPrazo);
            this.tpFormaPagto.Controls.Add(this.panel5);
            this.tpFormaPagto.Controls.Add(this.gpFormaPagtoVista);
            this.tpFormaPagto.Name = "tpFormaPagto";
            this.tpFormaPagto.Padding = new System.Windows.Forms.Padding(13);
            this.tpFormaPagto.Size = new System.Drawing.Size(959, 418);
            this.tpFormaPagto.Text = "Forma de pagamento";
            // 
            // gpFormaPagtoPrazo
            // 
            this.toolTip.SetAllowHtmlText(this.gpFormaPagtoPrazo, DevExpress.Utils.DefaultBoolean.Default);
            this.gpFormaPagtoPrazo.Controls.Add(this.btLiberarFormaPagtoPrazo);
            this.gpFormaPagtoPrazo.Controls.Add(this.dgvFormaPagtoPrazo);
            this.gpFormaPagtoPrazo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpFormaPagtoPrazo.Location = new System.Drawing.Point(13, 141);
            this.gpFormaPagtoPrazo.Name = "gpFormaPagtoPrazo";
            this.gpFormaPagtoPrazo.Size = new System.Drawing.Size(933, 264);
            this.gpFormaPagtoPrazo.TabIndex = 20;
            this.gpFormaPagtoPrazo.Text = "Detalhes para pagamento a prazo ou com Cartões:";
            // 
            // btLiberarFormaPagtoPrazo
            // 
            this.toolTip.SetAllowHtmlText(this.btLiberarFormaPagtoPrazo, DevExpress.Utils.DefaultBoolean.Default);
            this.btLiberarFormaPagtoPrazo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLiberarFormaPagtoPrazo.BackColor = System.Drawing.Color.Transparent;
            this.btLiberarFormaPagtoPrazo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLiberarFormaPagtoPrazo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLiberarFormaPagtoPrazo.FlatAppearance.BorderSize = 0;
            this.btLiberarFormaPagtoPrazo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLiberarFormaPagtoPrazo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btLiberarFormaPagtoPrazo.ForeColor = System.Drawing.Color.Navy;
            this.btLiberarFormaPagtoPrazo.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btLiberarFormaPagtoPrazo.ImagemClique = null;
            this.btLiberarFormaPagtoPrazo.ImagemFundo = null;
            this.btLiberarFormaPagtoPrazo.ImagemInativo = null;
            this.btLiberarFormaPagtoPrazo.ImagemMouse = null;
            this.btLiberarFormaPagtoPrazo.Location = new System.Drawing.Point(913, 1);
            this.btLiberarFormaPagtoPrazo.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLiberarFormaPagtoPrazo.Name = "btLiberarFormaPagtoPrazo";
            this.btLiberarFormaPagtoPrazo.Size = new System.Drawing.Size(21, 21);
            this.btLiberarFormaPagtoPrazo.TabIndex = 638;
            this.btLiberarFormaPagtoPrazo.UseVisualStyleBackColor = false;
            this.btLiberarFormaPagtoPrazo.Visible = false;
            this.btLiberarFormaPagtoPrazo.Click += new System.EventHandler(this.btLiberarFormaPagtoPrazo_Click);
            // 
            // dgvFormaPagtoPrazo
            // 
            this.toolTip.SetAllowHtmlText(this.dgvFormaPagtoPrazo, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvFormaPagtoPrazo.AllowUserToAddRows = false;
            this.dgvFormaPagtoPrazo.AllowUserToDeleteRows = false;
            this.dgvFormaPagtoPrazo.BackgroundColor = System.Drawing.Color.White;
            this.dgvFormaPagtoPrazo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFormaPagtoPrazo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.dgvFormaPagtoPrazo.ColumnHeadersHeight = 36;
            this.dgvFormaPagtoPrazo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFormaPagtoPrazo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFormaPagtoPrazoImagem,
            this.colFormaPagtoPrazoDescricao,
            this.colFormaPagtoPrazoValor,
            this.colFormaPagtoPrazoQtdParcela,
            this.colFormaPagtoPrazoValorParcela,
            this.colFormaPagtoPrazoObs});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormaPagtoPrazo.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgvFormaPagtoPrazo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFormaPagtoPrazo.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvFormaPagtoPrazo.Location = new System.Drawing.Point(2, 22);
            this.dgvFormaPagtoPrazo.Name = "dgvFormaPagtoPrazo";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFormaPagtoPrazo.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.dgvFormaPagtoPrazo.RowHeadersVisible = false;
            this.dgvFormaPagtoPrazo.RowHeadersWidth = 62;
            dataGridViewCellStyle21.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.White;
            this.dgvFormaPagtoPrazo.RowsDefaultCellStyle = dataGridViewCellStyle21;
            this.dgvFormaPagtoPrazo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFormaPagtoPrazo.Size = new System.Drawing.Size(929, 240);
            this.dgvFormaPagtoPrazo.TabIndex = 19;
            this.dgvFormaPagtoPrazo.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormaPagtoPrazo_CellEndEdit);
            this.dgvFormaPagtoPrazo.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvFormaPagtoPrazo_CellValidating);
            this.dgvFormaPagtoPrazo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvFormaPagtoPrazo_EditingControlShowing);
            // 
            // colFormaPagtoPrazoImagem
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle22.NullValue = null;
            this.colFormaPagtoPrazoImagem.DefaultCellStyle = dataGridViewCellStyle22;
            this.colFormaPagtoPrazoImagem.HeaderText = "";
            this.colFormaPagtoPrazoImagem.MinimumWidth = 8;
            this.colFormaPagtoPrazoImagem.Name = "colFormaPagtoPrazoImagem";
            this.colFormaPagtoPrazoImagem.ReadOnly = true;
            this.colFormaPagtoPrazoImagem.Width = 22;
            // 
            // colFormaPagtoPrazoDescricao
            // 
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.Gainsboro;
            this.colFormaPagtoPrazoDescricao.DefaultCellStyle = dataGridViewCellStyle23;
            this.colFormaPagtoPrazoDescricao.HeaderText = "Descrição";
            this.colFormaPagtoPrazoDescricao.MinimumWidth = 8;
            this.colFormaPagtoPrazoDescricao.Name = "colFormaPagtoPrazoDescricao";
            this.colFormaPagtoPrazoDescricao.ReadOnly = true;
            this.colFormaPagtoPrazoDescricao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormaPagtoPrazoDescricao.Width = 120;
            // 
            // colFormaPagtoPrazoValor
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.colFormaPagtoPrazoValor.DefaultCellStyle = dataGridViewCellStyle24;
            this.colFormaPagtoPrazoValor.HeaderText = "Valor";
            this.colFormaPagtoPrazoValor.MinimumWidth = 8;
            this.colFormaPagtoPrazoValor.Name = "colFormaPagtoPrazoValor";
            this.colFormaPagtoPrazoValor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormaPagtoPrazoValor.Width = 150;
            // 
            // colFormaPagtoPrazoQtdParcela
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colFormaPagtoPrazoQtdParcela.DefaultCellStyle = dataGridViewCellStyle25;
            this.colFormaPagtoPrazoQtdParcela.HeaderText = "Qtd. Parcelas";
            this.colFormaPagtoPrazoQtdParcela.MaxInputLength = 25;
            this.colFormaPagtoPrazoQtdParcela.MinimumWidth = 8;
            this.colFormaPagtoPrazoQtdParcela.Name = "colFormaPagtoPrazoQtdParcela";
            this.colFormaPagtoPrazoQtdParcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormaPagtoPrazoQtdParcela.Width = 60;
            // 
            // colFormaPagtoPrazoValorParcela
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            this.colFormaPagtoPrazoValorParcela.DefaultCellStyle = dataGridViewCellStyle26;
            this.colFormaPagtoPrazoValorParcela.HeaderText = "Valor da Parcela";
            this.colFormaPagtoPrazoValorParcela.MaxInputLength = 25;
            this.colFormaPagtoPrazoValorParcela.MinimumWidth = 8;
            this.colFormaPagtoPrazoValorParcela.Name = "colFormaPagtoPrazoValorParcela";
            this.colFormaPagtoPrazoValorParcela.ReadOnly = true;
            this.colFormaPagtoPrazoValorParcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormaPagtoPrazoValorParcela.Width = 150;
            // 
            // colFormaPagtoPrazoObs
            // 
            this.colFormaPagtoPrazoObs.HeaderText = "Observação";
            this.colFormaPagtoPrazoObs.MinimumWidth = 8;
            this.colFormaPagtoPrazoObs.Name = "colFormaPagtoPrazoObs";
            this.colFormaPagtoPrazoObs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormaPagtoPrazoObs.Width = 528;
            // 
            // panel5
            // 
            this.toolTip.SetAllowHtmlText(this.panel5, DevExpress.Utils.DefaultBoolean.Default);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(13, 137);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(933, 4);
            this.panel5.TabIndex = 22;
            // 
            // gpFormaPagtoVista
            // 
            this.toolTip.SetAllowHtmlText(this.gpFormaPagtoVista, DevExpress.Utils.DefaultBoolean.Default);
            this.gpFormaPagtoVista.Controls.Add(this.btLiberarFormaPagtoVista);
            this.gpFormaPagtoVista.Controls.Add(this.dgvFormaPagtoVista);
            this.gpFormaPagtoVista.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpFormaPagtoVista.Location = new System.Drawing.Point(13, 13);
            this.gpFormaPagtoVista.Name = "gpFormaPagtoVista";
            this.gpFormaPagtoVista.Size = new System.Drawing.Size(933, 124);
            this.gpFormaPagtoVista.TabIndex = 22;
            this.gpFormaPagtoVista.Text = "Detalhes para pagamento à vista:";
            // 
            // btLiberarFormaPagtoVista
            // 
            this.toolTip.SetAllowHtmlText(this.btLiberarFormaPagtoVista, DevExpress.Utils.DefaultBoolean.Default);
            this.btLiberarFormaPagtoVista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLiberarFormaPagtoVista.BackColor = System.Drawing.Color.Transparent;
            this.btLiberarFormaPagtoVista.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLiberarFormaPagtoVista.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLiberarFormaPagtoVista.FlatAppearance.BorderSize = 0;
            this.btLiberarFormaPagtoVista.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLiberarFormaPagtoVista.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btLiberarFormaPagtoVista.ForeColor = System.Drawing.Color.Navy;
            this.btLiberarFormaPagtoVista.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btLiberarFormaPagtoVista.ImagemClique = null;
            this.btLiberarFormaPagtoVista.ImagemFundo = null;
            this.btLiberarFormaPagtoVista.ImagemInativo = null;
            this.btLiberarFormaPagtoVista.ImagemMouse = null;
            this.btLiberarFormaPagtoVista.Location = new System.Drawing.Point(913, 1);
            this.btLiberarFormaPagtoVista.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLiberarFormaPagtoVista.Name = "btLiberarFormaPagtoVista";
            this.btLiberarFormaPagtoVista.Size = new System.Drawing.Size(21, 21);
            this.btLiberarFormaPagtoVista.TabIndex = 637;
            this.btLiberarFormaPagtoVista.UseVisualStyleBackColor = false;
            this.btLiberarFormaPagtoVista.Visible = false;
            this.btLiberarFormaPagtoVista.Click += new System.EventHandler(this.btLiberarFormaPagtoVista_Click);
            // 
            // dgvFormaPagtoVista
            // 
            this.toolTip.SetAllowHtmlText(this.dgvFormaPagtoVista, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvFormaPagtoVista.AllowUserToAddRows = false;
            this.dgvFormaPagtoVista.AllowUserToDeleteRows = false;
            this.dgvFormaPagtoVista.BackgroundColor = System.Drawing.Color.White;
            this.dgvFormaPagtoVista.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFormaPagtoVista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle27;
            this.dgvFormaPagtoVista.ColumnHeadersHeight = 36;
            this.dgvFormaPagtoVista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFormaPagtoVista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFormaPagtoVistaImagem,
            this.colFormaPagtoVistaDescricao,
            this.colFormaPagtoVistaValor,
            this.colFormaPagtoVistaObs});
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle28.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormaPagtoVista.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgvFormaPagtoVista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFormaPagtoVista.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvFormaPagtoVista.Location = new System.Drawing.Point(2, 22);
            this.dgvFormaPagtoVista.Name = "dgvFormaPagtoVista";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFormaPagtoVista.RowHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this.dgvFormaPagtoVista.RowHeadersVisible = false;
            this.dgvFormaPagtoVista.RowHeadersWidth = 62;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.Color.White;
            this.dgvFormaPagtoVista.RowsDefaultCellStyle = dataGridViewCellStyle30;
            this.dgvFormaPagtoVista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFormaPagtoVista.ShowRowErrors = false;
            this.dgvFormaPagtoVista.Size = new System.Drawing.Size(929, 100);
            this.dgvFormaPagtoVista.TabIndex = 20;
            this.dgvFormaPagtoVista.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormaPagtoVista_CellEndEdit);
            this.dgvFormaPagtoVista.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvFormaPagtoVista_CellValidating);
            this.dgvFormaPagtoVista.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvFormaPagtoVista_EditingControlShowing);
            // 
            // colFormaPagtoVistaImagem
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle31.NullValue = null;
            this.colFormaPagtoVistaImagem.DefaultCellStyle = dataGridViewCellStyle31;
            this.colFormaPagtoVistaImagem.HeaderText = "";
            this.colFormaPagtoVistaImagem.MinimumWidth = 8;
            this.colFormaPagtoVistaImagem.Name = "colFormaPagtoVistaImagem";
            this.colFormaPagtoVistaImagem.ReadOnly = true;
            this.colFormaPagtoVistaImagem.Width = 22;
            // 
            // colFormaPagtoVistaDescricao
            // 
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.Gainsboro;
            this.colFormaPagtoVistaDescricao.DefaultCellStyle = dataGridViewCellStyle32;
            this.colFormaPagtoVistaDescricao.HeaderText = "Descrição";
            this.colFormaPagtoVistaDescricao.MinimumWidth = 8;
            this.colFormaPagtoVistaDescricao.Name = "colFormaPagtoVistaDescricao";
            this.colFormaPagtoVistaDescricao.ReadOnly = true;
            this.colFormaPagtoVistaDescricao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormaPagtoVistaDescricao.Width = 120;
            // 
            // colFormaPagtoVistaValor
            // 
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle33.Format = "N2";
            this.colFormaPagtoVistaValor.DefaultCellStyle = dataGridViewCellStyle33;
            this.colFormaPagtoVistaValor.HeaderText = "Valor";
            this.colFormaPagtoVistaValor.MinimumWidth = 8;
            this.colFormaPagtoVistaValor.Name = "colFormaPagtoVistaValor";
            this.colFormaPagtoVistaValor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormaPagtoVistaValor.Width = 150;
            // 
            // colFormaPagtoVistaObs
            // 
            this.colFormaPagtoVistaObs.HeaderText = "Observação";
            this.colFormaPagtoVistaObs.MinimumWidth = 8;
            this.colFormaPagtoVistaObs.Name = "colFormaPagtoVistaObs";
            this.colFormaPagtoVistaObs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormaPagtoVistaObs.Width = 688;
            // 
            // tpInfoInterna
            // 
            this.tpInfoInterna.Controls.Add(this.gpAnotacoes);
            this.tpInfoInterna.Controls.Add(this.Divisor1);
            this.tpInfoInterna.Controls.Add(this.gpInfoInternas);
            this.tpInfoInterna.Name = "tpInfoInterna";
            this.tpInfoInterna.Padding = new System.Windows.Forms.Padding(16);
            this.tpInfoInterna.Size = new System.Drawing.Size(959, 418);
            this.tpInfoInterna.Text = "Informações internas/Anotações";
            this.tpInfoInterna.Resize += new System.EventHandler(this.tpInfoInterna_Resize);
            // 
            // gpAnotacoes
            // 
            this.toolTip.SetAllowHtmlText(this.gpAnotacoes, DevExpress.Utils.DefaultBoolean.Default);
            this.gpAnotacoes.Controls.Add(this.txtAnotacoes);
            this.gpAnotacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpAnotacoes.Location = new System.Drawing.Point(484, 16);
            this.gpAnotacoes.Name = "gpAnotacoes";
            this.gpAnotacoes.Size = new System.Drawing.Size(459, 386);
            this.gpAnotacoes.TabIndex = 644;
            this.gpAnotacoes.Text = "Anotações:";
            // 
            // txtAnotacoes
            // 
            this.txtAnotacoes.AceitarEditar = true;
            this.txtAnotacoes.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtAnotacoes, DevExpress.Utils.DefaultBoolean.Default);
            this.txtAnotacoes.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtAnotacoes.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtAnotacoes.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAnotacoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAnotacoes.DisableCaret = false;
            this.txtAnotacoes.DisableSelection = false;
            this.txtAnotacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAnotacoes.EnterToTab = false;
            this.txtAnotacoes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtAnotacoes.Location = new System.Drawing.Point(2, 22);
            this.txtAnotacoes.MaxLength = 3500;
            this.txtAnotacoes.Multiline = true;
            this.txtAnotacoes.Name = "txtAnotacoes";
            this.txtAnotacoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAnotacoes.Size = new System.Drawing.Size(455, 362);
            this.txtAnotacoes.TabIndex = 21;
            // 
            // Divisor1
            // 
            this.toolTip.SetAllowHtmlText(this.Divisor1, DevExpress.Utils.DefaultBoolean.Default);
            this.Divisor1.Appearance.BackColor = System.Drawing.Color.White;
            this.Divisor1.Appearance.Options.UseBackColor = true;
            this.Divisor1.Location = new System.Drawing.Point(479, 16);
            this.Divisor1.Name = "Divisor1";
            this.Divisor1.Size = new System.Drawing.Size(5, 386);
            this.Divisor1.TabIndex = 645;
            this.Divisor1.TabStop = false;
            // 
            // gpInfoInternas
            // 
            this.toolTip.SetAllowHtmlText(this.gpInfoInternas, DevExpress.Utils.DefaultBoolean.Default);
            this.gpInfoInternas.Controls.Add(this.txtInfoInterna);
            this.gpInfoInternas.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpInfoInternas.Location = new System.Drawing.Point(16, 16);
            this.gpInfoInternas.Name = "gpInfoInternas";
            this.gpInfoInternas.Size = new System.Drawing.Size(463, 386);
            this.gpInfoInternas.TabIndex = 643;
            this.gpInfoInternas.Text = "Informações internas que não serão impressas para o Destinatário:";
            // 
            // txtInfoInterna
            // 
            this.txtInfoInterna.AceitarEditar = true;
            this.txtInfoInterna.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtInfoInterna, DevExpress.Utils.DefaultBoolean.Default);
            this.txtInfoInterna.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInfoInterna.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInfoInterna.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfoInterna.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfoInterna.DisableCaret = false;
            this.txtInfoInterna.DisableSelection = false;
            this.txtInfoInterna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfoInterna.EnterToTab = false;
            this.txtInfoInterna.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtInfoInterna.Location = new System.Drawing.Point(2, 22);
            this.txtInfoInterna.MaxLength = 3500;
            this.txtInfoInterna.Multiline = true;
            this.txtInfoInterna.Name = "txtInfoInterna";
            this.txtInfoInterna.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfoInterna.Size = new System.Drawing.Size(459, 362);
            this.txtInfoInterna.TabIndex = 21;
            // 
            // tpCondicional
            // 
            this.tpCondicional.Controls.Add(this.groupControl3);
            this.tpCondicional.Controls.Add(this.panel6);
            this.tpCondicional.Name = "tpCondicional";
            this.tpCondicional.Padding = new System.Windows.Forms.Padding(16);
            this.tpCondicional.PageVisible = false;
            this.tpCondicional.Size = new System.Drawing.Size(959, 418);
            this.tpCondicional.Text = "Detalhes da condicional";
            // 
            // groupControl3
            // 
            this.toolTip.SetAllowHtmlText(this.groupControl3, DevExpress.Utils.DefaultBoolean.Default);
            this.groupControl3.Controls.Add(this.btSugerirMensagem);
            this.groupControl3.Controls.Add(this.txtCondicionalObs);
            this.groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl3.Location = new System.Drawing.Point(16, 82);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(927, 320);
            this.groupControl3.TabIndex = 644;
            this.groupControl3.Text = "Escreva abaixo a orientação ao cliente, que será impressa no quadro referente a C" +
    "ondicional:";
            // 
            // btSugerirMensagem
            // 
            this.toolTip.SetAllowHtmlText(this.btSugerirMensagem, DevExpress.Utils.DefaultBoolean.Default);
            this.btSugerirMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSugerirMensagem.BackColor = System.Drawing.Color.Transparent;
            this.btSugerirMensagem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSugerirMensagem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSugerirMensagem.FlatAppearance.BorderSize = 0;
            this.btSugerirMensagem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btSugerirMensagem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btSugerirMensagem.ForeColor = System.Drawing.Color.Navy;
            this.btSugerirMensagem.Image = global::GENOMA.UserInterface.Properties.Resources.Alert_02;
            this.btSugerirMensagem.ImagemClique = null;
            this.btSugerirMensagem.ImagemFundo = null;
            this.btSugerirMensagem.ImagemInativo = null;
            this.btSugerirMensagem.ImagemMouse = null;
            this.btSugerirMensagem.Location = new System.Drawing.Point(904, 1);
            this.btSugerirMensagem.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btSugerirMensagem.Name = "btSugerirMensagem";
            this.btSugerirMensagem.Size = new System.Drawing.Size(21, 21);
            toolTipItem2.Text = "Sugerir mensagem.";
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btSugerirMensagem, superToolTip2);
            this.btSugerirMensagem.TabIndex = 638;
            this.btSugerirMensagem.UseVisualStyleBackColor = false;
            this.btSugerirMensagem.Click += new System.EventHandler(this.btSugerirMensagem_Click);
            // 
            // txtCondicionalObs
            // 
            this.txtCondicionalObs.AceitarEditar = true;
            this.txtCondicionalObs.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtCondicionalObs, DevExpress.Utils.DefaultBoolean.Default);
            this.txtCondicionalObs.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtCondicionalObs.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtCondicionalObs.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCondicionalObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCondicionalObs.DisableCaret = false;
            this.txtCondicionalObs.DisableSelection = false;
            this.txtCondicionalObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCondicionalObs.EnterToTab = false;
            this.txtCondicionalObs.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCondicionalObs.Location = new System.Drawing.Point(2, 22);
            this.txtCondicionalObs.MaxLength = 1200;
            this.txtCondicionalObs.Multiline = true;
            this.txtCondicionalObs.Name = "txtCondicionalObs";
            this.txtCondicionalObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCondicionalObs.Size = new System.Drawing.Size(923, 296);
            this.txtCondicionalObs.TabIndex = 21;
            this.txtCondicionalObs.Text = resources.GetString("txtCondicionalObs.Text");
            // 
            // panel6
            // 
            this.toolTip.SetAllowHtmlText(this.panel6, DevExpress.Utils.DefaultBoolean.Default);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.panelControl2);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(16, 16);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.panel6.Size = new System.Drawing.Size(927, 66);
            this.panel6.TabIndex = 645;
            // 
            // label4
            // 
            this.toolTip.SetAllowHtmlText(this.label4, DevExpress.Utils.DefaultBoolean.Default);
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(825, 60);
            this.label4.TabIndex = 643;
            this.label4.Text = "As informações nesta guia servem apenas para controle da condicional.\r\nInforme a " +
    "data em que o cliente deverá devolver os itens selecionados.\r\nO sistema irá emi" +
    "tir um lembrete nesta data.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelControl2
            // 
            this.toolTip.SetAllowHtmlText(this.panelControl2, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl2.Controls.Add(this.txtCondicionalData);
            this.panelControl2.Controls.Add(this.label6);
        }
    }
}
