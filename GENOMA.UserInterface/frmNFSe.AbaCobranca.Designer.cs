using System;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
	partial class frmNFSe
	{
		void InitializeComponentPart4(){
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			this.txtValRetPIS.Leave += new System.EventHandler( this.CamposRetencao_Leave );
			// 
			// tpCobranca
			// 
			this.tpCobranca.Controls.Add( this.gpPagamento );
			this.tpCobranca.Controls.Add( this.panel1 );
			this.tpCobranca.Controls.Add( this.gpFatura );
			this.tpCobranca.Name = "tpCobranca";
			this.tpCobranca.Padding = new System.Windows.Forms.Padding( 16 );
			this.tpCobranca.Size = new System.Drawing.Size( 772, 482 );
			this.tpCobranca.Text = "Cobrança";
			// 
			// gpPagamento
			// 
			this.gpPagamento.Controls.Add( this.pnDetalhePagto );
			this.gpPagamento.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpPagamento.Location = new System.Drawing.Point( 339, 16 );
			this.gpPagamento.Name = "gpPagamento";
			this.gpPagamento.Size = new System.Drawing.Size( 417, 450 );
			this.gpPagamento.TabIndex = 16;
			this.gpPagamento.Text = "Detalhes sobre o pagamento";
			// 
			// pnDetalhePagto
			// 
			this.pnDetalhePagto.Controls.Add( this.btPagPIX );
			this.pnDetalhePagto.Controls.Add( this.gpPagamentos );
			this.pnDetalhePagto.Controls.Add( this.panel11 );
			this.pnDetalhePagto.Controls.Add( this.gpTotais );
			this.pnDetalhePagto.Controls.Add( this.btDinheiro );
			this.pnDetalhePagto.Controls.Add( this.btCarteira );
			this.pnDetalhePagto.Controls.Add( this.btCheque );
			this.pnDetalhePagto.Controls.Add( this.btCartao );
			this.pnDetalhePagto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnDetalhePagto.Location = new System.Drawing.Point( 2, 22 );
			this.pnDetalhePagto.Name = "pnDetalhePagto";
			this.pnDetalhePagto.Padding = new System.Windows.Forms.Padding( 4 );
			this.pnDetalhePagto.Size = new System.Drawing.Size( 413, 426 );
			this.pnDetalhePagto.TabIndex = 66;
			// 
			// btPagPIX
			// 
			this.btPagPIX.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.btPagPIX.Image = global::GENOMA.UserInterface.Properties.Resources.pix16x16;
			this.btPagPIX.Location = new System.Drawing.Point( 4, 12 );
			this.btPagPIX.Name = "btPagPIX";
			this.btPagPIX.Size = new System.Drawing.Size( 76, 23 );
			this.btPagPIX.TabIndex = 58;
			this.btPagPIX.Text = "&PIX";
			this.btPagPIX.Click += new System.EventHandler( this.btPagPIX_Click );
			// 
			// gpPagamentos
			// 
			this.gpPagamentos.Controls.Add( this.btRemovePagto );
			this.gpPagamentos.Controls.Add( this.dgvPagtos );
			this.gpPagamentos.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gpPagamentos.Location = new System.Drawing.Point( 4, 41 );
			this.gpPagamentos.Name = "gpPagamentos";
			this.gpPagamentos.Size = new System.Drawing.Size( 405, 322 );
			this.gpPagamentos.TabIndex = 63;
			this.gpPagamentos.Text = "Pagamentos Informados:";
			// 
			// btRemovePagto
			// 
			this.btRemovePagto.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btRemovePagto.BackColor = System.Drawing.Color.Transparent;
			this.btRemovePagto.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.table_delete;
			this.btRemovePagto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btRemovePagto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btRemovePagto.FlatAppearance.BorderSize = 0;
			this.btRemovePagto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btRemovePagto.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btRemovePagto.ForeColor = System.Drawing.Color.Navy;
			this.btRemovePagto.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.table_delete;
			this.btRemovePagto.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.table_delete;
			this.btRemovePagto.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.table_delete;
			this.btRemovePagto.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.table_delete;
			this.btRemovePagto.Location = new System.Drawing.Point( 384, 3 );
			this.btRemovePagto.Name = "btRemovePagto";
			this.btRemovePagto.Size = new System.Drawing.Size( 16, 16 );
			global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem39 = new global::DevExpress.Utils.ToolTipTitleItem();
			global::DevExpress.Utils.ToolTipItem toolTipItem39 = new global::DevExpress.Utils.ToolTipItem();
			global::DevExpress.Utils.SuperToolTip superToolTip39 = new global::DevExpress.Utils.SuperToolTip();
			toolTipTitleItem39.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
			toolTipTitleItem39.Appearance.Options.UseImage = true;
			toolTipTitleItem39.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
			toolTipTitleItem39.Text = "Excluir pagamento";
			toolTipItem39.LeftIndent = 6;
			toolTipItem39.Text = "Clique aqui para excluir a forma\r\nde pagamento selecionada";
			superToolTip39.Items.Add( toolTipTitleItem39 );
			superToolTip39.Items.Add( toolTipItem39 );
			this.toolTip.SetSuperTip( this.btRemovePagto, superToolTip39 );
			this.btRemovePagto.TabIndex = 11;
			this.btRemovePagto.UseVisualStyleBackColor = false;
			this.btRemovePagto.Click += new System.EventHandler( this.btRemovePagto_Click );
			// 
			// dgvPagtos
			// 
			this.dgvPagtos.AllowUserToAddRows = false;
			this.dgvPagtos.AllowUserToDeleteRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 235 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 239 ) ) ) ) );
						dataGridViewCellStyle1.Font = new System.Drawing.Font( "Tahoma", 8.25F );
			this.dgvPagtos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvPagtos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			this.dgvPagtos.BackgroundColor = System.Drawing.Color.White;
			this.dgvPagtos.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font( "Tahoma", 8.25F );
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPagtos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvPagtos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPagtos.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] { 
			this.colDPImagem,
			this.xcolDPtPag,
			this.colDPTipo,
			this.colDPQuantidade,
			this.colDPValorTotal,
			this.colDPTroco,
			this.colNSU} );
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.Font = new System.Drawing.Font( "Tahoma", 8.25F );
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 32 ) ) ) ), ( (int)( ( (byte)( 31 ) ) ) ), ( (int)( ( (byte)( 53 ) ) ) ) );
						dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPagtos.DefaultCellStyle = dataGridViewCellStyle3;
			this.dgvPagtos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgvPagtos.GridColor = System.Drawing.Color.Gainsboro;
			this.dgvPagtos.Location = new System.Drawing.Point( 2, 22 );
			this.dgvPagtos.Name = "dgvPagtos";
			this.dgvPagtos.ReadOnly = true;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font( "Tahoma", 8.25F );
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvPagtos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvPagtos.RowHeadersVisible = false;
			dataGridViewCellStyle5.Font = new System.Drawing.Font( "Tahoma", 8.25F );
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 88 ) ) ) ), ( (int)( ( (byte)( 88 ) ) ) ), ( (int)( ( (byte)( 88 ) ) ) ) );
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
			this.dgvPagtos.RowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvPagtos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvPagtos.Size = new System.Drawing.Size( 401, 298 );
			this.dgvPagtos.TabIndex = 7;
			this.dgvPagtos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler( this.dgvPagtos_CellFormatting );
			this.dgvPagtos.KeyDown += new System.Windows.Forms.KeyEventHandler( this.dgvPagtos_KeyDown );
			// 
			// colDPImagem
			// 
			this.colDPImagem.HeaderText = "";
			this.colDPImagem.Name = "colDPImagem";
			this.colDPImagem.ReadOnly = true;
			this.colDPImagem.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.colDPImagem.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.colDPImagem.Width = 19;
			// 
			// xcolDPtPag
			// 
			this.xcolDPtPag.DataPropertyName = "tPag";
			this.xcolDPtPag.HeaderText = "tPag";
			this.xcolDPtPag.Name = "xcolDPtPag";
			this.xcolDPtPag.ReadOnly = true;
			this.xcolDPtPag.Visible = false;
			this.xcolDPtPag.Width = 54;
			// 
			// colDPTipo
			// 
			this.colDPTipo.DataPropertyName = "Tipo";
			this.colDPTipo.HeaderText = "Tipo";
			this.colDPTipo.Name = "colDPTipo";
			this.colDPTipo.ReadOnly = true;
			this.colDPTipo.Width = 52;
			// 
			// colDPQuantidade
			// 
			this.colDPQuantidade.DataPropertyName = "Qtd";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colDPQuantidade.DefaultCellStyle = dataGridViewCellStyle6;
			this.colDPQuantidade.HeaderText = "Quantidade";
			this.colDPQuantidade.Name = "colDPQuantidade";
			this.colDPQuantidade.ReadOnly = true;
			this.colDPQuantidade.Width = 88;
			// 
			// colDPValorTotal
			// 
			this.colDPValorTotal.DataPropertyName = "vPag";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.Format = "N2";
			this.colDPValorTotal.DefaultCellStyle = dataGridViewCellStyle7;
			this.colDPValorTotal.HeaderText = "Valor total";
			this.colDPValorTotal.Name = "colDPValorTotal";
			this.colDPValorTotal.ReadOnly = true;
			this.colDPValorTotal.Width = 81;
			// 
			// colDPTroco
			// 
			this.colDPTroco.DataPropertyName = "Troco";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			this.colDPTroco.DefaultCellStyle = dataGridViewCellStyle8;
			this.colDPTroco.HeaderText = "Troco";
			this.colDPTroco.Name = "colDPTroco";
			this.colDPTroco.ReadOnly = true;
			this.colDPTroco.Width = 59;
			// 
			// colNSU
			// 
			this.colNSU.DataPropertyName = "NSU";
			this.colNSU.HeaderText = "NSU";
			this.colNSU.Name = "colNSU";
			this.colNSU.ReadOnly = true;
			this.colNSU.Visible = false;
			this.colNSU.Width = 52;
			// 
			// panel11
			// 
			this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel11.Location = new System.Drawing.Point( 4, 363 );
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size( 405, 5 );
			this.panel11.TabIndex = 65;
			// 
			// gpTotais
			// 
			this.gpTotais.Controls.Add( this.panel8 );
			this.gpTotais.Controls.Add( this.panel9 );
			this.gpTotais.Controls.Add( this.panel10 );
			this.gpTotais.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gpTotais.Location = new System.Drawing.Point( 4, 368 );
			this.gpTotais.Name = "gpTotais";
			this.gpTotais.Size = new System.Drawing.Size( 405, 54 );
			this.gpTotais.TabIndex = 64;
			this.gpTotais.Text = "Totais:";
			// 
			// panel8
			// 
			this.panel8.Controls.Add( this.lblTotalInformado );
			this.panel8.Controls.Add( this.label22 );
			this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel8.Location = new System.Drawing.Point( 134, 22 );
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size( 137, 30 );
			this.panel8.TabIndex = 10;
			// 
			// lblTotalInformado
			// 
			this.lblTotalInformado.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 235 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 239 ) ) ) ) );
						this.lblTotalInformado.CasasDecimais = ( (short)( 2 ) );
			this.lblTotalInformado.CorSeNegativo = System.Drawing.Color.Red;
			this.lblTotalInformado.CorSePositivo = System.Drawing.Color.Blue;
			this.lblTotalInformado.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTotalInformado.ExibirSimboloMoeda = false;
			this.lblTotalInformado.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblTotalInformado.ForeColor = System.Drawing.Color.Blue;
			this.lblTotalInformado.Location = new System.Drawing.Point( 0, 13 );
			this.lblTotalInformado.Name = "lblTotalInformado";
			this.lblTotalInformado.Porcentagem = false;
			this.lblTotalInformado.Size = new System.Drawing.Size( 137, 17 );
			this.lblTotalInformado.TabIndex = 8;
			this.lblTotalInformado.Text = "0,00";
			this.lblTotalInformado.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTotalInformado.UserAlterPercent = false;
			// 
			// label22
			// 
			this.label22.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 235 ) ) ) ), ( (int)( ( (byte)( 236 ) ) ) ), ( (int)( ( (byte)( 239 ) ) ) ) );
						this.label22.Dock = System.Windows.Forms.DockStyle.Top;
			this.label22.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label22.Location = new System.Drawing.Point( 0, 0 );
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size( 137, 13 );
			this.label22.TabIndex = 8;
			this.label22.Text = "Total informado:";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel9
			// 
			this.panel9.Controls.Add( this.lblTroco );
			this.panel9.Controls.Add( this.lblInfoTroco );
			this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel9.Location = new System.Drawing.Point( 271, 22 );
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size( 132, 30 );
			this.panel9.TabIndex = 11;
			// 
			// lblTroco
			// 
			this.lblTroco.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblTroco.CasasDecimais = ( (short)( 2 ) );
			this.lblTroco.CorSeNegativo = System.Drawing.Color.Red;
			this.lblTroco.CorSePositivo = System.Drawing.Color.Blue;
			this.lblTroco.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTroco.ExibirSimboloMoeda = false;
			this.lblTroco.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblTroco.ForeColor = System.Drawing.Color.Blue;
			this.lblTroco.Location = new System.Drawing.Point( 0, 13 );
			this.lblTroco.Name = "lblTroco";
			this.lblTroco.Porcentagem = false;
			this.lblTroco.Size = new System.Drawing.Size( 132, 17 );
			this.lblTroco.TabIndex = 8;
			this.lblTroco.Text = "0,00";
			this.lblTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTroco.UserAlterPercent = false;
			// 
			// lblInfoTroco
			// 
			this.lblInfoTroco.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblInfoTroco.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblInfoTroco.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblInfoTroco.Location = new System.Drawing.Point( 0, 0 );
			this.lblInfoTroco.Name = "lblInfoTroco";
			this.lblInfoTroco.Size = new System.Drawing.Size( 132, 13 );
			this.lblInfoTroco.TabIndex = 8;
			this.lblInfoTroco.Text = "Troco:";
			this.lblInfoTroco.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel10
			// 
			this.panel10.Controls.Add( this.lblTotalNFe );
			this.panel10.Controls.Add( this.label24 );
			this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel10.Location = new System.Drawing.Point( 2, 22 );
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size( 132, 30 );
			this.panel10.TabIndex = 9;
			// 
			// lblTotalNFe
			// 
			this.lblTotalNFe.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lblTotalNFe.CasasDecimais = ( (short)( 2 ) );
			this.lblTotalNFe.CorSeNegativo = System.Drawing.Color.Red;
			this.lblTotalNFe.CorSePositivo = System.Drawing.Color.Blue;
			this.lblTotalNFe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblTotalNFe.ExibirSimboloMoeda = false;
			this.lblTotalNFe.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblTotalNFe.ForeColor = System.Drawing.Color.Blue;
			this.lblTotalNFe.Location = new System.Drawing.Point( 0, 13 );
			this.lblTotalNFe.Name = "lblTotalNFe";
			this.lblTotalNFe.Porcentagem = false;
			this.lblTotalNFe.Size = new System.Drawing.Size( 132, 17 );
			this.lblTotalNFe.TabIndex = 8;
			this.lblTotalNFe.Text = "0,00";
			this.lblTotalNFe.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTotalNFe.UserAlterPercent = false;
			// 
			// label24
			// 
			this.label24.BackColor = System.Drawing.Color.WhiteSmoke;
			this.label24.Dock = System.Windows.Forms.DockStyle.Top;
			this.label24.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label24.Location = new System.Drawing.Point( 0, 0 );
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size( 132, 13 );
			this.label24.TabIndex = 8;
			this.label24.Text = "Total da Venda:";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btDinheiro
			// 
			this.btDinheiro.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.btDinheiro.Image = global::GENOMA.UserInterface.Properties.Resources.dinheiro16x16;
			this.btDinheiro.Location = new System.Drawing.Point( 86, 12 );
			this.btDinheiro.Name = "btDinheiro";
			this.btDinheiro.Size = new System.Drawing.Size( 76, 23 );
			this.btDinheiro.TabIndex = 59;
			this.btDinheiro.Text = "&Dinheiro";
			this.btDinheiro.Click += new System.EventHandler( this.btDinheiro_Click );
			// 
			// btCarteira
			// 
			this.btCarteira.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.btCarteira.Image = global::GENOMA.UserInterface.Properties.Resources.carteira16x16;
			this.btCarteira.Location = new System.Drawing.Point( 332, 12 );
			this.btCarteira.Name = "btCarteira";
			this.btCarteira.Size = new System.Drawing.Size( 76, 23 );
			this.btCarteira.TabIndex = 62;
			this.btCarteira.Text = "Car&teira";
			this.btCarteira.Click += new System.EventHandler( this.btCarteira_Click );
			// 
			// btCheque
			// 
			this.btCheque.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.btCheque.Image = global::GENOMA.UserInterface.Properties.Resources.cheque16x16;
			this.btCheque.Location = new System.Drawing.Point( 250, 12 );
			this.btCheque.Name = "btCheque";
			this.btCheque.Size = new System.Drawing.Size( 76, 23 );
			this.btCheque.TabIndex = 61;
			this.btCheque.Text = "C&heque";
			this.btCheque.Click += new System.EventHandler( this.btCheque_Click );
			// 
			// btCartao
			// 
			this.btCartao.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.btCartao.Image = global::GENOMA.UserInterface.Properties.Resources.cartao16x16;
			this.btCartao.Location = new System.Drawing.Point( 168, 12 );
			this.btCartao.Name = "btCartao";
			this.btCartao.Size = new System.Drawing.Size( 76, 23 );
			this.btCartao.TabIndex = 60;
			this.btCartao.Text = "Ca&rtão";
			this.btCartao.Click += new System.EventHandler( this.btCartao_Click );
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel1.Location = new System.Drawing.Point( 334, 16 );
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size( 5, 450 );
			this.panel1.TabIndex = 15;
			// 
			// gpFatura
			// 
			this.gpFatura.Controls.Add( this.chkGerarFinanceiro );
			this.gpFatura.Controls.Add( this.pnFatura );
			this.gpFatura.Dock = System.Windows.Forms.DockStyle.Left;
			this.gpFatura.Location = new System.Drawing.Point( 16, 16 );
			this.gpFatura.Name = "gpFatura";
			this.gpFatura.Size = new System.Drawing.Size( 318, 450 );
			this.gpFatura.TabIndex = 14;
			this.gpFatura.Text = "Fatura";
			// 
			// chkGerarFinanceiro
			// 
			this.chkGerarFinanceiro.AutoSize = true;
			this.chkGerarFinanceiro.Checked = true;
			this.chkGerarFinanceiro.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkGerarFinanceiro.Location = new System.Drawing.Point( 12, 266 );
			this.chkGerarFinanceiro.Name = "chkGerarFinanceiro";
			this.chkGerarFinanceiro.Size = new System.Drawing.Size( 176, 17 );
			this.chkGerarFinanceiro.TabIndex = 1;
			this.chkGerarFinanceiro.Text = "Gerar movimentação financeira.";
			this.chkGerarFinanceiro.UseVisualStyleBackColor = true;
			this.chkGerarFinanceiro.Visible = false;
			this.chkGerarFinanceiro.CheckedChanged += new System.EventHandler( this.chkGerarFinanceiro_CheckedChanged );
			// 
			// pnFatura
			// 
			this.pnFatura.Controls.Add( this.btCadeadoDescAuto );
			this.pnFatura.Controls.Add( this.label107 );
			this.pnFatura.Controls.Add( this.txtFaturaValDescFinanc );
			this.pnFatura.Controls.Add( this.lblFaturaValDescFinanc );
			this.pnFatura.Controls.Add( this.label104 );
			this.pnFatura.Controls.Add( this.cboCentroR );
			this.pnFatura.Controls.Add( this.txtFaturaValLiquido );
			this.pnFatura.Controls.Add( this.txtFaturaNumero );
			this.pnFatura.Controls.Add( this.label90 );
			this.pnFatura.Controls.Add( this.label89 );
			this.pnFatura.Controls.Add( this.txtFaturaValDesconto );
			this.pnFatura.Controls.Add( this.label88 );
			this.pnFatura.Controls.Add( this.txtFaturaValOriginal );
			this.pnFatura.Controls.Add( this.label87 );
			this.pnFatura.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnFatura.Location = new System.Drawing.Point( 2, 22 );
			this.pnFatura.Name = "pnFatura";
			this.pnFatura.Padding = new System.Windows.Forms.Padding( 4 );
			this.pnFatura.Size = new System.Drawing.Size( 314, 238 );
			this.pnFatura.TabIndex = 21;
			// 
			// btCadeadoDescAuto
			// 
			this.btCadeadoDescAuto.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.btCadeadoDescAuto.BackColor = System.Drawing.Color.Transparent;
			this.btCadeadoDescAuto.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
			this.btCadeadoDescAuto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.btCadeadoDescAuto.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btCadeadoDescAuto.FlatAppearance.BorderSize = 0;
			this.btCadeadoDescAuto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btCadeadoDescAuto.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btCadeadoDescAuto.ForeColor = System.Drawing.Color.Navy;
			this.btCadeadoDescAuto.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
			this.btCadeadoDescAuto.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
			this.btCadeadoDescAuto.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
			this.btCadeadoDescAuto.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
			this.btCadeadoDescAuto.Location = new System.Drawing.Point( 288, 132 );
			this.btCadeadoDescAuto.Margin = new System.Windows.Forms.Padding( 3, 3, 0, 3 );
			this.btCadeadoDescAuto.Name = "btCadeadoDescAuto";
			this.btCadeadoDescAuto.Size = new System.Drawing.Size( 19, 19 );
			global::DevExpress.Utils.ToolTipTitleItem toolTipTitleItem38 = new global::DevExpress.Utils.ToolTipTitleItem();
			global::DevExpress.Utils.ToolTipItem toolTipItem38 = new global::DevExpress.Utils.ToolTipItem();
			global::DevExpress.Utils.SuperToolTip superToolTip38 = new global::DevExpress.Utils.SuperToolTip();
			toolTipTitleItem38.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
			toolTipTitleItem38.Appearance.Options.UseImage = true;
			toolTipTitleItem38.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
			toolTipTitleItem38.Text = "Permissão específica";
			toolTipItem38.LeftIndent = 6;
			toolTipItem38.Text = "É necessário ter permissão para alterar\r\no desconto financeiro ao cliente.";
			superToolTip38.Items.Add( toolTipTitleItem38 );
			superToolTip38.Items.Add( toolTipItem38 );
			this.toolTip.SetSuperTip( this.btCadeadoDescAuto, superToolTip38 );
			this.btCadeadoDescAuto.TabIndex = 662;
			this.btCadeadoDescAuto.UseVisualStyleBackColor = false;
			this.btCadeadoDescAuto.Click += new System.EventHandler( this.btCadeadoDescAuto_Click );
			// 
			// label107
			// 
			this.label107.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.label107.Font = new System.Drawing.Font( "Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.label107.ForeColor = System.Drawing.Color.Gray;
			this.label107.Location = new System.Drawing.Point( 4, 182 );
			this.label107.Name = "label107";
			this.label107.Size = new System.Drawing.Size( 306, 52 );
			this.label107.TabIndex = 661;
			this.label107.Text = "* Desconto financeiro: é um desconto aplicado \r\napenas na cobrança e não altera" +
	" o total da nota.";
			this.label107.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtFaturaValDescFinanc
			// 
			this.txtFaturaValDescFinanc.AceitarEditar = true;
			this.txtFaturaValDescFinanc.AceitarNegativo = false;
			this.txtFaturaValDescFinanc.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtFaturaValDescFinanc.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtFaturaValDescFinanc.BackColorAoEntrar = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
						this.txtFaturaValDescFinanc.BackColorAoPassarMouse = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ) );
						this.txtFaturaValDescFinanc.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtFaturaValDescFinanc.CasasDecimais = ( (short)( 2 ) );
			this.txtFaturaValDescFinanc.Enabled = false;
			this.txtFaturaValDescFinanc.EnterToTab = true;
			this.txtFaturaValDescFinanc.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.txtFaturaValDescFinanc.ForeColor = System.Drawing.Color.Black;
			this.txtFaturaValDescFinanc.Location = new System.Drawing.Point( 125, 131 );
			this.txtFaturaValDescFinanc.Name = "txtFaturaValDescFinanc";
			this.txtFaturaValDescFinanc.Porcentagem = false;
			this.txtFaturaValDescFinanc.Size = new System.Drawing.Size( 157, 21 );
			this.txtFaturaValDescFinanc.TabIndex = 660;
			this.txtFaturaValDescFinanc.Text = "0,00";
			this.txtFaturaValDescFinanc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFaturaValDescFinanc.UserAlterPercent = false;
			this.txtFaturaValDescFinanc.Leave += new System.EventHandler( this.CalcularFatura_Leave );
			// 
			// lblFaturaValDescFinanc
			// 
			this.lblFaturaValDescFinanc.AutoSize = true;
			this.lblFaturaValDescFinanc.Enabled = false;
			this.lblFaturaValDescFinanc.Location = new System.Drawing.Point( 7, 134 );
			this.lblFaturaValDescFinanc.Name = "lblFaturaValDescFinanc";
			this.lblFaturaValDescFinanc.Size = new System.Drawing.Size( 112, 13 );
			this.lblFaturaValDescFinanc.TabIndex = 659;
			this.lblFaturaValDescFinanc.Text = "* Desconto financeiro:";
			// 
			// label104
			// 
			this.label104.AutoSize = true;
			this.label104.Location = new System.Drawing.Point( 7, 7 );
			this.label104.Name = "label104";
			this.label104.Size = new System.Drawing.Size( 86, 13 );
			this.label104.TabIndex = 658;
			this.label104.Text = "Centro de Custo:";
			// 
			// cboCentroR
			// 
			this.cboCentroR.AceitarIndiceZero = true;
			this.cboCentroR.AceitarVazio = false;
			this.cboCentroR.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.cboCentroR.BackColorAoEntrar = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
						this.cboCentroR.BackColorAoPassarMouse = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ) );
						this.cboCentroR.BackColorAoSair = System.Drawing.Color.Empty;
			this.cboCentroR.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
			this.cboCentroR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCentroR.EnterToTab = true;
			this.cboCentroR.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.cboCentroR.FormattingEnabled = true;
			this.cboCentroR.Items.AddRange( new object[] {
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
			"Anual"} );
			this.cboCentroR.Location = new System.Drawing.Point( 7, 23 );
			this.cboCentroR.Name = "cboCentroR";
			this.cboCentroR.Size = new System.Drawing.Size( 300, 21 );
			this.cboCentroR.TabIndex = 21;
			// 
			// txtFaturaValLiquido
			// 
			this.txtFaturaValLiquido.AceitarEditar = true;
			this.txtFaturaValLiquido.AceitarNegativo = false;
			this.txtFaturaValLiquido.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtFaturaValLiquido.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtFaturaValLiquido.BackColorAoEntrar = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
						this.txtFaturaValLiquido.BackColorAoPassarMouse = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ) );
						this.txtFaturaValLiquido.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtFaturaValLiquido.CasasDecimais = ( (short)( 2 ) );
			this.txtFaturaValLiquido.EnterToTab = true;
			this.txtFaturaValLiquido.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.txtFaturaValLiquido.ForeColor = System.Drawing.Color.Black;
			this.txtFaturaValLiquido.Location = new System.Drawing.Point( 125, 158 );
			this.txtFaturaValLiquido.Name = "txtFaturaValLiquido";
			this.txtFaturaValLiquido.Porcentagem = false;
			this.txtFaturaValLiquido.Size = new System.Drawing.Size( 157, 21 );
			this.txtFaturaValLiquido.TabIndex = 20;
			this.txtFaturaValLiquido.Text = "0,00";
			this.txtFaturaValLiquido.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFaturaValLiquido.UserAlterPercent = false;
			this.txtFaturaValLiquido.Leave += new System.EventHandler( this.CalcularFatura_Leave );
			// 
			// txtFaturaNumero
			// 
			this.txtFaturaNumero.AceitarEditar = true;
			this.txtFaturaNumero.AceitarVazio = false;
			this.txtFaturaNumero.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtFaturaNumero.BackColorAoEntrar = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
						this.txtFaturaNumero.BackColorAoPassarMouse = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ) );
						this.txtFaturaNumero.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtFaturaNumero.DisableCaret = false;
			this.txtFaturaNumero.DisableSelection = false;
			this.txtFaturaNumero.EnterToTab = true;
			this.txtFaturaNumero.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.txtFaturaNumero.Location = new System.Drawing.Point( 125, 50 );
			this.txtFaturaNumero.MaxLength = 60;
			this.txtFaturaNumero.Name = "txtFaturaNumero";
			this.txtFaturaNumero.Size = new System.Drawing.Size( 182, 21 );
			this.txtFaturaNumero.TabIndex = 14;
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label90.Location = new System.Drawing.Point( 50, 161 );
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size( 69, 13 );
			this.label90.TabIndex = 19;
			this.label90.Text = "Valor líquido:";
			// 
			// label89
			// 
			this.label89.AutoSize = true;
			this.label89.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label89.Location = new System.Drawing.Point( 72, 53 );
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size( 47, 13 );
			this.label89.TabIndex = 13;
			this.label89.Text = "Numero:";
			// 
			// txtFaturaValDesconto
			// 
			this.txtFaturaValDesconto.AceitarEditar = true;
			this.txtFaturaValDesconto.AceitarNegativo = false;
			this.txtFaturaValDesconto.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtFaturaValDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtFaturaValDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
						this.txtFaturaValDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ) );
						this.txtFaturaValDesconto.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtFaturaValDesconto.CasasDecimais = ( (short)( 2 ) );
			this.txtFaturaValDesconto.EnterToTab = true;
			this.txtFaturaValDesconto.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.txtFaturaValDesconto.ForeColor = System.Drawing.Color.Black;
			this.txtFaturaValDesconto.Location = new System.Drawing.Point( 125, 104 );
			this.txtFaturaValDesconto.Name = "txtFaturaValDesconto";
			this.txtFaturaValDesconto.Porcentagem = false;
			this.txtFaturaValDesconto.Size = new System.Drawing.Size( 157, 21 );
			this.txtFaturaValDesconto.TabIndex = 18;
			this.txtFaturaValDesconto.Text = "0,00";
			this.txtFaturaValDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFaturaValDesconto.UserAlterPercent = false;
			this.txtFaturaValDesconto.Leave += new System.EventHandler( this.CalcularFatura_Leave );
			// 
			// label88
			// 
			this.label88.AutoSize = true;
			this.label88.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label88.Location = new System.Drawing.Point( 49, 80 );
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size( 70, 13 );
			this.label88.TabIndex = 15;
			this.label88.Text = "Valor original:";
			// 
			// txtFaturaValOriginal
			// 
			this.txtFaturaValOriginal.AceitarEditar = false;
			this.txtFaturaValOriginal.AceitarNegativo = false;
			this.txtFaturaValOriginal.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtFaturaValOriginal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
			this.txtFaturaValOriginal.BackColorAoEntrar = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
						this.txtFaturaValOriginal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ) );
						this.txtFaturaValOriginal.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtFaturaValOriginal.CasasDecimais = ( (short)( 2 ) );
			this.txtFaturaValOriginal.EnterToTab = true;
			this.txtFaturaValOriginal.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.txtFaturaValOriginal.ForeColor = System.Drawing.Color.Black;
			this.txtFaturaValOriginal.Location = new System.Drawing.Point( 125, 77 );
			this.txtFaturaValOriginal.Name = "txtFaturaValOriginal";
			this.txtFaturaValOriginal.Porcentagem = false;
			this.txtFaturaValOriginal.Size = new System.Drawing.Size( 157, 21 );
			this.txtFaturaValOriginal.TabIndex = 17;
			this.txtFaturaValOriginal.Text = "0,00";
			this.txtFaturaValOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtFaturaValOriginal.UserAlterPercent = false;
			this.txtFaturaValOriginal.TextChanged += new System.EventHandler( this.txtFaturaValOriginal_TextChanged );
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label87.Location = new System.Drawing.Point( 63, 107 );
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size( 56, 13 );
			this.label87.TabIndex = 16;
			this.label87.Text = "Desconto:";
			// 
			// tpNFSe
			// 
			this.tpNFSe.Controls.Add( this.panel4 );
			this.tpNFSe.Name = "tpNFSe";
			this.tpNFSe.Padding = new System.Windows.Forms.Padding( 32 );
			this.tpNFSe.Size = new System.Drawing.Size( 772, 482 );
			this.tpNFSe.Text = "Dados da Prefeitura";
			// 
			// panel4
			// 
			this.panel4.Controls.Add( this.lblBeldeBexProtocoloCancelamento );
			this.panel4.Controls.Add( this.label31 );
			this.panel4.Controls.Add( this.lblBeldeBexProtocoloEnvio );
			this.panel4.Controls.Add( this.label28 );
			this.panel4.Controls.Add( this.panel7 );
			this.panel4.Controls.Add( this.lblProtocoloA );
			this.panel4.Controls.Add( this.lblDataCancelamento );
			this.panel4.Controls.Add( this.label18 );
			this.panel4.Controls.Add( this.lblDataAutorizacao );
			this.panel4.Controls.Add( this.label105 );
			this.panel4.Controls.Add( this.lblCodVerificacao );
			this.panel4.Controls.Add( this.lblLote );
			this.panel4.Controls.Add( this.lblChaveAcesso );
			this.panel4.Controls.Add( this.label11 );
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point( 32, 32 );
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size( 708, 418 );
			this.panel4.TabIndex = 103;
			// 
			// lblBeldeBexProtocoloCancelamento
			// 
			this.lblBeldeBexProtocoloCancelamento.AutoSize = true;
			this.lblBeldeBexProtocoloCancelamento.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblBeldeBexProtocoloCancelamento.Font = new System.Drawing.Font( "Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblBeldeBexProtocoloCancelamento.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
			this.lblBeldeBexProtocoloCancelamento.Location = new System.Drawing.Point( 0, 271 );
			this.lblBeldeBexProtocoloCancelamento.Name = "lblBeldeBexProtocoloCancelamento";
			this.lblBeldeBexProtocoloCancelamento.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 12 );
			this.lblBeldeBexProtocoloCancelamento.Size = new System.Drawing.Size( 23, 30 );
			this.lblBeldeBexProtocoloCancelamento.TabIndex = 116;
			this.lblBeldeBexProtocoloCancelamento.Text = "...";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Dock = System.Windows.Forms.DockStyle.Top;
			this.label31.Location = new System.Drawing.Point( 0, 258 );
			this.label31.Margin = new System.Windows.Forms.Padding( 3, 8, 3, 0 );
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size( 141, 13 );
			this.label31.TabIndex = 115;
			this.label31.Text = "Protocolo de Cancelamento:";
			// 
			// lblBeldeBexProtocoloEnvio
			// 
			this.lblBeldeBexProtocoloEnvio.AutoSize = true;
			this.lblBeldeBexProtocoloEnvio.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblBeldeBexProtocoloEnvio.Font = new System.Drawing.Font( "Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblBeldeBexProtocoloEnvio.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
			this.lblBeldeBexProtocoloEnvio.Location = new System.Drawing.Point( 0, 228 );
			this.lblBeldeBexProtocoloEnvio.Name = "lblBeldeBexProtocoloEnvio";
			this.lblBeldeBexProtocoloEnvio.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 12 );
			this.lblBeldeBexProtocoloEnvio.Size = new System.Drawing.Size( 23, 30 );
			this.lblBeldeBexProtocoloEnvio.TabIndex = 114;
			this.lblBeldeBexProtocoloEnvio.Text = "...";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Dock = System.Windows.Forms.DockStyle.Top;
			this.label28.Location = new System.Drawing.Point( 0, 215 );
			this.label28.Margin = new System.Windows.Forms.Padding( 3, 8, 3, 0 );
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size( 100, 13 );
			this.label28.TabIndex = 113;
			this.label28.Text = "Protocolo de Envio:";
			// 
			// panel7
			// 
			this.panel7.Controls.Add( this.btBeldeBexPRConsultar );
			this.panel7.Controls.Add( this.btIdBeldeBexSalvar );
			this.panel7.Controls.Add( this.btIdBeldeBexAlterar );
			this.panel7.Controls.Add( this.txtIdBeldeBex );
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point( 0, 185 );
			this.panel7.Name = "panel7";
			this.panel7.Padding = new System.Windows.Forms.Padding( 3, 0, 0, 11 );
			this.panel7.Size = new System.Drawing.Size( 708, 30 );
			this.panel7.TabIndex = 112;
			// 
			// btBeldeBexPRConsultar
			// 
			this.btBeldeBexPRConsultar.BackColor = System.Drawing.Color.Transparent;
			this.btBeldeBexPRConsultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btBeldeBexPRConsultar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btBeldeBexPRConsultar.Dock = System.Windows.Forms.DockStyle.Left;
			this.btBeldeBexPRConsultar.Enabled = false;
			this.btBeldeBexPRConsultar.FlatAppearance.BorderSize = 0;
			this.btBeldeBexPRConsultar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btBeldeBexPRConsultar.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btBeldeBexPRConsultar.ForeColor = System.Drawing.Color.Navy;
			this.btBeldeBexPRConsultar.Image = global::GENOMA.UserInterface.Properties.Resources.internet_browse;
			this.btBeldeBexPRConsultar.ImagemClique = null;
			this.btBeldeBexPRConsultar.ImagemFundo = null;
			this.btBeldeBexPRConsultar.ImagemInativo = null;
			this.btBeldeBexPRConsultar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
			this.btBeldeBexPRConsultar.Location = new System.Drawing.Point( 263, 0 );
			this.btBeldeBexPRConsultar.Margin = new System.Windows.Forms.Padding( 2 );
			this.btBeldeBexPRConsultar.Name = "btBeldeBexPRConsultar";
			this.btBeldeBexPRConsultar.Size = new System.Drawing.Size( 20, 19 );
			this.btBeldeBexPRConsultar.TabIndex = 112;
			this.btBeldeBexPRConsultar.UseVisualStyleBackColor = false;
			this.btBeldeBexPRConsultar.Click += new System.EventHandler( this.btBeldeBexPRConsultar_Click );
			// 
			// btIdBeldeBexSalvar
			// 
			this.btIdBeldeBexSalvar.BackColor = System.Drawing.Color.Transparent;
			this.btIdBeldeBexSalvar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btIdBeldeBexSalvar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btIdBeldeBexSalvar.Dock = System.Windows.Forms.DockStyle.Left;
			this.btIdBeldeBexSalvar.Enabled = false;
			this.btIdBeldeBexSalvar.FlatAppearance.BorderSize = 0;
			this.btIdBeldeBexSalvar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btIdBeldeBexSalvar.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btIdBeldeBexSalvar.ForeColor = System.Drawing.Color.Navy;
			this.btIdBeldeBexSalvar.Image = global::GENOMA.UserInterface.Properties.Resources.table_save;
			this.btIdBeldeBexSalvar.ImagemClique = null;
			this.btIdBeldeBexSalvar.ImagemFundo = null;
			this.btIdBeldeBexSalvar.ImagemInativo = null;
			this.btIdBeldeBexSalvar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
			this.btIdBeldeBexSalvar.Location = new System.Drawing.Point( 243, 0 );
			this.btIdBeldeBexSalvar.Margin = new System.Windows.Forms.Padding( 2 );
			this.btIdBeldeBexSalvar.Name = "btIdBeldeBexSalvar";
			this.btIdBeldeBexSalvar.Size = new System.Drawing.Size( 20, 19 );
			this.btIdBeldeBexSalvar.TabIndex = 111;
			this.btIdBeldeBexSalvar.UseVisualStyleBackColor = false;
			this.btIdBeldeBexSalvar.Click += new System.EventHandler( this.btIdBeldeBexSalvar_Click );
			// 
			// btIdBeldeBexAlterar
			// 
			this.btIdBeldeBexAlterar.BackColor = System.Drawing.Color.Transparent;
			this.btIdBeldeBexAlterar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btIdBeldeBexAlterar.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btIdBeldeBexAlterar.Dock = System.Windows.Forms.DockStyle.Left;
			this.btIdBeldeBexAlterar.FlatAppearance.BorderSize = 0;
			this.btIdBeldeBexAlterar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btIdBeldeBexAlterar.Font = new System.Drawing.Font( "Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btIdBeldeBexAlterar.ForeColor = System.Drawing.Color.Navy;
			this.btIdBeldeBexAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
			this.btIdBeldeBexAlterar.ImagemClique = null;
			this.btIdBeldeBexAlterar.ImagemFundo = null;
			this.btIdBeldeBexAlterar.ImagemInativo = null;
			this.btIdBeldeBexAlterar.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
			this.btIdBeldeBexAlterar.Location = new System.Drawing.Point( 223, 0 );
			this.btIdBeldeBexAlterar.Margin = new System.Windows.Forms.Padding( 2 );
			this.btIdBeldeBexAlterar.Name = "btIdBeldeBexAlterar";
			this.btIdBeldeBexAlterar.Size = new System.Drawing.Size( 20, 19 );
			this.btIdBeldeBexAlterar.TabIndex = 110;
			this.btIdBeldeBexAlterar.UseVisualStyleBackColor = false;
			this.btIdBeldeBexAlterar.Click += new System.EventHandler( this.btIdBeldeBexAlterar_Click );
			// 
			// txtIdBeldeBex
			// 
			this.txtIdBeldeBex.AceitarEditar = false;
			this.txtIdBeldeBex.AceitarVazio = true;
			this.txtIdBeldeBex.BackColorAoEntrar = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
						this.txtIdBeldeBex.BackColorAoPassarMouse = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ), ( (int)( ( (byte)( 240 ) ) ) ) );
						this.txtIdBeldeBex.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtIdBeldeBex.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtIdBeldeBex.DisableCaret = false;
			this.txtIdBeldeBex.DisableSelection = false;
			this.txtIdBeldeBex.Dock = System.Windows.Forms.DockStyle.Left;
			this.txtIdBeldeBex.EnterToTab = true;
			this.txtIdBeldeBex.Font = new System.Drawing.Font( "Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.txtIdBeldeBex.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
						this.txtIdBeldeBex.Location = new System.Drawing.Point( 3, 0 );
			this.txtIdBeldeBex.Margin = new System.Windows.Forms.Padding( 2 );
			this.txtIdBeldeBex.MaxLength = 50;
			this.txtIdBeldeBex.Name = "txtIdBeldeBex";
			this.txtIdBeldeBex.Size = new System.Drawing.Size( 220, 19 );
			this.txtIdBeldeBex.TabIndex = 109;
			this.txtIdBeldeBex.Text = "...";
			// 
			// lblProtocoloA
			// 
			this.lblProtocoloA.AutoSize = true;
			this.lblProtocoloA.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblProtocoloA.Location = new System.Drawing.Point( 0, 172 );
			this.lblProtocoloA.Margin = new System.Windows.Forms.Padding( 2, 7, 2, 0 );
			this.lblProtocoloA.Name = "lblProtocoloA";
			this.lblProtocoloA.Size = new System.Drawing.Size( 90, 13 );
			this.lblProtocoloA.TabIndex = 108;
			this.lblProtocoloA.Text = "ID de Integração:";
			// 
			// lblDataCancelamento
			// 
			this.lblDataCancelamento.AutoSize = true;
			this.lblDataCancelamento.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDataCancelamento.Font = new System.Drawing.Font( "Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblDataCancelamento.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
						this.lblDataCancelamento.Location = new System.Drawing.Point( 0, 142 );
			this.lblDataCancelamento.Name = "lblDataCancelamento";
			this.lblDataCancelamento.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 12 );
			this.lblDataCancelamento.Size = new System.Drawing.Size( 23, 30 );
			this.lblDataCancelamento.TabIndex = 107;
			this.lblDataCancelamento.Text = "...";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Dock = System.Windows.Forms.DockStyle.Top;
			this.label18.Location = new System.Drawing.Point( 0, 129 );
			this.label18.Margin = new System.Windows.Forms.Padding( 3, 8, 3, 0 );
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size( 119, 13 );
			this.label18.TabIndex = 96;
			this.label18.Text = "Data do Cancelamento:";
			// 
			// lblDataAutorizacao
			// 
			this.lblDataAutorizacao.AutoSize = true;
			this.lblDataAutorizacao.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblDataAutorizacao.Font = new System.Drawing.Font( "Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.lblDataAutorizacao.ForeColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ), ( (int)( ( (byte)( 0 ) ) ) ) );
						this.lblDataAutorizacao.Location = new System.Drawing.Point( 0, 99 );
			this.lblDataAutorizacao.Name = "lblDataAutorizacao";
			this.lblDataAutorizacao.Padding = new System.Windows.Forms.Padding( 0, 0, 0, 12 );
			this.lblDataAutorizacao.Size = new System.Drawing.Size( 23, 30 );
			this.lblDataAutorizacao.TabIndex = 106;
		}
	}
}
