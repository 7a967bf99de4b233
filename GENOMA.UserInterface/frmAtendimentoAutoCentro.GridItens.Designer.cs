using GENOMA.UserInterface.Properties;
using System.Drawing;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
	public partial class frmAtendimentoAutoCentro : Form
	{
		private void InitializeComponentPart4()
		{
			DevExpress.Utils.SuperToolTip superToolTip = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem = new DevExpress.Utils.ToolTipItem();
			DataGridViewCellStyle dgvItens_AlternatingRowsDefaultCellStyle_dgvItens0 = new DataGridViewCellStyle();
			DataGridViewCellStyle dgvItens_DefaultCellStyle_dgvItens1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dgvItens_ColumnHeadersDefaultCellStyle_dgvItens0 = new DataGridViewCellStyle();
			DataGridViewCellStyle dgvItens_ColumnHeadersDefaultCellStyle_dgvItens1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dgvItens_ColumnHeadersDefaultCellStyle_dgvItens2 = new DataGridViewCellStyle();
			DataGridViewCellStyle dgvItens_RowsDefaultCellStyle_dgvItens0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colAtendnItem_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colAtendQuantidade_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colAtendValorUnitario_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colAtendSubtotal_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colAtendDesconto_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colAtendAcrescimo_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colAtendTotal_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colAtendAtualizacao_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colLote_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colFabricacao_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colValidade_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colPesoBruto_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colPesoLiquido_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle dgvRelatSelItensConsumo_AlternatingRowsDefaultCellStyle_dgvRelatSelItensConsumo0 = new DataGridViewCellStyle();
			DataGridViewCellStyle dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_dgvRelatSelItensConsumo0 = new DataGridViewCellStyle();
			DataGridViewCellStyle dgvRelatSelItensConsumo_DefaultCellStyle_dgvRelatSelItensConsumo1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dgvRelatSelItensConsumo_RowsDefaultCellStyle_dgvRelatSelItensConsumo0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colidItemConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colCodBarrasConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colNCMConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colPrecoUnitConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colPrecoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colPrecoMinimoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colDescAutomaticoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colDescMaximoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colQtdEstoqueConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colQtdAtendConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			DataGridViewCellStyle colQtdPendenteConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0 = new DataGridViewCellStyle();
			lblDesconto.Text = "Desc. ($):";
			lblDesconto.TextAlign = ContentAlignment.BottomRight;
			toolTip.SetAllowHtmlText(lblAcrescimo, DevExpress.Utils.DefaultBoolean.Default);
			lblAcrescimo.BackColor = Color.Transparent;
			lblAcrescimo.Dock = DockStyle.Right;
			lblAcrescimo.Font = new Font("Microsoft Sans Serif", 8.25F);
			lblAcrescimo.ForeColor = Color.Black;
			lblAcrescimo.Location = new Point(813, 0);
			lblAcrescimo.Name = "lblAcrescimo";
			lblAcrescimo.Padding = new Padding(0, 0, 0, 1);
			lblAcrescimo.Size = new Size(64, 18);
			lblAcrescimo.TabIndex = 670;
			lblAcrescimo.Text = "Acré. ($):";
			lblAcrescimo.TextAlign = ContentAlignment.BottomRight;
			toolTip.SetAllowHtmlText(lblDescricao, DevExpress.Utils.DefaultBoolean.Default);
			lblDescricao.BackColor = Color.Transparent;
			lblDescricao.Dock = DockStyle.Left;
			lblDescricao.Font = new Font("Microsoft Sans Serif", 8.25F);
			lblDescricao.ForeColor = Color.Black;
			lblDescricao.Location = new Point(17, 0);
			lblDescricao.Name = "lblDescricao";
			lblDescricao.Padding = new Padding(0, 0, 0, 1);
			lblDescricao.Size = new Size(100, 18);
			lblDescricao.TabIndex = 651;
			lblDescricao.Text = "Descrição:";
			lblDescricao.TextAlign = ContentAlignment.BottomLeft;
			toolTip.SetAllowHtmlText(lblTotal, DevExpress.Utils.DefaultBoolean.Default);
			lblTotal.BackColor = Color.Transparent;
			lblTotal.Dock = DockStyle.Right;
			lblTotal.Font = new Font("Microsoft Sans Serif", 8.25F);
			lblTotal.ForeColor = Color.Black;
			lblTotal.Location = new Point(877, 0);
			lblTotal.Name = "lblTotal";
			lblTotal.Padding = new Padding(0, 0, 0, 1);
			lblTotal.Size = new Size(80, 18);
			lblTotal.TabIndex = 679;
			lblTotal.Text = "Total:";
			lblTotal.TextAlign = ContentAlignment.BottomRight;
			toolTip.SetAllowHtmlText(btNovoItem, DevExpress.Utils.DefaultBoolean.Default);
			btNovoItem.BackColor = Color.Transparent;
			btNovoItem.BackgroundImageLayout = ImageLayout.Stretch;
			btNovoItem.Cursor = Cursors.Hand;
			btNovoItem.Dock = DockStyle.Left;
			btNovoItem.FlatAppearance.BorderSize = 0;
			btNovoItem.FlatStyle = FlatStyle.Flat;
			btNovoItem.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			btNovoItem.ForeColor = Color.Navy;
			btNovoItem.Image = (Image)Resources.add;
			btNovoItem.ImagemClique = null;
			btNovoItem.ImagemFundo = null;
			btNovoItem.ImagemInativo = null;
			btNovoItem.ImagemMouse = Resources.FundoBotao;
			btNovoItem.Location = new Point(0, 0);
			btNovoItem.Margin = new Padding(0, 3, 3, 3);
			btNovoItem.Name = "btNovoItem";
			btNovoItem.Size = new Size(17, 18);
			toolTipTitleItem.Appearance.Image = (Image)Resources.add;
			toolTipTitleItem.Appearance.Options.UseImage = true;
			toolTipTitleItem.Image = (Image)Resources.add;
			toolTipTitleItem.Text = "Cadastrar Item...";
			toolTipItem.LeftIndent = 6;
			toolTipItem.Text = "Clique aqui para cadastrar um novo item.";
			superToolTip.Items.Add(toolTipTitleItem);
			superToolTip.Items.Add(toolTipItem);
			toolTip.SetSuperTip(btNovoItem, superToolTip);
			btNovoItem.TabIndex = 16;
			toolTip.SetTitle(btNovoItem, "Importar quantidade de Romaneio.");
			btNovoItem.UseVisualStyleBackColor = false;
			btNovoItem.Click += btNovoItem_Click;
			toolTip.SetAllowHtmlText(dgvItens, DevExpress.Utils.DefaultBoolean.Default);
			dgvItens.AllowUserToAddRows = false;
			dgvItens.AllowUserToDeleteRows = false;
			dgvItens_AlternatingRowsDefaultCellStyle_dgvItens0.BackColor = Color.FromArgb(235, 236, 239);
			dgvItens.AlternatingRowsDefaultCellStyle = dgvItens_AlternatingRowsDefaultCellStyle_dgvItens0;
			dgvItens.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
			dgvItens.BackgroundColor = Color.White;
			dgvItens.BorderStyle = BorderStyle.None;
			dgvItens_ColumnHeadersDefaultCellStyle_dgvItens0.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvItens_ColumnHeadersDefaultCellStyle_dgvItens0.BackColor = SystemColors.Control;
			dgvItens_ColumnHeadersDefaultCellStyle_dgvItens0.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dgvItens_ColumnHeadersDefaultCellStyle_dgvItens0.ForeColor = SystemColors.WindowText;
			dgvItens_ColumnHeadersDefaultCellStyle_dgvItens0.WrapMode = DataGridViewTriState.True;
			dgvItens.ColumnHeadersDefaultCellStyle = dgvItens_ColumnHeadersDefaultCellStyle_dgvItens0;
			dgvItens.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvItens.Columns.AddRange(new DataGridViewColumn[] { colAtendnItem, xcolAtendIDAtendimento, colAtendIdItem, colAtendItemCodBarras, colAtendNCM, colAtendDescricao, colAtendidMedida, colAtendQuantidade, colAtendValorUnitario, colAtendSubtotal, colAtendDesconto, colAtendAcrescimo, colAtendTotal, xcolAtendIdAtendente, colAtendAtendente, xcolAtendIdTecnico, colAtendTecnico, xcolAtendTipo, xcolAtendIDCodBarras, xcolAtendCancelado, colAtendAtualizacao, xcolAtendItemIdAuxiliar, colAtendInfoAdicional, xcolidDFiscal, colAtendItemMarca, xcolEstoque, colLote, colFabricacao, colValidade, xcolIndustrializado, colPesoBruto, colPesoLiquido, xcolLocalItem });
			dgvItens.ContextMenuStrip = mnuAtendItens;
			dgvItens_DefaultCellStyle_dgvItens1.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dgvItens_DefaultCellStyle_dgvItens1.BackColor = Color.White;
			dgvItens_DefaultCellStyle_dgvItens1.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
			dgvItens_DefaultCellStyle_dgvItens1.ForeColor = Color.FromArgb(32, 31, 53);
			dgvItens_DefaultCellStyle_dgvItens1.SelectionBackColor = SystemColors.Highlight;
			dgvItens_DefaultCellStyle_dgvItens1.SelectionForeColor = SystemColors.HighlightText;
			dgvItens_DefaultCellStyle_dgvItens1.WrapMode = DataGridViewTriState.False;
			dgvItens.DefaultCellStyle = dgvItens_DefaultCellStyle_dgvItens1;
			dgvItens.Dock = DockStyle.Bottom;
			dgvItens.GridColor = Color.Gainsboro;
			dgvItens.Location = new Point(2, 95);
			dgvItens.Margin = new Padding(3, 1, 3, 3);
			dgvItens.Name = "dgvItens";
			dgvItens.ReadOnly = true;
			dgvItens.RowHeadersVisible = false;
			dgvItens.RowHeadersWidth = 62;
			dgvItens_RowsDefaultCellStyle_dgvItens0.Font = new Font("Tahoma", 8.25F);
			dgvItens_RowsDefaultCellStyle_dgvItens0.SelectionBackColor = Color.FromArgb(88, 88, 88);
			dgvItens_RowsDefaultCellStyle_dgvItens0.SelectionForeColor = Color.White;
			dgvItens.RowsDefaultCellStyle = dgvItens_RowsDefaultCellStyle_dgvItens0;
			dgvItens.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			dgvItens.Size = new Size(967, 279);
			dgvItens.TabIndex = 5;
			dgvItens.CellDoubleClick += dgvItens_CellDoubleClick;
			dgvItens.CellFormatting += dgvItens_CellFormatting;
			dgvItens.RowStateChanged += dgvItens_RowStateChanged;
			dgvItens.SelectionChanged += dgvItens_SelectionChanged;
			dgvItens.DoubleClick += dgvItens_DoubleClick;
			dgvItens.KeyDown += dgvItens_KeyDown;
			colAtendnItem.DataPropertyName = "idAtendimentoItem";
			colAtendnItem_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colAtendnItem.DefaultCellStyle = colAtendnItem_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colAtendnItem.HeaderText = "Nº";
			colAtendnItem.MinimumWidth = 8;
			colAtendnItem.Name = "colAtendnItem";
			colAtendnItem.ReadOnly = true;
			colAtendnItem.Width = 44;
			xcolAtendIDAtendimento.DataPropertyName = "idAtendimento";
			xcolAtendIDAtendimento.HeaderText = "idAtendimento";
			xcolAtendIDAtendimento.MinimumWidth = 8;
			xcolAtendIDAtendimento.Name = "xcolAtendIDAtendimento";
			xcolAtendIDAtendimento.ReadOnly = true;
			xcolAtendIDAtendimento.Visible = false;
			xcolAtendIDAtendimento.Width = 101;
			colAtendIdItem.DataPropertyName = "idItem";
			colAtendIdItem.HeaderText = "Código";
			colAtendIdItem.MinimumWidth = 8;
			colAtendIdItem.Name = "colAtendIdItem";
			colAtendIdItem.ReadOnly = true;
			colAtendIdItem.Width = 65;
			colAtendItemCodBarras.DataPropertyName = "CodBarras";
			colAtendItemCodBarras.HeaderText = "Cód. Barras";
			colAtendItemCodBarras.MinimumWidth = 8;
			colAtendItemCodBarras.Name = "colAtendItemCodBarras";
			colAtendItemCodBarras.ReadOnly = true;
			colAtendItemCodBarras.Width = 80;
			colAtendNCM.DataPropertyName = "ncm";
			dgvItens_ColumnHeadersDefaultCellStyle_dgvItens1.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dgvItens_ColumnHeadersDefaultCellStyle_dgvItens1.Format = "00000000";
			colAtendNCM.DefaultCellStyle = dgvItens_ColumnHeadersDefaultCellStyle_dgvItens1;
			colAtendNCM.HeaderText = "NCM/NBS";
			colAtendNCM.MinimumWidth = 8;
			colAtendNCM.Name = "colAtendNCM";
			colAtendNCM.ReadOnly = true;
			colAtendNCM.Width = 83;
			colAtendDescricao.DataPropertyName = "descricao";
			colAtendDescricao.HeaderText = "Descrição do item";
			colAtendDescricao.MinimumWidth = 8;
			colAtendDescricao.Name = "colAtendDescricao";
			colAtendDescricao.ReadOnly = true;
			colAtendDescricao.Width = 90;
			colAtendidMedida.DataPropertyName = "idMedida";
			dgvItens_ColumnHeadersDefaultCellStyle_dgvItens2.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colAtendidMedida.DefaultCellStyle = dgvItens_ColumnHeadersDefaultCellStyle_dgvItens2;
			colAtendidMedida.HeaderText = "UM";
			colAtendidMedida.MinimumWidth = 8;
			colAtendidMedida.Name = "colAtendidMedida";
			colAtendidMedida.ReadOnly = true;
			colAtendidMedida.Width = 49;
			colAtendQuantidade.DataPropertyName = "quantidade";
			colAtendQuantidade_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
			colAtendQuantidade_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N3";
			colAtendQuantidade.DefaultCellStyle = colAtendQuantidade_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colAtendQuantidade.HeaderText = "Quantidade";
			colAtendQuantidade.MinimumWidth = 8;
			colAtendQuantidade.Name = "colAtendQuantidade";
			colAtendQuantidade.ReadOnly = true;
			colAtendQuantidade.Width = 87;
			colAtendValorUnitario.DataPropertyName = "ValorUnitario";
			colAtendValorUnitario_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
			colAtendValorUnitario_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N2";
			colAtendValorUnitario.DefaultCellStyle = colAtendValorUnitario_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colAtendValorUnitario.HeaderText = "Valor Unitário";
			colAtendValorUnitario.MinimumWidth = 8;
			colAtendValorUnitario.Name = "colAtendValorUnitario";
			colAtendValorUnitario.ReadOnly = true;
			colAtendValorUnitario.Width = 87;
			colAtendSubtotal.DataPropertyName = "Subtotal";
			colAtendSubtotal_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
			colAtendSubtotal_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N2";
			colAtendSubtotal.DefaultCellStyle = colAtendSubtotal_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colAtendSubtotal.HeaderText = "Subtotal";
			colAtendSubtotal.MinimumWidth = 8;
			colAtendSubtotal.Name = "colAtendSubtotal";
			colAtendSubtotal.ReadOnly = true;
			colAtendSubtotal.Width = 71;
			colAtendDesconto.DataPropertyName = "Desconto";
			colAtendDesconto_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
			colAtendDesconto_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N2";
			colAtendDesconto_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.NullValue = null;
			colAtendDesconto.DefaultCellStyle = colAtendDesconto_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colAtendDesconto.HeaderText = "Desconto";
			colAtendDesconto.MinimumWidth = 8;
			colAtendDesconto.Name = "colAtendDesconto";
			colAtendDesconto.ReadOnly = true;
			colAtendDesconto.Width = 78;
			colAtendAcrescimo.DataPropertyName = "Acrescimo";
			colAtendAcrescimo_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
			colAtendAcrescimo_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N2";
			colAtendAcrescimo.DefaultCellStyle = colAtendAcrescimo_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colAtendAcrescimo.HeaderText = "Acréscimo";
			colAtendAcrescimo.MinimumWidth = 8;
			colAtendAcrescimo.Name = "colAtendAcrescimo";
			colAtendAcrescimo.ReadOnly = true;
			colAtendAcrescimo.Width = 81;
			colAtendTotal.DataPropertyName = "Total";
			colAtendTotal_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
			colAtendTotal_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N2";
			colAtendTotal_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.NullValue = null;
			colAtendTotal.DefaultCellStyle = colAtendTotal_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colAtendTotal.HeaderText = "Total";
			colAtendTotal.MinimumWidth = 8;
			colAtendTotal.Name = "colAtendTotal";
			colAtendTotal.ReadOnly = true;
			colAtendTotal.Width = 56;
			xcolAtendIdAtendente.DataPropertyName = "idAtendente";
			xcolAtendIdAtendente.HeaderText = "idAtendente";
			xcolAtendIdAtendente.MinimumWidth = 8;
			xcolAtendIdAtendente.Name = "xcolAtendIdAtendente";
			xcolAtendIdAtendente.ReadOnly = true;
			xcolAtendIdAtendente.Visible = false;
			xcolAtendIdAtendente.Width = 91;
			colAtendAtendente.DataPropertyName = "Atendente";
			colAtendAtendente.HeaderText = "Atendente";
			colAtendAtendente.MinimumWidth = 8;
			colAtendAtendente.Name = "colAtendAtendente";
			colAtendAtendente.ReadOnly = true;
			colAtendAtendente.Width = 81;
			xcolAtendIdTecnico.DataPropertyName = "idTecnico";
			xcolAtendIdTecnico.HeaderText = "idTecnico";
			xcolAtendIdTecnico.MinimumWidth = 8;
			xcolAtendIdTecnico.Name = "xcolAtendIdTecnico";
			xcolAtendIdTecnico.ReadOnly = true;
			xcolAtendIdTecnico.Visible = false;
			xcolAtendIdTecnico.Width = 76;
			colAtendTecnico.DataPropertyName = "Tecnico";
			colAtendTecnico.HeaderText = "Técnico";
			colAtendTecnico.MinimumWidth = 8;
			colAtendTecnico.Name = "colAtendTecnico";
			colAtendTecnico.ReadOnly = true;
			colAtendTecnico.Width = 71;
			xcolAtendTipo.DataPropertyName = "Tipo";
			xcolAtendTipo.HeaderText = "Tipo";
			xcolAtendTipo.MinimumWidth = 8;
			xcolAtendTipo.Name = "xcolAtendTipo";
			xcolAtendTipo.ReadOnly = true;
			xcolAtendTipo.Visible = false;
			xcolAtendTipo.Width = 52;
			xcolAtendIDCodBarras.DataPropertyName = "idCodBarras";
			xcolAtendIDCodBarras.HeaderText = "idCodBarras";
			xcolAtendIDCodBarras.MinimumWidth = 8;
			xcolAtendIDCodBarras.Name = "xcolAtendIDCodBarras";
			xcolAtendIDCodBarras.ReadOnly = true;
			xcolAtendIDCodBarras.Visible = false;
			xcolAtendIDCodBarras.Width = 90;
			xcolAtendCancelado.DataPropertyName = "Cancelado";
			xcolAtendCancelado.HeaderText = "C";
			xcolAtendCancelado.MinimumWidth = 8;
			xcolAtendCancelado.Name = "xcolAtendCancelado";
			xcolAtendCancelado.ReadOnly = true;
			xcolAtendCancelado.Visible = false;
			xcolAtendCancelado.Width = 20;
			colAtendAtualizacao.DataPropertyName = "Atualizacao";
			colAtendAtualizacao_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colAtendAtualizacao_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "G";
			colAtendAtualizacao_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.NullValue = null;
			colAtendAtualizacao.DefaultCellStyle = colAtendAtualizacao_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colAtendAtualizacao.HeaderText = "Data do lançamento";
			colAtendAtualizacao.MinimumWidth = 8;
			colAtendAtualizacao.Name = "colAtendAtualizacao";
			colAtendAtualizacao.ReadOnly = true;
			colAtendAtualizacao.Width = 117;
			xcolAtendItemIdAuxiliar.DataPropertyName = "idAuxiliar";
			xcolAtendItemIdAuxiliar.HeaderText = "idAuxiliar";
			xcolAtendItemIdAuxiliar.MinimumWidth = 8;
			xcolAtendItemIdAuxiliar.Name = "xcolAtendItemIdAuxiliar";
			xcolAtendItemIdAuxiliar.ReadOnly = true;
			xcolAtendItemIdAuxiliar.Visible = false;
			xcolAtendItemIdAuxiliar.Width = 75;
			colAtendInfoAdicional.DataPropertyName = "InfoAdicional";
			colAtendInfoAdicional.HeaderText = "Informações adicionais";
			colAtendInfoAdicional.MinimumWidth = 8;
			colAtendInfoAdicional.Name = "colAtendInfoAdicional";
			colAtendInfoAdicional.ReadOnly = true;
			colAtendInfoAdicional.Width = 128;
			xcolidDFiscal.DataPropertyName = "idDFiscal";
			xcolidDFiscal.HeaderText = "idDFiscal";
			xcolidDFiscal.MinimumWidth = 8;
			xcolidDFiscal.Name = "xcolidDFiscal";
			xcolidDFiscal.ReadOnly = true;
			xcolidDFiscal.Visible = false;
			xcolidDFiscal.Width = 73;
			colAtendItemMarca.DataPropertyName = "Marca";
			colAtendItemMarca.HeaderText = "Marca";
			colAtendItemMarca.MinimumWidth = 8;
			colAtendItemMarca.Name = "colAtendItemMarca";
			colAtendItemMarca.ReadOnly = true;
			colAtendItemMarca.Width = 62;
			xcolEstoque.DataPropertyName = "Estoque";
			xcolEstoque.HeaderText = "Estoque";
			xcolEstoque.MinimumWidth = 8;
			xcolEstoque.Name = "xcolEstoque";
			xcolEstoque.ReadOnly = true;
			xcolEstoque.Visible = false;
			xcolEstoque.Width = 71;
			colLote.DataPropertyName = "Lote";
			colLote_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colLote.DefaultCellStyle = colLote_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colLote.HeaderText = "Lote";
			colLote.MinimumWidth = 8;
			colLote.Name = "colLote";
			colLote.ReadOnly = true;
			colLote.Width = 53;
			colFabricacao.DataPropertyName = "Fabricacao";
			colFabricacao_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colFabricacao_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "d";
			colFabricacao.DefaultCellStyle = colFabricacao_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colFabricacao.HeaderText = "Fabricação";
			colFabricacao.MinimumWidth = 8;
			colFabricacao.Name = "colFabricacao";
			colFabricacao.ReadOnly = true;
			colFabricacao.Width = 85;
			colValidade.DataPropertyName = "Validade";
			colValidade_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleCenter;
			colValidade_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "d";
			colValidade.DefaultCellStyle = colValidade_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colValidade.HeaderText = "Validade";
			colValidade.MinimumWidth = 8;
			colValidade.Name = "colValidade";
			colValidade.ReadOnly = true;
			colValidade.Width = 73;
			xcolIndustrializado.DataPropertyName = "xIndustrializado";
			xcolIndustrializado.HeaderText = "Industrializado";
			xcolIndustrializado.MinimumWidth = 8;
			xcolIndustrializado.Name = "xcolIndustrializado";
			xcolIndustrializado.ReadOnly = true;
			xcolIndustrializado.Visible = false;
			xcolIndustrializado.Width = 83;
			colPesoBruto.DataPropertyName = "PesoBruto";
			colPesoBruto_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
			colPesoBruto_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N3";
			colPesoBruto.DefaultCellStyle = colPesoBruto_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colPesoBruto.HeaderText = "Peso bruto";
			colPesoBruto.MinimumWidth = 8;
			colPesoBruto.Name = "colPesoBruto";
			colPesoBruto.ReadOnly = true;
			colPesoBruto.Width = 77;
			colPesoLiquido.DataPropertyName = "PesoLiquido";
			colPesoLiquido_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
			colPesoLiquido_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N3";
			colPesoLiquido.DefaultCellStyle = colPesoLiquido_DataGridView_dgvItens_ColumnHeadersDefaultCellStyle_DataGridView_0;
			colPesoLiquido.HeaderText = "Peso líquido";
			colPesoLiquido.MinimumWidth = 8;
			colPesoLiquido.Name = "colPesoLiquido";
			colPesoLiquido.ReadOnly = true;
			colPesoLiquido.Width = 84;
			xcolLocalItem.DataPropertyName = "LocalItem";
			xcolLocalItem.HeaderText = "Local do item";
			xcolLocalItem.MinimumWidth = 8;
			xcolLocalItem.Name = "xcolLocalItem";
			xcolLocalItem.ReadOnly = true;
			xcolLocalItem.Visible = false;
			xcolLocalItem.Width = 69;
			toolTip.SetAllowHtmlText(mnuAtendItens, DevExpress.Utils.DefaultBoolean.Default);
			mnuAtendItens.ImageScalingSize = new Size(24, 24);
			mnuAtendItens.Items.AddRange(new ToolStripItem[] { mnuAtendItensGerenciarColunas, mnuCadastrarItem, toolStripSeparator5, mnuEditarItens });
			mnuAtendItens.Name = "mnuAtendItens";
			mnuAtendItens.Size = new Size(185, 76);
            // 
            // mnuAtendItensGerenciarColunas
            // 
            mnuAtendItensGerenciarColunas.Image = (Image)Resources.AjusteColunas;
            mnuAtendItensGerenciarColunas.ImageScaling = ToolStripItemImageScaling.None;
            mnuAtendItensGerenciarColunas.Name = "mnuAtendItensGerenciarColunas";
            mnuAtendItensGerenciarColunas.Size = new Size(184, 22);
            mnuAtendItensGerenciarColunas.Text = "Gerenciar colunas...";
            mnuAtendItensGerenciarColunas.Click += mnuAtendItensGerenciarColunas_Click;
            // 
            // mnuCadastrarItem
            // 
            mnuCadastrarItem.Image = (Image)Resources.table_add;
            mnuCadastrarItem.ImageScaling = ToolStripItemImageScaling.None;
            mnuCadastrarItem.Name = "mnuCadastrarItem";
            mnuCadastrarItem.Size = new Size(184, 22);
            mnuCadastrarItem.Text = "Cadastrar este item...";
            mnuCadastrarItem.Click += mnuCadastrarItem_Click;
            // 
            // toolStripSeparator5
            // 
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new Size(181, 6);
            // 
            // mnuEditarItens
            // 
            mnuEditarItens.Image = (Image)Resources.table_edit;
            mnuEditarItens.ImageScaling = ToolStripItemImageScaling.None;
            mnuEditarItens.Name = "mnuEditarItens";
            mnuEditarItens.ShortcutKeys = Keys.Control | Keys.E;
            mnuEditarItens.Size = new Size(184, 22);
            mnuEditarItens.Text = "Editar itens...";
            mnuEditarItens.Click += mnuEditarItens_Click;
            // 
            // labelControl8
            // 
            labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl8.Dock = DockStyle.Bottom;
            labelControl8.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            labelControl8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            labelControl8.LineVisible = true;
            labelControl8.Location = new Point(2, 374);
            labelControl8.Name = "labelControl8";
            labelControl8.Padding = new Padding(0, 0, 0, 3);
            labelControl8.Size = new Size(967, 5);
            labelControl8.TabIndex = 636;
            // 
            // pnBotoesItens
            // 
            toolTip.SetAllowHtmlText(pnBotoesItens, DevExpress.Utils.DefaultBoolean.Default);
            pnBotoesItens.Controls.Add(label24);
            pnBotoesItens.Controls.Add(lblPesoBruto);
            pnBotoesItens.Controls.Add(labelControl7);
            pnBotoesItens.Controls.Add(label29);
            pnBotoesItens.Controls.Add(lblPesoLiquido);
            pnBotoesItens.Controls.Add(labelControl9);
            pnBotoesItens.Controls.Add(btAlterarItem);
            pnBotoesItens.Controls.Add(label26);
            pnBotoesItens.Controls.Add(lblValorProdutos);
            pnBotoesItens.Controls.Add(labelControl5);
            pnBotoesItens.Controls.Add(label7);
            pnBotoesItens.Controls.Add(lblValorServicos);
            pnBotoesItens.Controls.Add(btItemExcluir);
            pnBotoesItens.Controls.Add(btItemNovo);
            pnBotoesItens.Dock = DockStyle.Bottom;
            pnBotoesItens.Location = new Point(2, 379);
            pnBotoesItens.Name = "pnBotoesItens";
            pnBotoesItens.Padding = new Padding(4);
            pnBotoesItens.Size = new Size(967, 31);
            pnBotoesItens.TabIndex = 635;
            // 
            // label24
            // 
            toolTip.SetAllowHtmlText(label24, DevExpress.Utils.DefaultBoolean.Default);
            label24.AutoSize = true;
            label24.BackColor = Color.Transparent;
            label24.Dock = DockStyle.Right;
            label24.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label24.ForeColor = Color.FromArgb(255, 128, 0);
            label24.Location = new Point(524, 4);
            label24.Name = "label24";
            label24.Padding = new Padding(0, 4, 0, 4);
            label24.Size = new Size(67, 23);
            label24.TabIndex = 664;
            label24.Text = "Peso bruto:";
            label24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPesoBruto
            // 
            toolTip.SetAllowHtmlText(lblPesoBruto, DevExpress.Utils.DefaultBoolean.Default);
            lblPesoBruto.AutoSize = true;
            lblPesoBruto.BackColor = Color.Transparent;
            lblPesoBruto.Dock = DockStyle.Right;
            lblPesoBruto.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPesoBruto.ForeColor = Color.FromArgb(255, 128, 0);
            lblPesoBruto.Location = new Point(591, 4);
            lblPesoBruto.Name = "lblPesoBruto";
            lblPesoBruto.Padding = new Padding(0, 4, 0, 4);
            lblPesoBruto.Size = new Size(38, 23);
            lblPesoBruto.TabIndex = 665;
            lblPesoBruto.Text = "0,000";
            lblPesoBruto.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelControl7
            // 
            labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl7.Dock = DockStyle.Right;
            labelControl7.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            labelControl7.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            labelControl7.LineVisible = true;
            labelControl7.Location = new Point(629, 4);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new Size(16, 23);
            labelControl7.TabIndex = 663;
            // 
            // label29
            // 
            toolTip.SetAllowHtmlText(label29, DevExpress.Utils.DefaultBoolean.Default);
            label29.AutoSize = true;
            label29.BackColor = Color.Transparent;
            label29.Dock = DockStyle.Right;
            label29.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.ForeColor = Color.FromArgb(255, 128, 0);
            label29.Location = new Point(645, 4);
            label29.Name = "label29";
            label29.Padding = new Padding(0, 4, 0, 4);
            label29.Size = new Size(75, 23);
            label29.TabIndex = 667;
            label29.Text = "Peso líquido:";
            label29.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblPesoLiquido
            // 
            toolTip.SetAllowHtmlText(lblPesoLiquido, DevExpress.Utils.DefaultBoolean.Default);
            lblPesoLiquido.AutoSize = true;
            lblPesoLiquido.BackColor = Color.Transparent;
            lblPesoLiquido.Dock = DockStyle.Right;
            lblPesoLiquido.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPesoLiquido.ForeColor = Color.FromArgb(255, 128, 0);
            lblPesoLiquido.Location = new Point(720, 4);
            lblPesoLiquido.Name = "lblPesoLiquido";
            lblPesoLiquido.Padding = new Padding(0, 4, 0, 4);
            lblPesoLiquido.Size = new Size(38, 23);
            lblPesoLiquido.TabIndex = 668;
            lblPesoLiquido.Text = "0,000";
            lblPesoLiquido.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelControl9
            // 
            labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl9.Dock = DockStyle.Right;
            labelControl9.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            labelControl9.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            labelControl9.LineVisible = true;
            labelControl9.Location = new Point(758, 4);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new Size(16, 23);
            labelControl9.TabIndex = 666;
            labelControl9.Visible = false;
            // 
            // btAlterarItem
            // 
            btAlterarItem.Image = (Image)Resources.table_edit;
            btAlterarItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btAlterarItem.Location = new Point(200, 4);
            btAlterarItem.Name = "btAlterarItem";
            btAlterarItem.Size = new Size(92, 23);
            btAlterarItem.TabIndex = 654;
            btAlterarItem.Text = "&Alterar item";
            btAlterarItem.Visible = false;
            btAlterarItem.Click += btAlterarItem_Click;
            // 
            // label26
            // 
            toolTip.SetAllowHtmlText(label26, DevExpress.Utils.DefaultBoolean.Default);
            label26.AutoSize = true;
            label26.BackColor = Color.Transparent;
            label26.Dock = DockStyle.Right;
            label26.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.ForeColor = SystemColors.ControlText;
            label26.Location = new Point(774, 4);
            label26.Name = "label26";
            label26.Padding = new Padding(0, 4, 0, 4);
            label26.Size = new Size(58, 23);
            label26.TabIndex = 652;
            label26.Text = "Produtos:";
            label26.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblValorProdutos
            // 
            toolTip.SetAllowHtmlText(lblValorProdutos, DevExpress.Utils.DefaultBoolean.Default);
            lblValorProdutos.AutoSize = true;
            lblValorProdutos.BackColor = Color.Transparent;
            lblValorProdutos.Dock = DockStyle.Right;
            lblValorProdutos.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblValorProdutos.ForeColor = SystemColors.ControlText;
            lblValorProdutos.Location = new Point(832, 4);
            lblValorProdutos.Name = "lblValorProdutos";
            lblValorProdutos.Padding = new Padding(0, 4, 0, 4);
            lblValorProdutos.Size = new Size(31, 23);
            lblValorProdutos.TabIndex = 653;
            lblValorProdutos.Text = "0,00";
            lblValorProdutos.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelControl5
            // 
            labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            labelControl5.Dock = DockStyle.Right;
            labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            labelControl5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            labelControl5.LineVisible = true;
            labelControl5.Location = new Point(863, 4);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(16, 23);
            labelControl5.TabIndex = 651;
            // 
            // label7
            // 
            toolTip.SetAllowHtmlText(label7, DevExpress.Utils.DefaultBoolean.Default);
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Dock = DockStyle.Right;
            label7.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = SystemColors.ControlText;
            label7.Location = new Point(879, 4);
            label7.Name = "label7";
            label7.Padding = new Padding(0, 4, 0, 4);
            label7.Size = new Size(53, 23);
            label7.TabIndex = 649;
            label7.Text = "Serviços:";
            label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblValorServicos
            // 
            toolTip.SetAllowHtmlText(lblValorServicos, DevExpress.Utils.DefaultBoolean.Default);
            lblValorServicos.AutoSize = true;
            lblValorServicos.BackColor = Color.Transparent;
            lblValorServicos.Dock = DockStyle.Right;
            lblValorServicos.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblValorServicos.ForeColor = SystemColors.ControlText;
            lblValorServicos.Location = new Point(932, 4);
            lblValorServicos.Name = "lblValorServicos";
            lblValorServicos.Padding = new Padding(0, 4, 0, 4);
            lblValorServicos.Size = new Size(31, 23);
            lblValorServicos.TabIndex = 650;
            lblValorServicos.Text = "0,00";
            lblValorServicos.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btItemExcluir
            // 
            btItemExcluir.Image = (Image)Resources.table_delete;
            btItemExcluir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btItemExcluir.Location = new Point(102, 4);
            btItemExcluir.Name = "btItemExcluir";
            btItemExcluir.Size = new Size(92, 23);
            btItemExcluir.TabIndex = 2;
            btItemExcluir.Text = "&Excluir item";
            btItemExcluir.Click += btItemExcluir_Click;
            // 
            // btItemNovo
            // 
            btItemNovo.Dock = DockStyle.Left;
            btItemNovo.Image = (Image)Resources.table_add1;
            btItemNovo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            btItemNovo.Location = new Point(4, 4);
            btItemNovo.Name = "btItemNovo";
            btItemNovo.Size = new Size(92, 23);
            btItemNovo.TabIndex = 0;
            btItemNovo.Text = "No&vo item";
            btItemNovo.Click += btItemNovo_Click;
            // 
            // tpItensConsumo
            // 
            tpItensConsumo.Controls.Add(pnLancaItensConsumo);
            tpItensConsumo.Controls.Add(dgvItensConsumo);
            tpItensConsumo.Controls.Add(label31);
            tpItensConsumo.Controls.Add(labelControl10);
            tpItensConsumo.Controls.Add(panel11);
            tpItensConsumo.Name = "tpItensConsumo";
            tpItensConsumo.Padding = new Padding(2);
            tpItensConsumo.PageVisible = false;
            tpItensConsumo.Size = new Size(971, 412);
            tpItensConsumo.Text = "Itens utilizados nos serviços";
            // 
            // pnLancaItensConsumo
            // 
            toolTip.SetAllowHtmlText(pnLancaItensConsumo, DevExpress.Utils.DefaultBoolean.Default);
            pnLancaItensConsumo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            pnLancaItensConsumo.BackColor = Color.MistyRose;
            pnLancaItensConsumo.BackColor2 = Color.FromArgb(255, 192, 192);
            pnLancaItensConsumo.BorderColor = Color.LightCoral;
            pnLancaItensConsumo.Controls.Add(dgvRelatSelItensConsumo);
            pnLancaItensConsumo.Controls.Add(txtDescricaoConsumo);
            pnLancaItensConsumo.Controls.Add(btAdicionarConsumo);
            pnLancaItensConsumo.Controls.Add(label39);
            pnLancaItensConsumo.Controls.Add(txtQuantidadeConsumo);
            pnLancaItensConsumo.Controls.Add(label40);
            pnLancaItensConsumo.GradientMode = LinearGradientMode.Horizontal;
            pnLancaItensConsumo.Location = new Point(10, 49);
            pnLancaItensConsumo.Name = "pnLancaItensConsumo";
            pnLancaItensConsumo.Padding = new Padding(5);
            pnLancaItensConsumo.Size = new Size(946, 54);
            pnLancaItensConsumo.TabIndex = 5;
            pnLancaItensConsumo.TextPanel = null;
            // 
            // dgvRelatSelItensConsumo
            // 
            toolTip.SetAllowHtmlText(dgvRelatSelItensConsumo, DevExpress.Utils.DefaultBoolean.Default);
            dgvRelatSelItensConsumo.AllowUserToAddRows = false;
            dgvRelatSelItensConsumo.AllowUserToDeleteRows = false;
            dgvRelatSelItensConsumo_AlternatingRowsDefaultCellStyle_dgvRelatSelItensConsumo0.BackColor = SystemColors.Control;
            dgvRelatSelItensConsumo.AlternatingRowsDefaultCellStyle = dgvRelatSelItensConsumo_AlternatingRowsDefaultCellStyle_dgvRelatSelItensConsumo0;
            dgvRelatSelItensConsumo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvRelatSelItensConsumo.BackgroundColor = Color.White;
            dgvRelatSelItensConsumo.BorderStyle = BorderStyle.None;
            dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_dgvRelatSelItensConsumo0.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_dgvRelatSelItensConsumo0.BackColor = SystemColors.Control;
            dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_dgvRelatSelItensConsumo0.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_dgvRelatSelItensConsumo0.ForeColor = SystemColors.WindowText;
            dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_dgvRelatSelItensConsumo0.WrapMode = DataGridViewTriState.True;
            dgvRelatSelItensConsumo.ColumnHeadersDefaultCellStyle = dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_dgvRelatSelItensConsumo0;
            dgvRelatSelItensConsumo.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRelatSelItensConsumo.Columns.AddRange(new DataGridViewColumn[] { colidItemConsumo, xcolidCodBarrasConsumo, colCodBarrasConsumo, colNCMConsumo, colReferenciaConsumo, colGeneroConsumo, colDescricaoConsumo, colInfAdicConsumo, colMarcaConsumo, colPrecoUnitConsumo, colPrecoConsumo, colPrecoMinimoConsumo, colDescAutomaticoConsumo, colDescMaximoConsumo, colQtdEstoqueConsumo, colQtdAtendConsumo, colQtdPendenteConsumo, colQtdDisponivelConsumo, colObsConsumo, colBuscaConsumo, colLocalItemConsumo, colidMedidaConsumo, colInativoConsumo, colFracacaoConsumo, colCodigosRelacionadosConsumo, colSKUConsumo, colFotoConsumo });
            dgvRelatSelItensConsumo.ContextMenuStrip = menu;
            dgvRelatSelItensConsumo_DefaultCellStyle_dgvRelatSelItensConsumo1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dgvRelatSelItensConsumo_DefaultCellStyle_dgvRelatSelItensConsumo1.BackColor = Color.White;
            dgvRelatSelItensConsumo_DefaultCellStyle_dgvRelatSelItensConsumo1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dgvRelatSelItensConsumo_DefaultCellStyle_dgvRelatSelItensConsumo1.ForeColor = Color.Black;
            dgvRelatSelItensConsumo_DefaultCellStyle_dgvRelatSelItensConsumo1.SelectionBackColor = SystemColors.Highlight;
            dgvRelatSelItensConsumo_DefaultCellStyle_dgvRelatSelItensConsumo1.SelectionForeColor = SystemColors.HighlightText;
            dgvRelatSelItensConsumo_DefaultCellStyle_dgvRelatSelItensConsumo1.WrapMode = DataGridViewTriState.False;
            dgvRelatSelItensConsumo.DefaultCellStyle = dgvRelatSelItensConsumo_DefaultCellStyle_dgvRelatSelItensConsumo1;
            dgvRelatSelItensConsumo.GridColor = Color.Gainsboro;
            dgvRelatSelItensConsumo.Location = new Point(8, 50);
            dgvRelatSelItensConsumo.MultiSelect = false;
            dgvRelatSelItensConsumo.Name = "dgvRelatSelItensConsumo";
            dgvRelatSelItensConsumo.ReadOnly = true;
            dgvRelatSelItensConsumo.RowHeadersVisible = false;
            dgvRelatSelItensConsumo.RowHeadersWidth = 62;
            dgvRelatSelItensConsumo_RowsDefaultCellStyle_dgvRelatSelItensConsumo0.SelectionBackColor = Color.FromArgb(88, 88, 88);
            dgvRelatSelItensConsumo_RowsDefaultCellStyle_dgvRelatSelItensConsumo0.SelectionForeColor = Color.White;
            dgvRelatSelItensConsumo.RowsDefaultCellStyle = dgvRelatSelItensConsumo_RowsDefaultCellStyle_dgvRelatSelItensConsumo0;
            dgvRelatSelItensConsumo.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvRelatSelItensConsumo.Size = new Size(926, 0);
            dgvRelatSelItensConsumo.TabIndex = 645;
            dgvRelatSelItensConsumo.Visible = false;
            dgvRelatSelItensConsumo.SelectionChanged += dgvRelatSelItensConsumo_SelectionChanged;
            dgvRelatSelItensConsumo.VisibleChanged += dgvRelatSelItensConsumo_VisibleChanged;
            dgvRelatSelItensConsumo.DoubleClick += dgvRelatSelItensConsumo_DoubleClick;
            dgvRelatSelItensConsumo.Enter += dgvRelatSelItensConsumo_Enter;
            dgvRelatSelItensConsumo.KeyDown += dgvRelatSelItensConsumo_KeyDown;
            // 
            // colidItemConsumo
            // 
            colidItemConsumo.DataPropertyName = "iditem";
            colidItemConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colidItemConsumo.DefaultCellStyle = colidItemConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0;
            colidItemConsumo.HeaderText = "Código";
            colidItemConsumo.MinimumWidth = 8;
            colidItemConsumo.Name = "colidItemConsumo";
            colidItemConsumo.ReadOnly = true;
            colidItemConsumo.Width = 65;
            // 
            // xcolidCodBarrasConsumo
            // 
            xcolidCodBarrasConsumo.DataPropertyName = "idcodbarras";
            xcolidCodBarrasConsumo.HeaderText = "idCodBarras";
            xcolidCodBarrasConsumo.MinimumWidth = 8;
            xcolidCodBarrasConsumo.Name = "xcolidCodBarrasConsumo";
            xcolidCodBarrasConsumo.ReadOnly = true;
            xcolidCodBarrasConsumo.Visible = false;
            xcolidCodBarrasConsumo.Width = 90;
            // 
            // colCodBarrasConsumo
            // 
            colCodBarrasConsumo.DataPropertyName = "codigo";
            colCodBarrasConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colCodBarrasConsumo.DefaultCellStyle = colCodBarrasConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0;
            colCodBarrasConsumo.HeaderText = "Código de barras";
            colCodBarrasConsumo.MinimumWidth = 8;
            colCodBarrasConsumo.Name = "colCodBarrasConsumo";
            colCodBarrasConsumo.ReadOnly = true;
            colCodBarrasConsumo.Width = 105;
            // 
            // colNCMConsumo
            // 
            colNCMConsumo.DataPropertyName = "NCM";
            colNCMConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleCenter;
            colNCMConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "00000000";
            colNCMConsumo.DefaultCellStyle = colNCMConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0;
            colNCMConsumo.HeaderText = "NCM/NBS";
            colNCMConsumo.MinimumWidth = 8;
            colNCMConsumo.Name = "colNCMConsumo";
            colNCMConsumo.ReadOnly = true;
            colNCMConsumo.Width = 150;
            // 
            // colReferenciaConsumo
            // 
            colReferenciaConsumo.DataPropertyName = "Referencia";
            colReferenciaConsumo.HeaderText = "Referência";
            colReferenciaConsumo.MinimumWidth = 8;
            colReferenciaConsumo.Name = "colReferenciaConsumo";
            colReferenciaConsumo.ReadOnly = true;
            colReferenciaConsumo.Width = 150;
            // 
            // colGeneroConsumo
            // 
            colGeneroConsumo.DataPropertyName = "DescGenero";
            colGeneroConsumo.HeaderText = "Descrição do gênero";
            colGeneroConsumo.MinimumWidth = 8;
            colGeneroConsumo.Name = "colGeneroConsumo";
            colGeneroConsumo.ReadOnly = true;
            colGeneroConsumo.Width = 150;
            // 
            // colDescricaoConsumo
            // 
            colDescricaoConsumo.DataPropertyName = "descricao";
            colDescricaoConsumo.HeaderText = "Descrição do item";
            colDescricaoConsumo.MinimumWidth = 8;
            colDescricaoConsumo.Name = "colDescricaoConsumo";
            colDescricaoConsumo.ReadOnly = true;
            colDescricaoConsumo.Width = 88;
            // 
            // colInfAdicConsumo
            // 
            colInfAdicConsumo.DataPropertyName = "infAdic";
            colInfAdicConsumo.HeaderText = "Informações adicionais";
            colInfAdicConsumo.MinimumWidth = 8;
            colInfAdicConsumo.Name = "colInfAdicConsumo";
            colInfAdicConsumo.ReadOnly = true;
            colInfAdicConsumo.Width = 150;
            // 
            // colMarcaConsumo
            // 
            colMarcaConsumo.DataPropertyName = "Marca";
            colMarcaConsumo.HeaderText = "Marca";
            colMarcaConsumo.MinimumWidth = 8;
            colMarcaConsumo.Name = "colMarcaConsumo";
            colMarcaConsumo.ReadOnly = true;
            colMarcaConsumo.Width = 150;
            // 
            // colPrecoUnitConsumo
            // 
            colPrecoUnitConsumo.DataPropertyName = "precounitario";
            colPrecoUnitConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
            colPrecoUnitConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N2";
            colPrecoUnitConsumo.DefaultCellStyle = colPrecoUnitConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0;
            colPrecoUnitConsumo.HeaderText = "Preço unitário";
            colPrecoUnitConsumo.MinimumWidth = 8;
            colPrecoUnitConsumo.Name = "colPrecoUnitConsumo";
            colPrecoUnitConsumo.ReadOnly = true;
            colPrecoUnitConsumo.Width = 90;
            // 
            // colPrecoConsumo
            // 
            colPrecoConsumo.DataPropertyName = "preco";
            colPrecoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
            colPrecoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N2";
            colPrecoConsumo.DefaultCellStyle = colPrecoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0;
            colPrecoConsumo.HeaderText = "Preço";
            colPrecoConsumo.MinimumWidth = 8;
            colPrecoConsumo.Name = "colPrecoConsumo";
            colPrecoConsumo.ReadOnly = true;
            colPrecoConsumo.Width = 59;
            // 
            // colPrecoMinimoConsumo
            // 
            colPrecoMinimoConsumo.DataPropertyName = "precominimo";
            colPrecoMinimoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
            colPrecoMinimoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N2";
            colPrecoMinimoConsumo.DefaultCellStyle = colPrecoMinimoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0;
            colPrecoMinimoConsumo.HeaderText = "Preço mínimo";
            colPrecoMinimoConsumo.MinimumWidth = 8;
            colPrecoMinimoConsumo.Name = "colPrecoMinimoConsumo";
            colPrecoMinimoConsumo.ReadOnly = true;
            colPrecoMinimoConsumo.Width = 87;
            // 
            // colDescAutomaticoConsumo
            // 
            colDescAutomaticoConsumo.DataPropertyName = "descontoautomatico";
            colDescAutomaticoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDescAutomaticoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "P2";
            colDescAutomaticoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.NullValue = null;
            colDescAutomaticoConsumo.DefaultCellStyle = colDescAutomaticoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0;
            colDescAutomaticoConsumo.HeaderText = "Desc. automático";
            colDescAutomaticoConsumo.MinimumWidth = 8;
            colDescAutomaticoConsumo.Name = "colDescAutomaticoConsumo";
            colDescAutomaticoConsumo.ReadOnly = true;
            colDescAutomaticoConsumo.Width = 105;
            // 
            // colDescMaximoConsumo
            // 
            colDescMaximoConsumo.DataPropertyName = "descontomaximo";
            colDescMaximoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
            colDescMaximoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "P2";
            colDescMaximoConsumo.DefaultCellStyle = colDescMaximoConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0;
            colDescMaximoConsumo.HeaderText = "Desc. máximo";
            colDescMaximoConsumo.MinimumWidth = 8;
            colDescMaximoConsumo.Name = "colDescMaximoConsumo";
            colDescMaximoConsumo.ReadOnly = true;
            colDescMaximoConsumo.Width = 90;
            // 
            // colQtdEstoqueConsumo
            // 
            colQtdEstoqueConsumo.DataPropertyName = "quantidade";
            colQtdEstoqueConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
            colQtdEstoqueConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N3";
            colQtdEstoqueConsumo.DefaultCellStyle = colQtdEstoqueConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0;
            colQtdEstoqueConsumo.HeaderText = "Quantidade estoque";
            colQtdEstoqueConsumo.MinimumWidth = 8;
            colQtdEstoqueConsumo.Name = "colQtdEstoqueConsumo";
            colQtdEstoqueConsumo.ReadOnly = true;
            colQtdEstoqueConsumo.Width = 88;
            // 
            // colQtdAtendConsumo
            // 
            colQtdAtendConsumo.DataPropertyName = "qtdAtend";
            colQtdAtendConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
            colQtdAtendConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N3";
            colQtdAtendConsumo.DefaultCellStyle = colQtdAtendConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0;
            colQtdAtendConsumo.HeaderText = "Quantidade atendimento";
            colQtdAtendConsumo.MinimumWidth = 8;
            colQtdAtendConsumo.Name = "colQtdAtendConsumo";
            colQtdAtendConsumo.ReadOnly = true;
            colQtdAtendConsumo.Width = 150;
            // 
            // colQtdPendenteConsumo
            // 
            colQtdPendenteConsumo.DataPropertyName = "QtdPendente";
            colQtdPendenteConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Alignment = DataGridViewContentAlignment.MiddleRight;
            colQtdPendenteConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0.Format = "N3";
            colQtdPendenteConsumo.DefaultCellStyle = colQtdPendenteConsumo_DataGridView_dgvRelatSelItensConsumo_ColumnHeadersDefaultCellStyle_DataGridView_0;
            colQtdPendenteConsumo.HeaderText = "Quantidade pendente de entrada";
            colQtdPendenteConsumo.MinimumWidth = 8;
            colQtdPendenteConsumo.Name = "colQtdPendenteConsumo";
            colQtdPendenteConsumo.ReadOnly = true;
            colQtdPendenteConsumo.Width = 150;
            // 
            // colQtdDisponivelConsumo
            // 
            colQtdDisponivelConsumo.DataPropertyName = "QtdDisponivel";
        }
	}
}
