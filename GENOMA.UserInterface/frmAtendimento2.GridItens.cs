/*
 * Sets up the item-entry fields, the read-only bound items grid with its context menu and totals
 * footer, and part of the consumption tab.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using Brivilia;
using GENOMA.DAL;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {
        /// <summary>
        /// The controls must already be created before this runs, since every statement sets
        /// properties on existing fields.
        /// </summary>
        private void InitializeComponentPart3()
        {
            SuperToolTip superToolTip21 = new SuperToolTip();
            ToolTipTitleItem toolTipTitleItem68 = new ToolTipTitleItem();
            ToolTipItem toolTipItem53 = new ToolTipItem();
            ToolTipTitleItem toolTipTitleItem69 = new ToolTipTitleItem();
            DataGridViewCellStyle dataGridViewCellStyle72 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle73 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle76 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle77 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle78 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle79 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle80 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle81 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle83 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle84 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle85 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle86 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle87 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle88 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle89 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle90 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle91 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle92 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle93 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle94 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmAtendimento2));
            DataGridViewCellStyle dataGridViewCellStyle95 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle96 = new DataGridViewCellStyle();
            this.btLocalizarItem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarItem.FlatAppearance.BorderSize = 0;
            this.btLocalizarItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarItem.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarItem.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarItem.ImagemClique = null;
            this.btLocalizarItem.ImagemFundo = null;
            this.btLocalizarItem.ImagemInativo = null;
            this.btLocalizarItem.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizarItem.Location = new System.Drawing.Point(437, 27);
            this.btLocalizarItem.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarItem.Name = "btLocalizarItem";
            this.btLocalizarItem.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem68.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem68.Appearance.Options.UseImage = true;
            toolTipTitleItem68.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem68.Text = "Buscar Item...";
            toolTipItem53.LeftIndent = 6;
            toolTipItem53.Text = "Clique aqui para buscar itens com mais detalhes.";
            toolTipTitleItem69.LeftIndent = 6;
            toolTipTitleItem69.Text = "Tecla de atalho: F4";
            superToolTip21.Items.Add(toolTipTitleItem68);
            superToolTip21.Items.Add(toolTipItem53);
            superToolTip21.Items.Add(toolTipTitleItem69);
            this.toolTip.SetSuperTip(this.btLocalizarItem, superToolTip21);
            this.btLocalizarItem.TabIndex = 622;
            this.btLocalizarItem.UseVisualStyleBackColor = false;
            this.btLocalizarItem.Click += new System.EventHandler(this.btLocalizarItem_Click);
            // 
            // lblSubtotal
            // 
            this.toolTip.SetAllowHtmlText(this.lblSubtotal, DevExpress.Utils.DefaultBoolean.Default);
            this.lblSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSubtotal.AutoSize = true;
            this.lblSubtotal.Location = new System.Drawing.Point(633, 11);
            this.lblSubtotal.Name = "lblSubtotal";
            this.lblSubtotal.Size = new System.Drawing.Size(49, 13);
            this.lblSubtotal.TabIndex = 621;
            this.lblSubtotal.Text = "Subtotal:";
            // 
            // txtSubtotal
            // 
            this.txtSubtotal.AceitarEditar = false;
            this.txtSubtotal.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtSubtotal, DevExpress.Utils.DefaultBoolean.Default);
            this.txtSubtotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubtotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtSubtotal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSubtotal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSubtotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSubtotal.CasasDecimais = ((short)(2));
            this.txtSubtotal.EnterToTab = true;
            this.txtSubtotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubtotal.ForeColor = System.Drawing.Color.Black;
            this.txtSubtotal.Location = new System.Drawing.Point(633, 27);
            this.txtSubtotal.Name = "txtSubtotal";
            this.txtSubtotal.Porcentagem = false;
            this.txtSubtotal.Size = new System.Drawing.Size(80, 21);
            this.txtSubtotal.TabIndex = 8;
            this.txtSubtotal.Text = "0,00";
            this.txtSubtotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSubtotal.UserAlterPercent = false;
            this.txtSubtotal.Enter += new System.EventHandler(this.CaixaValores_Enter);
            this.txtSubtotal.Leave += new System.EventHandler(this.txtSubtotal_Leave);
            // 
            // lblDesconto
            // 
            this.toolTip.SetAllowHtmlText(this.lblDesconto, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesconto.AutoSize = true;
            this.lblDesconto.Location = new System.Drawing.Point(721, 11);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Size = new System.Drawing.Size(53, 13);
            this.lblDesconto.TabIndex = 618;
            this.lblDesconto.Text = "Desc. ($):";
            // 
            // txtDesconto
            // 
            this.txtDesconto.AceitarEditar = true;
            this.txtDesconto.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtDesconto, DevExpress.Utils.DefaultBoolean.Default);
            this.txtDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDesconto.CasasDecimais = ((short)(2));
            this.txtDesconto.EnterToTab = true;
            this.txtDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtDesconto.Location = new System.Drawing.Point(721, 27);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Porcentagem = false;
            this.txtDesconto.Size = new System.Drawing.Size(60, 21);
            this.txtDesconto.TabIndex = 9;
            this.txtDesconto.Text = "0,00";
            this.txtDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDesconto.UserAlterPercent = true;
            this.txtDesconto.Enter += new System.EventHandler(this.CaixaValores_Enter);
            this.txtDesconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDesconto_KeyPress);
            this.txtDesconto.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // lblTotal
            // 
            this.toolTip.SetAllowHtmlText(this.lblTotal, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(853, 11);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(56, 13);
            this.lblTotal.TabIndex = 616;
            this.lblTotal.Text = "Total final:";
            // 
            // lblValorUnitario
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorUnitario, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorUnitario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblValorUnitario.AutoSize = true;
            this.lblValorUnitario.Location = new System.Drawing.Point(549, 11);
            this.lblValorUnitario.Name = "lblValorUnitario";
            this.lblValorUnitario.Size = new System.Drawing.Size(71, 13);
            this.lblValorUnitario.TabIndex = 615;
            this.lblValorUnitario.Text = "Valor unitário:";
            // 
            // lblQuantidade
            // 
            this.toolTip.SetAllowHtmlText(this.lblQuantidade, DevExpress.Utils.DefaultBoolean.Default);
            this.lblQuantidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.Location = new System.Drawing.Point(461, 11);
            this.lblQuantidade.Name = "lblQuantidade";
            this.lblQuantidade.Size = new System.Drawing.Size(65, 13);
            this.lblQuantidade.TabIndex = 614;
            this.lblQuantidade.Text = "Quantidade:";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.AceitarEditar = true;
            this.txtQuantidade.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtQuantidade, DevExpress.Utils.DefaultBoolean.Default);
            this.txtQuantidade.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtQuantidade.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQuantidade.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQuantidade.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQuantidade.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQuantidade.CasasDecimais = ((short)(3));
            this.txtQuantidade.EnterToTab = true;
            this.txtQuantidade.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuantidade.ForeColor = System.Drawing.Color.Black;
            this.txtQuantidade.Location = new System.Drawing.Point(461, 27);
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Porcentagem = false;
            this.txtQuantidade.Size = new System.Drawing.Size(80, 21);
            this.txtQuantidade.TabIndex = 6;
            this.txtQuantidade.Text = "1,000";
            this.txtQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuantidade.UserAlterPercent = false;
            this.txtQuantidade.Enter += new System.EventHandler(this.CaixaValores_Enter);
            this.txtQuantidade.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // txtTotal
            // 
            this.txtTotal.AceitarEditar = true;
            this.txtTotal.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtTotal, DevExpress.Utils.DefaultBoolean.Default);
            this.txtTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotal.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotal.CasasDecimais = ((short)(2));
            this.txtTotal.EnterToTab = true;
            this.txtTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotal.ForeColor = System.Drawing.Color.Black;
            this.txtTotal.Location = new System.Drawing.Point(853, 27);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Porcentagem = false;
            this.txtTotal.Size = new System.Drawing.Size(80, 21);
            this.txtTotal.TabIndex = 11;
            this.txtTotal.Text = "0,00";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.UserAlterPercent = false;
            this.txtTotal.Enter += new System.EventHandler(this.CaixaValores_Enter);
            this.txtTotal.Leave += new System.EventHandler(this.CalcularTotais_Leave);
            // 
            // txtValorUnitario
            // 
            this.txtValorUnitario.AceitarEditar = false;
            this.txtValorUnitario.AceitarNegativo = false;
            this.toolTip.SetAllowHtmlText(this.txtValorUnitario, DevExpress.Utils.DefaultBoolean.Default);
            this.txtValorUnitario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValorUnitario.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorUnitario.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorUnitario.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorUnitario.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorUnitario.CasasDecimais = ((short)(2));
            this.txtValorUnitario.EnterToTab = true;
            this.txtValorUnitario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorUnitario.ForeColor = System.Drawing.Color.Black;
            this.txtValorUnitario.Location = new System.Drawing.Point(549, 27);
            this.txtValorUnitario.Name = "txtValorUnitario";
            this.txtValorUnitario.Porcentagem = false;
            this.txtValorUnitario.Size = new System.Drawing.Size(80, 21);
            this.txtValorUnitario.TabIndex = 7;
            this.txtValorUnitario.Text = "0,00";
            this.txtValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorUnitario.UserAlterPercent = false;
            this.txtValorUnitario.TextChanged += new System.EventHandler(this.txtValorUnitario_TextChanged);
            this.txtValorUnitario.Enter += new System.EventHandler(this.CaixaValores_Enter);
            // 
            // lblDescricao
            // 
            this.toolTip.SetAllowHtmlText(this.lblDescricao, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(31, 11);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Size = new System.Drawing.Size(58, 13);
            this.lblDescricao.TabIndex = 610;
            this.lblDescricao.Text = "Descrição:";
            // 
            // dgvItens
            // 
            this.toolTip.SetAllowHtmlText(this.dgvItens, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvItens.AllowUserToAddRows = false;
            this.dgvItens.AllowUserToDeleteRows = false;
            dataGridViewCellStyle72.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle72;
            this.dgvItens.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle73.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle73.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle73.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle73;
            this.dgvItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colAtendnItem,
            this.xcolAtendIDAtendimento,
            this.colAtendIdItem,
            this.colAtendItemCodBarras,
            this.colAtendNCM,
            this.colAtendDescricao,
            this.colAtendidMedida,
            this.colAtendQuantidade,
            this.colAtendValorUnitario,
            this.colAtendSubtotal,
            this.colAtendDesconto,
            this.colAtendAcrescimo,
            this.colAtendTotal,
            this.xcolAtendIdAtendente,
            this.colAtendAtendente,
            this.xcolAtendIdTecnico,
            this.colAtendTecnico,
            this.xcolAtendTipo,
            this.xcolAtendIDCodBarras,
            this.xcolAtendCancelado,
            this.colAtendAtualizacao,
            this.xcolAtendItemIdAuxiliar,
            this.colAtendInfoAdicional,
            this.xcolidDFiscal,
            this.colAtendItemMarca,
            this.xcolEstoque,
            this.colLote,
            this.colFabricacao,
            this.colValidade,
            this.xcolIndustrializado,
            this.colPesoBruto,
            this.colPesoLiquido,
            this.xcolLocalItem});
            this.dgvItens.ContextMenuStrip = this.mnuAtendItens;
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle76.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle76.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle76.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle76.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle76.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle76.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItens.DefaultCellStyle = dataGridViewCellStyle76;
            this.dgvItens.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvItens.Location = new System.Drawing.Point(2, 109);
            this.dgvItens.Name = "dgvItens";
            this.dgvItens.ReadOnly = true;
            dataGridViewCellStyle77.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle77.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle77.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle77.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle77.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle77.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle77.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItens.RowHeadersDefaultCellStyle = dataGridViewCellStyle77;
            this.dgvItens.RowHeadersVisible = false;
            this.dgvItens.RowHeadersWidth = 62;
            dataGridViewCellStyle78.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle78.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle78.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItens.RowsDefaultCellStyle = dataGridViewCellStyle78;
            this.dgvItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItens.Size = new System.Drawing.Size(957, 270);
            this.dgvItens.TabIndex = 5;
            this.dgvItens.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItens_CellDoubleClick);
            this.dgvItens.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvItens_CellFormatting);
            this.dgvItens.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvItens_RowStateChanged);
            this.dgvItens.SelectionChanged += new System.EventHandler(this.dgvItens_SelectionChanged);
            this.dgvItens.DoubleClick += new System.EventHandler(this.dgvItens_DoubleClick);
            this.dgvItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItens_KeyDown);
            // 
            // colAtendnItem
            // 
            this.colAtendnItem.DataPropertyName = "idAtendimentoItem";
            dataGridViewCellStyle79.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAtendnItem.DefaultCellStyle = dataGridViewCellStyle79;
            this.colAtendnItem.HeaderText = "Nº";
            this.colAtendnItem.MinimumWidth = 8;
            this.colAtendnItem.Name = "colAtendnItem";
            this.colAtendnItem.ReadOnly = true;
            this.colAtendnItem.Width = 44;
            // 
            // xcolAtendIDAtendimento
            // 
            this.xcolAtendIDAtendimento.DataPropertyName = "idAtendimento";
            this.xcolAtendIDAtendimento.HeaderText = "idAtendimento";
            this.xcolAtendIDAtendimento.MinimumWidth = 8;
            this.xcolAtendIDAtendimento.Name = "xcolAtendIDAtendimento";
            this.xcolAtendIDAtendimento.ReadOnly = true;
            this.xcolAtendIDAtendimento.Visible = false;
            this.xcolAtendIDAtendimento.Width = 101;
            // 
            // colAtendIdItem
            // 
            this.colAtendIdItem.DataPropertyName = "idItem";
            this.colAtendIdItem.HeaderText = "Código";
            this.colAtendIdItem.MinimumWidth = 8;
            this.colAtendIdItem.Name = "colAtendIdItem";
            this.colAtendIdItem.ReadOnly = true;
            this.colAtendIdItem.Width = 65;
            // 
            // colAtendItemCodBarras
            // 
            this.colAtendItemCodBarras.DataPropertyName = "CodBarras";
            this.colAtendItemCodBarras.HeaderText = "Cód. Barras";
            this.colAtendItemCodBarras.MinimumWidth = 8;
            this.colAtendItemCodBarras.Name = "colAtendItemCodBarras";
            this.colAtendItemCodBarras.ReadOnly = true;
            this.colAtendItemCodBarras.Width = 82;
            // 
            // colAtendNCM
            // 
            this.colAtendNCM.DataPropertyName = "ncm";
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle80.Format = "00000000";
            this.colAtendNCM.DefaultCellStyle = dataGridViewCellStyle80;
            this.colAtendNCM.HeaderText = "NCM/NBS";
            this.colAtendNCM.MinimumWidth = 8;
            this.colAtendNCM.Name = "colAtendNCM";
            this.colAtendNCM.ReadOnly = true;
            this.colAtendNCM.Width = 77;
            // 
            // colAtendDescricao
            // 
            this.colAtendDescricao.DataPropertyName = "descricao";
            this.colAtendDescricao.HeaderText = "Descrição do item";
            this.colAtendDescricao.MinimumWidth = 8;
            this.colAtendDescricao.Name = "colAtendDescricao";
            this.colAtendDescricao.ReadOnly = true;
            this.colAtendDescricao.Width = 88;
            // 
            // colAtendidMedida
            // 
            this.colAtendidMedida.DataPropertyName = "idMedida";
            dataGridViewCellStyle81.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colAtendidMedida.DefaultCellStyle = dataGridViewCellStyle81;
            this.colAtendidMedida.HeaderText = "UM";
            this.colAtendidMedida.MinimumWidth = 8;
            this.colAtendidMedida.Name = "colAtendidMedida";
            this.colAtendidMedida.ReadOnly = true;
            this.colAtendidMedida.Width = 47;
            // 
            // colAtendQuantidade
            // 
            this.colAtendQuantidade.DataPropertyName = "quantidade";
            dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle83.Format = "N3";
            this.colAtendQuantidade.DefaultCellStyle = dataGridViewCellStyle83;
            this.colAtendQuantidade.HeaderText = "Quantidade";
            this.colAtendQuantidade.MinimumWidth = 8;
            this.colAtendQuantidade.Name = "colAtendQuantidade";
            this.colAtendQuantidade.ReadOnly = true;
            this.colAtendQuantidade.Width = 88;
            // 
            // colAtendValorUnitario
            // 
            this.colAtendValorUnitario.DataPropertyName = "ValorUnitario";
            dataGridViewCellStyle84.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle84.Format = "N2";
            this.colAtendValorUnitario.DefaultCellStyle = dataGridViewCellStyle84;
            this.colAtendValorUnitario.HeaderText = "Valor Unitário";
            this.colAtendValorUnitario.MinimumWidth = 8;
            this.colAtendValorUnitario.Name = "colAtendValorUnitario";
            this.colAtendValorUnitario.ReadOnly = true;
            this.colAtendValorUnitario.Width = 88;
            // 
            // colAtendSubtotal
            // 
            this.colAtendSubtotal.DataPropertyName = "Subtotal";
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle85.Format = "N2";
            this.colAtendSubtotal.DefaultCellStyle = dataGridViewCellStyle85;
            this.colAtendSubtotal.HeaderText = "Subtotal";
            this.colAtendSubtotal.MinimumWidth = 8;
            this.colAtendSubtotal.Name = "colAtendSubtotal";
            this.colAtendSubtotal.ReadOnly = true;
            this.colAtendSubtotal.Width = 72;
            // 
            // colAtendDesconto
            // 
            this.colAtendDesconto.DataPropertyName = "Desconto";
            dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle86.Format = "N2";
            dataGridViewCellStyle86.NullValue = null;
            this.colAtendDesconto.DefaultCellStyle = dataGridViewCellStyle86;
            this.colAtendDesconto.HeaderText = "Desconto";
            this.colAtendDesconto.MinimumWidth = 8;
            this.colAtendDesconto.Name = "colAtendDesconto";
            this.colAtendDesconto.ReadOnly = true;
            this.colAtendDesconto.Width = 77;
            // 
            // colAtendAcrescimo
            // 
            this.colAtendAcrescimo.DataPropertyName = "Acrescimo";
            dataGridViewCellStyle87.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle87.Format = "N2";
            this.colAtendAcrescimo.DefaultCellStyle = dataGridViewCellStyle87;
            this.colAtendAcrescimo.HeaderText = "Acréscimo";
            this.colAtendAcrescimo.MinimumWidth = 8;
            this.colAtendAcrescimo.Name = "colAtendAcrescimo";
            this.colAtendAcrescimo.ReadOnly = true;
            this.colAtendAcrescimo.Width = 80;
            // 
            // colAtendTotal
            // 
            this.colAtendTotal.DataPropertyName = "Total";
            dataGridViewCellStyle88.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle88.Format = "N2";
            dataGridViewCellStyle88.NullValue = null;
            this.colAtendTotal.DefaultCellStyle = dataGridViewCellStyle88;
            this.colAtendTotal.HeaderText = "Total";
            this.colAtendTotal.MinimumWidth = 8;
            this.colAtendTotal.Name = "colAtendTotal";
            this.colAtendTotal.ReadOnly = true;
            this.colAtendTotal.Width = 56;
            // 
            // xcolAtendIdAtendente
            // 
            this.xcolAtendIdAtendente.DataPropertyName = "idAtendente";
            this.xcolAtendIdAtendente.HeaderText = "idAtendente";
            this.xcolAtendIdAtendente.MinimumWidth = 8;
            this.xcolAtendIdAtendente.Name = "xcolAtendIdAtendente";
            this.xcolAtendIdAtendente.ReadOnly = true;
            this.xcolAtendIdAtendente.Visible = false;
            this.xcolAtendIdAtendente.Width = 91;
            // 
            // colAtendAtendente
            // 
            this.colAtendAtendente.DataPropertyName = "Atendente";
            this.colAtendAtendente.HeaderText = "Atendente";
            this.colAtendAtendente.MinimumWidth = 8;
            this.colAtendAtendente.Name = "colAtendAtendente";
            this.colAtendAtendente.ReadOnly = true;
            this.colAtendAtendente.Width = 83;
            // 
            // xcolAtendIdTecnico
            // 
            this.xcolAtendIdTecnico.DataPropertyName = "idTecnico";
            this.xcolAtendIdTecnico.HeaderText = "idTecnico";
            this.xcolAtendIdTecnico.MinimumWidth = 8;
            this.xcolAtendIdTecnico.Name = "xcolAtendIdTecnico";
            this.xcolAtendIdTecnico.ReadOnly = true;
            this.xcolAtendIdTecnico.Visible = false;
            this.xcolAtendIdTecnico.Width = 76;
            // 
            // colAtendTecnico
            // 
            this.colAtendTecnico.DataPropertyName = "Tecnico";
            this.colAtendTecnico.HeaderText = "Técnico";
            this.colAtendTecnico.MinimumWidth = 8;
            this.colAtendTecnico.Name = "colAtendTecnico";
            this.colAtendTecnico.ReadOnly = true;
            this.colAtendTecnico.Width = 68;
            // 
            // xcolAtendTipo
            // 
            this.xcolAtendTipo.DataPropertyName = "Tipo";
            this.xcolAtendTipo.HeaderText = "Tipo";
            this.xcolAtendTipo.MinimumWidth = 8;
            this.xcolAtendTipo.Name = "xcolAtendTipo";
            this.xcolAtendTipo.ReadOnly = true;
            this.xcolAtendTipo.Visible = false;
            this.xcolAtendTipo.Width = 52;
            // 
            // xcolAtendIDCodBarras
            // 
            this.xcolAtendIDCodBarras.DataPropertyName = "idCodBarras";
            this.xcolAtendIDCodBarras.HeaderText = "idCodBarras";
            this.xcolAtendIDCodBarras.MinimumWidth = 8;
            this.xcolAtendIDCodBarras.Name = "xcolAtendIDCodBarras";
            this.xcolAtendIDCodBarras.ReadOnly = true;
            this.xcolAtendIDCodBarras.Visible = false;
            this.xcolAtendIDCodBarras.Width = 90;
            // 
            // xcolAtendCancelado
            // 
            this.xcolAtendCancelado.DataPropertyName = "Cancelado";
            this.xcolAtendCancelado.HeaderText = "C";
            this.xcolAtendCancelado.MinimumWidth = 8;
            this.xcolAtendCancelado.Name = "xcolAtendCancelado";
            this.xcolAtendCancelado.ReadOnly = true;
            this.xcolAtendCancelado.Visible = false;
            this.xcolAtendCancelado.Width = 20;
            // 
            // colAtendAtualizacao
            // 
            this.colAtendAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle89.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle89.Format = "G";
            dataGridViewCellStyle89.NullValue = null;
            this.colAtendAtualizacao.DefaultCellStyle = dataGridViewCellStyle89;
            this.colAtendAtualizacao.HeaderText = "Data do lançamento";
            this.colAtendAtualizacao.MinimumWidth = 8;
            this.colAtendAtualizacao.Name = "colAtendAtualizacao";
            this.colAtendAtualizacao.ReadOnly = true;
            this.colAtendAtualizacao.Width = 117;
            // 
            // xcolAtendItemIdAuxiliar
            // 
            this.xcolAtendItemIdAuxiliar.DataPropertyName = "idAuxiliar";
            this.xcolAtendItemIdAuxiliar.HeaderText = "idAuxiliar";
            this.xcolAtendItemIdAuxiliar.MinimumWidth = 8;
            this.xcolAtendItemIdAuxiliar.Name = "xcolAtendItemIdAuxiliar";
            this.xcolAtendItemIdAuxiliar.ReadOnly = true;
            this.xcolAtendItemIdAuxiliar.Visible = false;
            this.xcolAtendItemIdAuxiliar.Width = 75;
            // 
            // colAtendInfoAdicional
            // 
            this.colAtendInfoAdicional.DataPropertyName = "InfoAdicional";
            this.colAtendInfoAdicional.HeaderText = "Informações adicionais";
            this.colAtendInfoAdicional.MinimumWidth = 8;
            this.colAtendInfoAdicional.Name = "colAtendInfoAdicional";
            this.colAtendInfoAdicional.ReadOnly = true;
            this.colAtendInfoAdicional.Width = 129;
            // 
            // xcolidDFiscal
            // 
            this.xcolidDFiscal.DataPropertyName = "idDFiscal";
            this.xcolidDFiscal.HeaderText = "idDFiscal";
            this.xcolidDFiscal.MinimumWidth = 8;
            this.xcolidDFiscal.Name = "xcolidDFiscal";
            this.xcolidDFiscal.ReadOnly = true;
            this.xcolidDFiscal.Visible = false;
            this.xcolidDFiscal.Width = 73;
            // 
            // colAtendItemMarca
            // 
            this.colAtendItemMarca.DataPropertyName = "Marca";
            this.colAtendItemMarca.HeaderText = "Marca";
            this.colAtendItemMarca.MinimumWidth = 8;
            this.colAtendItemMarca.Name = "colAtendItemMarca";
            this.colAtendItemMarca.ReadOnly = true;
            this.colAtendItemMarca.Width = 61;
            // 
            // xcolEstoque
            // 
            this.xcolEstoque.DataPropertyName = "Estoque";
            this.xcolEstoque.HeaderText = "Estoque";
            this.xcolEstoque.MinimumWidth = 8;
            this.xcolEstoque.Name = "xcolEstoque";
            this.xcolEstoque.ReadOnly = true;
            this.xcolEstoque.Visible = false;
            this.xcolEstoque.Width = 71;
            // 
            // colLote
            // 
            this.colLote.DataPropertyName = "Lote";
            dataGridViewCellStyle90.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colLote.DefaultCellStyle = dataGridViewCellStyle90;
            this.colLote.HeaderText = "Lote";
            this.colLote.MinimumWidth = 8;
            this.colLote.Name = "colLote";
            this.colLote.ReadOnly = true;
            this.colLote.Width = 53;
            // 
            // colFabricacao
            // 
            this.colFabricacao.DataPropertyName = "Fabricacao";
            dataGridViewCellStyle91.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle91.Format = "d";
            this.colFabricacao.DefaultCellStyle = dataGridViewCellStyle91;
            this.colFabricacao.HeaderText = "Fabricação";
            this.colFabricacao.MinimumWidth = 8;
            this.colFabricacao.Name = "colFabricacao";
            this.colFabricacao.ReadOnly = true;
            this.colFabricacao.Width = 84;
            // 
            // colValidade
            // 
            this.colValidade.DataPropertyName = "Validade";
            dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle92.Format = "d";
            this.colValidade.DefaultCellStyle = dataGridViewCellStyle92;
            this.colValidade.HeaderText = "Validade";
            this.colValidade.MinimumWidth = 8;
            this.colValidade.Name = "colValidade";
            this.colValidade.ReadOnly = true;
            this.colValidade.Width = 72;
            // 
            // xcolIndustrializado
            // 
            this.xcolIndustrializado.DataPropertyName = "xIndustrializado";
            this.xcolIndustrializado.HeaderText = "Industrializado";
            this.xcolIndustrializado.MinimumWidth = 8;
            this.xcolIndustrializado.Name = "xcolIndustrializado";
            this.xcolIndustrializado.ReadOnly = true;
            this.xcolIndustrializado.Visible = false;
            this.xcolIndustrializado.Width = 83;
            // 
            // colPesoBruto
            // 
            this.colPesoBruto.DataPropertyName = "PesoBruto";
            dataGridViewCellStyle93.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle93.Format = "N3";
            this.colPesoBruto.DefaultCellStyle = dataGridViewCellStyle93;
            this.colPesoBruto.HeaderText = "Peso bruto";
            this.colPesoBruto.MinimumWidth = 8;
            this.colPesoBruto.Name = "colPesoBruto";
            this.colPesoBruto.ReadOnly = true;
            this.colPesoBruto.Width = 78;
            // 
            // colPesoLiquido
            // 
            this.colPesoLiquido.DataPropertyName = "PesoLiquido";
            dataGridViewCellStyle94.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle94.Format = "N3";
            this.colPesoLiquido.DefaultCellStyle = dataGridViewCellStyle94;
            this.colPesoLiquido.HeaderText = "Peso líquido";
            this.colPesoLiquido.MinimumWidth = 8;
            this.colPesoLiquido.Name = "colPesoLiquido";
            this.colPesoLiquido.ReadOnly = true;
            this.colPesoLiquido.Width = 81;
            // 
            // xcolLocalItem
            // 
            this.xcolLocalItem.DataPropertyName = "LocalItem";
            this.xcolLocalItem.HeaderText = "Local do item";
            this.xcolLocalItem.MinimumWidth = 8;
            this.xcolLocalItem.Name = "xcolLocalItem";
            this.xcolLocalItem.ReadOnly = true;
            this.xcolLocalItem.Visible = false;
            this.xcolLocalItem.Width = 69;
            // 
            // mnuAtendItens
            // 
            this.toolTip.SetAllowHtmlText(this.mnuAtendItens, DevExpress.Utils.DefaultBoolean.Default);
            this.mnuAtendItens.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.mnuAtendItens.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAtendItensGerenciarColunas,
            this.mnuCadastrarItem,
            this.toolStripSeparator5,
            this.mnuEditarItens});
            this.mnuAtendItens.Name = "mnuAtendItens";
            this.mnuAtendItens.Size = new System.Drawing.Size(185, 76);
            // 
            // mnuAtendItensGerenciarColunas
            // 
            this.mnuAtendItensGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuAtendItensGerenciarColunas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAtendItensGerenciarColunas.Name = "mnuAtendItensGerenciarColunas";
            this.mnuAtendItensGerenciarColunas.Size = new System.Drawing.Size(184, 22);
            this.mnuAtendItensGerenciarColunas.Text = "Gerenciar colunas...";
            this.mnuAtendItensGerenciarColunas.Click += new System.EventHandler(this.mnuAtendItensGerenciarColunas_Click);
            // 
            // mnuCadastrarItem
            // 
            this.mnuCadastrarItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.mnuCadastrarItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuCadastrarItem.Name = "mnuCadastrarItem";
            this.mnuCadastrarItem.Size = new System.Drawing.Size(184, 22);
            this.mnuCadastrarItem.Text = "Cadastrar este item...";
            this.mnuCadastrarItem.Click += new System.EventHandler(this.mnuCadastrarItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(181, 6);
            // 
            // mnuEditarItens
            // 
            this.mnuEditarItens.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.mnuEditarItens.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuEditarItens.Name = "mnuEditarItens";
            this.mnuEditarItens.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Control)));
            this.mnuEditarItens.Size = new System.Drawing.Size(184, 22);
            this.mnuEditarItens.Text = "Editar itens...";
            this.mnuEditarItens.Click += new System.EventHandler(this.mnuEditarItens_Click);
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl8.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(2, 380);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl8.Size = new System.Drawing.Size(955, 5);
            this.labelControl8.TabIndex = 636;
            // 
            // pnBotoesItens
            // 
            this.toolTip.SetAllowHtmlText(this.pnBotoesItens, DevExpress.Utils.DefaultBoolean.Default);
            this.pnBotoesItens.Controls.Add(this.label24);
            this.pnBotoesItens.Controls.Add(this.lblPesoBruto);
            this.pnBotoesItens.Controls.Add(this.labelControl7);
            this.pnBotoesItens.Controls.Add(this.label29);
            this.pnBotoesItens.Controls.Add(this.lblPesoLiquido);
            this.pnBotoesItens.Controls.Add(this.labelControl9);
            this.pnBotoesItens.Controls.Add(this.btAlterarItem);
            this.pnBotoesItens.Controls.Add(this.label26);
            this.pnBotoesItens.Controls.Add(this.lblValorProdutos);
            this.pnBotoesItens.Controls.Add(this.labelControl5);
            this.pnBotoesItens.Controls.Add(this.label7);
            this.pnBotoesItens.Controls.Add(this.lblValorServicos);
            this.pnBotoesItens.Controls.Add(this.btItemExcluir);
            this.pnBotoesItens.Controls.Add(this.btItemNovo);
            this.pnBotoesItens.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoesItens.Location = new System.Drawing.Point(2, 385);
            this.pnBotoesItens.Name = "pnBotoesItens";
            this.pnBotoesItens.Padding = new System.Windows.Forms.Padding(4);
            this.pnBotoesItens.Size = new System.Drawing.Size(955, 31);
            this.pnBotoesItens.TabIndex = 635;
            // 
            // label24
            // 
            this.toolTip.SetAllowHtmlText(this.label24, DevExpress.Utils.DefaultBoolean.Default);
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Dock = System.Windows.Forms.DockStyle.Right;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label24.Location = new System.Drawing.Point(512, 4);
            this.label24.Name = "label24";
            this.label24.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label24.Size = new System.Drawing.Size(67, 23);
            this.label24.TabIndex = 664;
            this.label24.Text = "Peso bruto:";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPesoBruto
            // 
            this.toolTip.SetAllowHtmlText(this.lblPesoBruto, DevExpress.Utils.DefaultBoolean.Default);
            this.lblPesoBruto.AutoSize = true;
            this.lblPesoBruto.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoBruto.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPesoBruto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPesoBruto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblPesoBruto.Location = new System.Drawing.Point(579, 4);
            this.lblPesoBruto.Name = "lblPesoBruto";
            this.lblPesoBruto.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblPesoBruto.Size = new System.Drawing.Size(38, 23);
            this.lblPesoBruto.TabIndex = 665;
            this.lblPesoBruto.Text = "0,000";
            this.lblPesoBruto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl7.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(617, 4);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(16, 23);
            this.labelControl7.TabIndex = 663;
            // 
            // label29
            // 
            this.toolTip.SetAllowHtmlText(this.label29, DevExpress.Utils.DefaultBoolean.Default);
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Dock = System.Windows.Forms.DockStyle.Right;
            this.label29.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label29.Location = new System.Drawing.Point(633, 4);
            this.label29.Name = "label29";
            this.label29.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label29.Size = new System.Drawing.Size(75, 23);
            this.label29.TabIndex = 667;
            this.label29.Text = "Peso líquido:";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPesoLiquido
            // 
            this.toolTip.SetAllowHtmlText(this.lblPesoLiquido, DevExpress.Utils.DefaultBoolean.Default);
            this.lblPesoLiquido.AutoSize = true;
            this.lblPesoLiquido.BackColor = System.Drawing.Color.Transparent;
            this.lblPesoLiquido.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPesoLiquido.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPesoLiquido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblPesoLiquido.Location = new System.Drawing.Point(708, 4);
            this.lblPesoLiquido.Name = "lblPesoLiquido";
            this.lblPesoLiquido.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblPesoLiquido.Size = new System.Drawing.Size(38, 23);
            this.lblPesoLiquido.TabIndex = 668;
            this.lblPesoLiquido.Text = "0,000";
            this.lblPesoLiquido.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl9.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl9.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(746, 4);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(16, 23);
            this.labelControl9.TabIndex = 666;
            this.labelControl9.Visible = false;
            // 
            // btAlterarItem
            // 
            this.btAlterarItem.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.btAlterarItem.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btAlterarItem.Location = new System.Drawing.Point(200, 4);
            this.btAlterarItem.Name = "btAlterarItem";
            this.btAlterarItem.Size = new System.Drawing.Size(92, 23);
            this.btAlterarItem.TabIndex = 654;
            this.btAlterarItem.Text = "&Alterar item";
            this.btAlterarItem.Visible = false;
            this.btAlterarItem.Click += new System.EventHandler(this.btAlterarItem_Click);
            // 
            // label26
            // 
            this.toolTip.SetAllowHtmlText(this.label26, DevExpress.Utils.DefaultBoolean.Default);
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Dock = System.Windows.Forms.DockStyle.Right;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label26.Location = new System.Drawing.Point(762, 4);
            this.label26.Name = "label26";
            this.label26.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label26.Size = new System.Drawing.Size(58, 23);
            this.label26.TabIndex = 652;
            this.label26.Text = "Produtos:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorProdutos
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorProdutos, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorProdutos.AutoSize = true;
            this.lblValorProdutos.BackColor = System.Drawing.Color.Transparent;
            this.lblValorProdutos.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorProdutos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorProdutos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValorProdutos.Location = new System.Drawing.Point(820, 4);
            this.lblValorProdutos.Name = "lblValorProdutos";
            this.lblValorProdutos.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorProdutos.Size = new System.Drawing.Size(31, 23);
            this.lblValorProdutos.TabIndex = 653;
            this.lblValorProdutos.Text = "0,00";
            this.lblValorProdutos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.LineLocation = DevExpress.XtraEditors.LineLocation.Bottom;
            this.labelControl5.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(851, 4);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(16, 23);
            this.labelControl5.TabIndex = 651;
            // 
            // label7
            // 
            this.toolTip.SetAllowHtmlText(this.label7, DevExpress.Utils.DefaultBoolean.Default);
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Dock = System.Windows.Forms.DockStyle.Right;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(867, 4);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label7.Size = new System.Drawing.Size(53, 23);
            this.label7.TabIndex = 649;
            this.label7.Text = "Serviços:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorServicos
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorServicos, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorServicos.AutoSize = true;
            this.lblValorServicos.BackColor = System.Drawing.Color.Transparent;
            this.lblValorServicos.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorServicos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorServicos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValorServicos.Location = new System.Drawing.Point(920, 4);
            this.lblValorServicos.Name = "lblValorServicos";
            this.lblValorServicos.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorServicos.Size = new System.Drawing.Size(31, 23);
            this.lblValorServicos.TabIndex = 650;
            this.lblValorServicos.Text = "0,00";
            this.lblValorServicos.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btItemExcluir
            // 
            this.btItemExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btItemExcluir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btItemExcluir.Location = new System.Drawing.Point(102, 4);
            this.btItemExcluir.Name = "btItemExcluir";
            this.btItemExcluir.Size = new System.Drawing.Size(92, 23);
            this.btItemExcluir.TabIndex = 2;
            this.btItemExcluir.Text = "&Excluir item";
            this.btItemExcluir.Click += new System.EventHandler(this.btItemExcluir_Click);
            // 
            // btItemNovo
            // 
            this.btItemNovo.Dock = System.Windows.Forms.DockStyle.Left;
            this.btItemNovo.Image = global::GENOMA.UserInterface.Properties.Resources.table_add1;
            this.btItemNovo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btItemNovo.Location = new System.Drawing.Point(4, 4);
            this.btItemNovo.Name = "btItemNovo";
            this.btItemNovo.Size = new System.Drawing.Size(92, 23);
            this.btItemNovo.TabIndex = 0;
            this.btItemNovo.Text = "No&vo item";
            this.btItemNovo.Click += new System.EventHandler(this.btItemNovo_Click);
            // 
            // tpItensConsumo
            // 
            this.tpItensConsumo.Controls.Add(this.label31);
            this.tpItensConsumo.Controls.Add(this.pnLancaItensConsumo);
            this.tpItensConsumo.Controls.Add(this.dgvItensConsumo);
            this.tpItensConsumo.Controls.Add(this.labelControl10);
            this.tpItensConsumo.Controls.Add(this.panel11);
            this.tpItensConsumo.Name = "tpItensConsumo";
            this.tpItensConsumo.Padding = new System.Windows.Forms.Padding(2);
            this.tpItensConsumo.PageVisible = false;
            this.tpItensConsumo.Size = new System.Drawing.Size(959, 418);
            this.tpItensConsumo.Text = "Itens utilizados nos serviços";
            // 
            // label31
            // 
            this.toolTip.SetAllowHtmlText(this.label31, DevExpress.Utils.DefaultBoolean.Default);
            this.label31.Dock = System.Windows.Forms.DockStyle.Top;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.DimGray;
            this.label31.Location = new System.Drawing.Point(2, 2);
            this.label31.Name = "label31";
            this.label31.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.label31.Size = new System.Drawing.Size(955, 44);
            this.label31.TabIndex = 644;
            this.label31.Text = resources.GetString("label31.Text");
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnLancaItensConsumo
            // 
            this.toolTip.SetAllowHtmlText(this.pnLancaItensConsumo, DevExpress.Utils.DefaultBoolean.Default);
            this.pnLancaItensConsumo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnLancaItensConsumo.BackColor = System.Drawing.Color.MistyRose;
            this.pnLancaItensConsumo.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.pnLancaItensConsumo.BorderColor = System.Drawing.Color.LightCoral;
            this.pnLancaItensConsumo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnLancaItensConsumo.Controls.Add(this.dgvRelatSelItensConsumo);
            this.pnLancaItensConsumo.Controls.Add(this.txtDescricaoConsumo);
            this.pnLancaItensConsumo.Controls.Add(this.btAdicionarConsumo);
            this.pnLancaItensConsumo.Controls.Add(this.label39);
            this.pnLancaItensConsumo.Controls.Add(this.txtQuantidadeConsumo);
            this.pnLancaItensConsumo.Controls.Add(this.label40);
            this.pnLancaItensConsumo.Curvature = 4;
            this.pnLancaItensConsumo.GradientMode = zFerramentas.LinearGradientMode.FromTop;
            this.pnLancaItensConsumo.Location = new System.Drawing.Point(10, 49);
            this.pnLancaItensConsumo.Name = "pnLancaItensConsumo";
            this.pnLancaItensConsumo.Padding = new System.Windows.Forms.Padding(5);
            this.pnLancaItensConsumo.Size = new System.Drawing.Size(946, 54);
            this.pnLancaItensConsumo.TabIndex = 5;
            this.pnLancaItensConsumo.TextPanel = null;
            // 
            // dgvRelatSelItensConsumo
            // 
            this.toolTip.SetAllowHtmlText(this.dgvRelatSelItensConsumo, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvRelatSelItensConsumo.AllowUserToAddRows = false;
            this.dgvRelatSelItensConsumo.AllowUserToDeleteRows = false;
            dataGridViewCellStyle95.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle95.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle95.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle95.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle95.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatSelItensConsumo.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle95;
            this.dgvRelatSelItensConsumo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvRelatSelItensConsumo.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatSelItensConsumo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle96.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle96.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle96.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle96.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatSelItensConsumo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle96;
            this.dgvRelatSelItensConsumo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        }
    }
}
