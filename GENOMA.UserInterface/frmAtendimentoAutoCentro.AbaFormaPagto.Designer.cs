using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmAtendimentoAutoCentro
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAtendimentoAutoCentro));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new System.Windows.Forms.DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvFormaPagtoPrazo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFormaPagtoPrazo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFormaPagtoPrazoImagem,
            this.colFormaPagtoPrazoDescricao,
            this.colFormaPagtoPrazoValor,
            this.colFormaPagtoPrazoQtdParcela,
            this.colFormaPagtoPrazoValorParcela,
            this.colFormaPagtoPrazoObs});
            dataGridViewCellStyle73.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle73.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle73.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle73.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle73.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle73.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle73.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormaPagtoPrazo.DefaultCellStyle = dataGridViewCellStyle73;
            this.dgvFormaPagtoPrazo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFormaPagtoPrazo.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvFormaPagtoPrazo.Location = new System.Drawing.Point(2, 22);
            this.dgvFormaPagtoPrazo.Name = "dgvFormaPagtoPrazo";
            this.dgvFormaPagtoPrazo.RowHeadersVisible = false;
            this.dgvFormaPagtoPrazo.RowHeadersWidth = 62;
            dataGridViewCellStyle74.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle74.SelectionForeColor = System.Drawing.Color.White;
            this.dgvFormaPagtoPrazo.RowsDefaultCellStyle = dataGridViewCellStyle74;
            this.dgvFormaPagtoPrazo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFormaPagtoPrazo.Size = new System.Drawing.Size(941, 234);
            this.dgvFormaPagtoPrazo.TabIndex = 19;
            this.dgvFormaPagtoPrazo.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormaPagtoPrazo_CellEndEdit);
            this.dgvFormaPagtoPrazo.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvFormaPagtoPrazo_CellValidating);
            this.dgvFormaPagtoPrazo.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvFormaPagtoPrazo_EditingControlShowing);
            // 
            // colFormaPagtoPrazoImagem
            // 
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle53.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle53.NullValue = null;
            this.colFormaPagtoPrazoImagem.DefaultCellStyle = dataGridViewCellStyle53;
            this.colFormaPagtoPrazoImagem.HeaderText = "";
            this.colFormaPagtoPrazoImagem.MinimumWidth = 8;
            this.colFormaPagtoPrazoImagem.Name = "colFormaPagtoPrazoImagem";
            this.colFormaPagtoPrazoImagem.ReadOnly = true;
            this.colFormaPagtoPrazoImagem.Width = 22;
            // 
            // colFormaPagtoPrazoDescricao
            // 
            dataGridViewCellStyle54.BackColor = System.Drawing.Color.Gainsboro;
            this.colFormaPagtoPrazoDescricao.DefaultCellStyle = dataGridViewCellStyle54;
            this.colFormaPagtoPrazoDescricao.HeaderText = "Descrição";
            this.colFormaPagtoPrazoDescricao.MinimumWidth = 8;
            this.colFormaPagtoPrazoDescricao.Name = "colFormaPagtoPrazoDescricao";
            this.colFormaPagtoPrazoDescricao.ReadOnly = true;
            this.colFormaPagtoPrazoDescricao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormaPagtoPrazoDescricao.Width = 120;
            // 
            // colFormaPagtoPrazoValor
            // 
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle55.Format = "N2";
            this.colFormaPagtoPrazoValor.DefaultCellStyle = dataGridViewCellStyle55;
            this.colFormaPagtoPrazoValor.HeaderText = "Valor";
            this.colFormaPagtoPrazoValor.MinimumWidth = 8;
            this.colFormaPagtoPrazoValor.Name = "colFormaPagtoPrazoValor";
            this.colFormaPagtoPrazoValor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormaPagtoPrazoValor.Width = 150;
            // 
            // colFormaPagtoPrazoQtdParcela
            // 
            dataGridViewCellStyle56.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colFormaPagtoPrazoQtdParcela.DefaultCellStyle = dataGridViewCellStyle56;
            this.colFormaPagtoPrazoQtdParcela.HeaderText = "Qtd. Parcelas";
            this.colFormaPagtoPrazoQtdParcela.MaxInputLength = 25;
            this.colFormaPagtoPrazoQtdParcela.MinimumWidth = 8;
            this.colFormaPagtoPrazoQtdParcela.Name = "colFormaPagtoPrazoQtdParcela";
            this.colFormaPagtoPrazoQtdParcela.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormaPagtoPrazoQtdParcela.Width = 60;
            // 
            // colFormaPagtoPrazoValorParcela
            // 
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle57.Format = "N2";
            this.colFormaPagtoPrazoValorParcela.DefaultCellStyle = dataGridViewCellStyle57;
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
            this.panel5.Size = new System.Drawing.Size(945, 4);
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
            this.gpFormaPagtoVista.Size = new System.Drawing.Size(945, 124);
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
            this.btLiberarFormaPagtoVista.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLiberarFormaPagtoVista.ForeColor = System.Drawing.Color.Navy;
            this.btLiberarFormaPagtoVista.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btLiberarFormaPagtoVista.ImagemClique = null;
            this.btLiberarFormaPagtoVista.ImagemFundo = null;
            this.btLiberarFormaPagtoVista.ImagemInativo = null;
            this.btLiberarFormaPagtoVista.ImagemMouse = null;
            this.btLiberarFormaPagtoVista.Location = new System.Drawing.Point(925, 1);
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
            dataGridViewCellStyle75.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle75.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle75.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle75.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle75.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFormaPagtoVista.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle75;
            this.dgvFormaPagtoVista.ColumnHeadersHeight = 36;
            this.dgvFormaPagtoVista.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFormaPagtoVista.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFormaPagtoVistaImagem,
            this.colFormaPagtoVistaDescricao,
            this.colFormaPagtoVistaValor,
            this.colFormaPagtoVistaObs});
            dataGridViewCellStyle76.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle76.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle76.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle76.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle76.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle76.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle76.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFormaPagtoVista.DefaultCellStyle = dataGridViewCellStyle76;
            this.dgvFormaPagtoVista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFormaPagtoVista.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvFormaPagtoVista.Location = new System.Drawing.Point(2, 22);
            this.dgvFormaPagtoVista.Name = "dgvFormaPagtoVista";
            this.dgvFormaPagtoVista.RowHeadersVisible = false;
            this.dgvFormaPagtoVista.RowHeadersWidth = 62;
            dataGridViewCellStyle77.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle77.SelectionForeColor = System.Drawing.Color.White;
            this.dgvFormaPagtoVista.RowsDefaultCellStyle = dataGridViewCellStyle77;
            this.dgvFormaPagtoVista.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvFormaPagtoVista.ShowRowErrors = false;
            this.dgvFormaPagtoVista.Size = new System.Drawing.Size(941, 100);
            this.dgvFormaPagtoVista.TabIndex = 20;
            this.dgvFormaPagtoVista.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFormaPagtoVista_CellEndEdit);
            this.dgvFormaPagtoVista.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvFormaPagtoVista_CellValidating);
            this.dgvFormaPagtoVista.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvFormaPagtoVista_EditingControlShowing);
            // 
            // colFormaPagtoVistaImagem
            // 
            dataGridViewCellStyle78.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle78.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle78.NullValue = null;
            this.colFormaPagtoVistaImagem.DefaultCellStyle = dataGridViewCellStyle78;
            this.colFormaPagtoVistaImagem.HeaderText = "";
            this.colFormaPagtoVistaImagem.MinimumWidth = 8;
            this.colFormaPagtoVistaImagem.Name = "colFormaPagtoVistaImagem";
            this.colFormaPagtoVistaImagem.ReadOnly = true;
            this.colFormaPagtoVistaImagem.Width = 22;
            // 
            // colFormaPagtoVistaDescricao
            // 
            dataGridViewCellStyle79.BackColor = System.Drawing.Color.Gainsboro;
            this.colFormaPagtoVistaDescricao.DefaultCellStyle = dataGridViewCellStyle79;
            this.colFormaPagtoVistaDescricao.HeaderText = "Descrição";
            this.colFormaPagtoVistaDescricao.MinimumWidth = 8;
            this.colFormaPagtoVistaDescricao.Name = "colFormaPagtoVistaDescricao";
            this.colFormaPagtoVistaDescricao.ReadOnly = true;
            this.colFormaPagtoVistaDescricao.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colFormaPagtoVistaDescricao.Width = 120;
            // 
            // colFormaPagtoVistaValor
            // 
            dataGridViewCellStyle80.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle80.Format = "N2";
            this.colFormaPagtoVistaValor.DefaultCellStyle = dataGridViewCellStyle80;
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
            this.tpInfoInterna.Size = new System.Drawing.Size(971, 412);
            this.tpInfoInterna.Text = "Informações internas/Anotações";
            this.tpInfoInterna.Resize += new System.EventHandler(this.tpInfoInterna_Resize);
            // 
            // gpAnotacoes
            // 
            this.toolTip.SetAllowHtmlText(this.gpAnotacoes, DevExpress.Utils.DefaultBoolean.Default);
            this.gpAnotacoes.Controls.Add(this.txtAnotacoes);
            this.gpAnotacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpAnotacoes.Location = new System.Drawing.Point(488, 16);
            this.gpAnotacoes.Name = "gpAnotacoes";
            this.gpAnotacoes.Size = new System.Drawing.Size(467, 380);
            this.gpAnotacoes.TabIndex = 644;
            this.gpAnotacoes.Text = "Anotações:";
            // 
            // txtAnotacoes
            // 
            this.txtAnotacoes.AceitarEditar = true;
            this.txtAnotacoes.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtAnotacoes, DevExpress.Utils.DefaultBoolean.Default);
            this.txtAnotacoes.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAnotacoes.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAnotacoes.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAnotacoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAnotacoes.DisableCaret = false;
            this.txtAnotacoes.DisableSelection = false;
            this.txtAnotacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAnotacoes.EnterToTab = false;
            this.txtAnotacoes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAnotacoes.Location = new System.Drawing.Point(2, 22);
            this.txtAnotacoes.MaxLength = 3500;
            this.txtAnotacoes.Multiline = true;
            this.txtAnotacoes.Name = "txtAnotacoes";
            this.txtAnotacoes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAnotacoes.Size = new System.Drawing.Size(463, 356);
            this.txtAnotacoes.TabIndex = 21;
            // 
            // Divisor1
            // 
            this.toolTip.SetAllowHtmlText(this.Divisor1, DevExpress.Utils.DefaultBoolean.Default);
            this.Divisor1.Appearance.BackColor = System.Drawing.Color.White;
            this.Divisor1.Appearance.Options.UseBackColor = true;
            this.Divisor1.Location = new System.Drawing.Point(483, 16);
            this.Divisor1.Name = "Divisor1";
            this.Divisor1.Size = new System.Drawing.Size(5, 380);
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
            this.gpInfoInternas.Size = new System.Drawing.Size(467, 380);
            this.gpInfoInternas.TabIndex = 643;
            this.gpInfoInternas.Text = "Informações internas que não serão impressas para o Destinatário:";
            // 
            // txtInfoInterna
            // 
            this.txtInfoInterna.AceitarEditar = true;
            this.txtInfoInterna.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtInfoInterna, DevExpress.Utils.DefaultBoolean.Default);
            this.txtInfoInterna.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInfoInterna.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtInfoInterna.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfoInterna.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfoInterna.DisableCaret = false;
            this.txtInfoInterna.DisableSelection = false;
            this.txtInfoInterna.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfoInterna.EnterToTab = false;
            this.txtInfoInterna.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoInterna.Location = new System.Drawing.Point(2, 22);
            this.txtInfoInterna.MaxLength = 3500;
            this.txtInfoInterna.Multiline = true;
            this.txtInfoInterna.Name = "txtInfoInterna";
            this.txtInfoInterna.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfoInterna.Size = new System.Drawing.Size(463, 356);
            this.txtInfoInterna.TabIndex = 21;
            // 
            // tpCondicional
            // 
            this.tpCondicional.Controls.Add(this.groupControl3);
            this.tpCondicional.Controls.Add(this.panel6);
            this.tpCondicional.Name = "tpCondicional";
            this.tpCondicional.Padding = new System.Windows.Forms.Padding(16);
            this.tpCondicional.PageVisible = false;
            this.tpCondicional.Size = new System.Drawing.Size(971, 412);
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
            this.groupControl3.Size = new System.Drawing.Size(939, 314);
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
            this.btSugerirMensagem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSugerirMensagem.ForeColor = System.Drawing.Color.Navy;
            this.btSugerirMensagem.Image = global::GENOMA.UserInterface.Properties.Resources.Alert_02;
            this.btSugerirMensagem.ImagemClique = null;
            this.btSugerirMensagem.ImagemFundo = null;
            this.btSugerirMensagem.ImagemInativo = null;
            this.btSugerirMensagem.ImagemMouse = null;
            this.btSugerirMensagem.Location = new System.Drawing.Point(916, 1);
            this.btSugerirMensagem.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btSugerirMensagem.Name = "btSugerirMensagem";
            this.btSugerirMensagem.Size = new System.Drawing.Size(21, 21);
            toolTipItem3.Text = "Sugerir mensagem.";
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btSugerirMensagem, superToolTip3);
            this.btSugerirMensagem.TabIndex = 638;
            this.btSugerirMensagem.UseVisualStyleBackColor = false;
            this.btSugerirMensagem.Click += new System.EventHandler(this.btSugerirMensagem_Click);
            // 
            // txtCondicionalObs
            // 
            this.txtCondicionalObs.AceitarEditar = true;
            this.txtCondicionalObs.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtCondicionalObs, DevExpress.Utils.DefaultBoolean.Default);
            this.txtCondicionalObs.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCondicionalObs.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCondicionalObs.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCondicionalObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCondicionalObs.DisableCaret = false;
            this.txtCondicionalObs.DisableSelection = false;
            this.txtCondicionalObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCondicionalObs.EnterToTab = false;
            this.txtCondicionalObs.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCondicionalObs.Location = new System.Drawing.Point(2, 22);
            this.txtCondicionalObs.MaxLength = 1200;
            this.txtCondicionalObs.Multiline = true;
            this.txtCondicionalObs.Name = "txtCondicionalObs";
            this.txtCondicionalObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtCondicionalObs.Size = new System.Drawing.Size(935, 290);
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
            this.panel6.Size = new System.Drawing.Size(939, 66);
            this.panel6.TabIndex = 645;
            // 
            // label4
            // 
            this.toolTip.SetAllowHtmlText(this.label4, DevExpress.Utils.DefaultBoolean.Default);
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(837, 60);
            this.label4.TabIndex = 643;
            this.label4.Text = "As informações nesta guia servem apenas para controle da condicional.\r\nInforme a " +
    "data em que o cliente deverá devolver os itens selecionados.\r\nO sistema irá emit" +
    "ir um lembrete nesta data.";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelControl2
            // 
            this.toolTip.SetAllowHtmlText(this.panelControl2, DevExpress.Utils.DefaultBoolean.Default);
            this.panelControl2.Controls.Add(this.txtCondicionalData);
            this.panelControl2.Controls.Add(this.label6);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(837, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Padding = new System.Windows.Forms.Padding(3);
            this.panelControl2.Size = new System.Drawing.Size(102, 60);
            this.panelControl2.TabIndex = 611;
            // 
            // txtCondicionalData
            // 
            this.txtCondicionalData.AceitarEditar = true;
            this.txtCondicionalData.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtCondicionalData, DevExpress.Utils.DefaultBoolean.Default);
            this.txtCondicionalData.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCondicionalData.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCondicionalData.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCondicionalData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtCondicionalData.EnterToTab = true;
            this.txtCondicionalData.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCondicionalData.Location = new System.Drawing.Point(5, 34);
            this.txtCondicionalData.MaxLength = 10;
            this.txtCondicionalData.Name = "txtCondicionalData";
            this.txtCondicionalData.Size = new System.Drawing.Size(92, 21);
            this.txtCondicionalData.TabIndex = 634;
            this.txtCondicionalData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCondicionalData.Valor = new System.DateTime(((long)(0)));
            this.txtCondicionalData.ValorNullable = null;
            // 
            // label6
            // 
            this.toolTip.SetAllowHtmlText(this.label6, DevExpress.Utils.DefaultBoolean.Default);
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(5, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(85, 26);
            this.label6.TabIndex = 635;
            this.label6.Text = "Data combinada\r\npara devolução:";
            // 
            // tpEntrega
            // 
            this.tpEntrega.Controls.Add(this.gpEntrega);
            this.tpEntrega.Controls.Add(this.label14);
            this.tpEntrega.Controls.Add(this.pnBotoesEntrega);
            this.tpEntrega.Name = "tpEntrega";
            this.tpEntrega.Padding = new System.Windows.Forms.Padding(2);
            this.tpEntrega.Size = new System.Drawing.Size(971, 412);
            this.tpEntrega.Text = "Entrega/Retirada";
            // 
            // gpEntrega
            // 
            this.toolTip.SetAllowHtmlText(this.gpEntrega, DevExpress.Utils.DefaultBoolean.Default);
            this.gpEntrega.Controls.Add(this.dgvEntregaItens);
            this.gpEntrega.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpEntrega.Location = new System.Drawing.Point(2, 68);
            this.gpEntrega.Name = "gpEntrega";
            this.gpEntrega.Size = new System.Drawing.Size(967, 304);
            this.gpEntrega.TabIndex = 645;
            this.gpEntrega.Text = "Itens para entrega ou retirada:";
            // 
            // dgvEntregaItens
            // 
            this.toolTip.SetAllowHtmlText(this.dgvEntregaItens, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvEntregaItens.AllowUserToAddRows = false;
            this.dgvEntregaItens.AllowUserToDeleteRows = false;
            dataGridViewCellStyle81.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvEntregaItens.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle81;
            this.dgvEntregaItens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvEntregaItens.BackgroundColor = System.Drawing.Color.White;
            this.dgvEntregaItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle82.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle82.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle82.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle82.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle82.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEntregaItens.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle82;
            this.dgvEntregaItens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEntregaItens.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEntregaSel,
            this.colEntregaidAtendItem,
            this.colEntregaidItem,
            this.colEntregaidCodBarras,
            this.colEntregaDescricao,
            this.colEntregaMedida,
            this.colEntregaQtd,
            this.colEntregaPesoBruto,
            this.colEntregaPesoLiquido,
            this.colEntregaSituacao});
            dataGridViewCellStyle83.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle83.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle83.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle83.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle83.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle83.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle83.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEntregaItens.DefaultCellStyle = dataGridViewCellStyle83;
            this.dgvEntregaItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEntregaItens.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvEntregaItens.Location = new System.Drawing.Point(2, 22);
            this.dgvEntregaItens.Name = "dgvEntregaItens";
            this.dgvEntregaItens.RowHeadersVisible = false;
            this.dgvEntregaItens.RowHeadersWidth = 62;
            dataGridViewCellStyle84.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle84.SelectionForeColor = System.Drawing.Color.White;
            this.dgvEntregaItens.RowsDefaultCellStyle = dataGridViewCellStyle84;
            this.dgvEntregaItens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEntregaItens.Size = new System.Drawing.Size(963, 280);
            this.dgvEntregaItens.TabIndex = 636;
            // 
            // colEntregaSel
            // 
            this.colEntregaSel.HeaderText = "";
            this.colEntregaSel.MinimumWidth = 8;
            this.colEntregaSel.Name = "colEntregaSel";
            this.colEntregaSel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colEntregaSel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colEntregaSel.Width = 19;
            // 
            // colEntregaidAtendItem
            // 
            dataGridViewCellStyle85.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colEntregaidAtendItem.DefaultCellStyle = dataGridViewCellStyle85;
            this.colEntregaidAtendItem.HeaderText = "Nº";
            this.colEntregaidAtendItem.MinimumWidth = 8;
            this.colEntregaidAtendItem.Name = "colEntregaidAtendItem";
            this.colEntregaidAtendItem.ReadOnly = true;
            this.colEntregaidAtendItem.Width = 44;
            // 
            // colEntregaidItem
            // 
            this.colEntregaidItem.HeaderText = "Código";
            this.colEntregaidItem.MinimumWidth = 8;
            this.colEntregaidItem.Name = "colEntregaidItem";
            this.colEntregaidItem.ReadOnly = true;
            this.colEntregaidItem.Width = 65;
            // 
            // colEntregaidCodBarras
            // 
            this.colEntregaidCodBarras.HeaderText = "CodBarras";
            this.colEntregaidCodBarras.MinimumWidth = 8;
            this.colEntregaidCodBarras.Name = "colEntregaidCodBarras";
            this.colEntregaidCodBarras.ReadOnly = true;
            this.colEntregaidCodBarras.Visible = false;
            this.colEntregaidCodBarras.Width = 82;
            // 
            // colEntregaDescricao
            // 
            this.colEntregaDescricao.HeaderText = "Descrição do item";
            this.colEntregaDescricao.MinimumWidth = 8;
            this.colEntregaDescricao.Name = "colEntregaDescricao";
            this.colEntregaDescricao.ReadOnly = true;
            this.colEntregaDescricao.Width = 90;
            // 
            // colEntregaMedida
            // 
            dataGridViewCellStyle86.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colEntregaMedida.DefaultCellStyle = dataGridViewCellStyle86;
            this.colEntregaMedida.HeaderText = "UM";
            this.colEntregaMedida.MinimumWidth = 8;
            this.colEntregaMedida.Name = "colEntregaMedida";
            this.colEntregaMedida.ReadOnly = true;
            this.colEntregaMedida.Width = 49;
            // 
            // colEntregaQtd
            // 
            dataGridViewCellStyle87.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle87.Format = "N3";
            this.colEntregaQtd.DefaultCellStyle = dataGridViewCellStyle87;
            this.colEntregaQtd.HeaderText = "Quantidade";
            this.colEntregaQtd.MinimumWidth = 8;
            this.colEntregaQtd.Name = "colEntregaQtd";
            this.colEntregaQtd.ReadOnly = true;
            this.colEntregaQtd.Width = 87;
            // 
            // colEntregaPesoBruto
            // 
            this.colEntregaPesoBruto.DataPropertyName = "PesoBruto";
            dataGridViewCellStyle88.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle88.Format = "N3";
            this.colEntregaPesoBruto.DefaultCellStyle = dataGridViewCellStyle88;
            this.colEntregaPesoBruto.HeaderText = "Peso bruto";
            this.colEntregaPesoBruto.MinimumWidth = 8;
            this.colEntregaPesoBruto.Name = "colEntregaPesoBruto";
            this.colEntregaPesoBruto.Width = 77;
            // 
            // colEntregaPesoLiquido
            // 
            this.colEntregaPesoLiquido.DataPropertyName = "PesoLiquido";
            dataGridViewCellStyle89.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle89.Format = "N3";
            this.colEntregaPesoLiquido.DefaultCellStyle = dataGridViewCellStyle89;
            this.colEntregaPesoLiquido.HeaderText = "Peso líquido";
            this.colEntregaPesoLiquido.MinimumWidth = 8;
            this.colEntregaPesoLiquido.Name = "colEntregaPesoLiquido";
            this.colEntregaPesoLiquido.Width = 84;
            // 
            // colEntregaSituacao
            // 
            this.colEntregaSituacao.HeaderText = "Situação";
            this.colEntregaSituacao.MinimumWidth = 8;
            this.colEntregaSituacao.Name = "colEntregaSituacao";
            this.colEntregaSituacao.ReadOnly = true;
            this.colEntregaSituacao.Width = 74;
            // 
            // label14
            // 
            this.toolTip.SetAllowHtmlText(this.label14, DevExpress.Utils.DefaultBoolean.Default);
            this.label14.Dock = System.Windows.Forms.DockStyle.Top;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(2, 2);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(16, 0, 0, 0);
            this.label14.Size = new System.Drawing.Size(967, 66);
            this.label14.TabIndex = 646;
            this.label14.Text = resources.GetString("label14.Text");
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnBotoesEntrega
            // 
            this.toolTip.SetAllowHtmlText(this.pnBotoesEntrega, DevExpress.Utils.DefaultBoolean.Default);
            this.pnBotoesEntrega.BackColor = System.Drawing.SystemColors.Control;
            this.pnBotoesEntrega.Controls.Add(this.btRetiradaImediata);
            this.pnBotoesEntrega.Controls.Add(this.btEntregar);
            this.pnBotoesEntrega.Controls.Add(this.btRetiradaFutura);
            this.pnBotoesEntrega.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoesEntrega.Location = new System.Drawing.Point(2, 372);
            this.pnBotoesEntrega.Name = "pnBotoesEntrega";
            this.pnBotoesEntrega.Padding = new System.Windows.Forms.Padding(4);
            this.pnBotoesEntrega.Size = new System.Drawing.Size(967, 38);
            this.pnBotoesEntrega.TabIndex = 637;
            // 
            // btRetiradaImediata
            // 
            this.btRetiradaImediata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRetiradaImediata.Image = global::GENOMA.UserInterface.Properties.Resources.alterar_varios;
            this.btRetiradaImediata.Location = new System.Drawing.Point(840, 8);
            this.btRetiradaImediata.Name = "btRetiradaImediata";
            this.btRetiradaImediata.Size = new System.Drawing.Size(120, 23);
            this.btRetiradaImediata.TabIndex = 609;
            this.btRetiradaImediata.Text = "Retirada imediata";
            this.btRetiradaImediata.Click += new System.EventHandler(this.tipoRetirada_Click);
            // 
            // btEntregar
            // 
            this.btEntregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEntregar.Image = global::GENOMA.UserInterface.Properties.Resources.caminhao3;
            this.btEntregar.Location = new System.Drawing.Point(588, 8);
            this.btEntregar.Name = "btEntregar";
            this.btEntregar.Size = new System.Drawing.Size(120, 23);
            this.btEntregar.TabIndex = 607;
            this.btEntregar.Text = "Entregar";
            this.btEntregar.Click += new System.EventHandler(this.btEntregar_Click);
            // 
            // btRetiradaFutura
            // 
            this.btRetiradaFutura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRetiradaFutura.Image = global::GENOMA.UserInterface.Properties.Resources.Historico16x16;
            this.btRetiradaFutura.Location = new System.Drawing.Point(714, 8);
            this.btRetiradaFutura.Name = "btRetiradaFutura";
            this.btRetiradaFutura.Size = new System.Drawing.Size(120, 23);
            this.btRetiradaFutura.TabIndex = 608;
            this.btRetiradaFutura.Text = "Retirada futura";
            this.btRetiradaFutura.Click += new System.EventHandler(this.tipoRetirada_Click);
            // 
            // tpPedidoCompra
            // 
            this.tpPedidoCompra.Controls.Add(this.gpItemPedCompra);
            this.tpPedidoCompra.Controls.Add(this.panel12);
            this.tpPedidoCompra.Name = "tpPedidoCompra";
            this.tpPedidoCompra.Padding = new System.Windows.Forms.Padding(16);
            this.tpPedidoCompra.Size = new System.Drawing.Size(971, 412);
            this.tpPedidoCompra.Text = "Detalhes do Pedido de Compra";
            // 
            // gpItemPedCompra
            // 
            this.toolTip.SetAllowHtmlText(this.gpItemPedCompra, DevExpress.Utils.DefaultBoolean.Default);
            this.gpItemPedCompra.Controls.Add(this.btxPedRemover);
            this.gpItemPedCompra.Controls.Add(this.btxPedInserir);
            this.gpItemPedCompra.Controls.Add(this.dgvItemPedCompra);
            this.gpItemPedCompra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpItemPedCompra.Location = new System.Drawing.Point(16, 82);
            this.gpItemPedCompra.Name = "gpItemPedCompra";
            this.gpItemPedCompra.Size = new System.Drawing.Size(939, 314);
            this.gpItemPedCompra.TabIndex = 646;
            this.gpItemPedCompra.Text = "Relação de itens do atendimento para informação do número do item do pedido de co" +
    "mpra:";
            // 
            // btxPedRemover
            // 
            this.toolTip.SetAllowHtmlText(this.btxPedRemover, DevExpress.Utils.DefaultBoolean.Default);
            this.btxPedRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btxPedRemover.BackColor = System.Drawing.Color.Transparent;
            this.btxPedRemover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btxPedRemover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btxPedRemover.FlatAppearance.BorderSize = 0;
            this.btxPedRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btxPedRemover.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btxPedRemover.ForeColor = System.Drawing.Color.Navy;
            this.btxPedRemover.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btxPedRemover.ImagemClique = null;
            this.btxPedRemover.ImagemFundo = null;
            this.btxPedRemover.ImagemInativo = null;
            this.btxPedRemover.ImagemMouse = null;
            this.btxPedRemover.Location = new System.Drawing.Point(918, 2);
            this.btxPedRemover.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btxPedRemover.Name = "btxPedRemover";
            this.btxPedRemover.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            toolTipTitleItem1.Text = "Remover";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para remover os dados\r\nsobre o pedido de compra";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btxPedRemover, superToolTip1);
            this.btxPedRemover.TabIndex = 628;
            this.btxPedRemover.UseVisualStyleBackColor = false;
            this.btxPedRemover.Click += new System.EventHandler(this.btxPedRemover_Click);
            // 
            // btxPedInserir
            // 
            this.toolTip.SetAllowHtmlText(this.btxPedInserir, DevExpress.Utils.DefaultBoolean.Default);
            this.btxPedInserir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btxPedInserir.BackColor = System.Drawing.Color.Transparent;
            this.btxPedInserir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btxPedInserir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btxPedInserir.FlatAppearance.BorderSize = 0;
            this.btxPedInserir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btxPedInserir.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btxPedInserir.ForeColor = System.Drawing.Color.Navy;
            this.btxPedInserir.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btxPedInserir.ImagemClique = null;
            this.btxPedInserir.ImagemFundo = null;
            this.btxPedInserir.ImagemInativo = null;
            this.btxPedInserir.ImagemMouse = null;
            this.btxPedInserir.Location = new System.Drawing.Point(899, 2);
            this.btxPedInserir.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btxPedInserir.Name = "btxPedInserir";
            this.btxPedInserir.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem2.Text = "Atualizar";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para atualizar os dados\r\nsobre o pedido de compra";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btxPedInserir, superToolTip2);
            this.btxPedInserir.TabIndex = 627;
            this.btxPedInserir.UseVisualStyleBackColor = false;
            this.btxPedInserir.Click += new System.EventHandler(this.btxPedInserir_Click);
            // 
            // dgvItemPedCompra
            // 
            this.toolTip.SetAllowHtmlText(this.dgvItemPedCompra, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvItemPedCompra.AllowUserToAddRows = false;
            this.dgvItemPedCompra.AllowUserToDeleteRows = false;
            dataGridViewCellStyle90.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvItemPedCompra.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle90;
            this.dgvItemPedCompra.BackgroundColor = System.Drawing.Color.White;
            this.dgvItemPedCompra.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle91.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle91.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle91.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle91.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle91.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemPedCompra.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle91;
            this.dgvItemPedCompra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemPedCompra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colnItemPed_idAtendimento,
            this.colnItemPed_idAtendimentoItem,
            this.colxPed,
            this.colnItemPed,
            this.colnItemPed_Descricao});
            this.dgvItemPedCompra.ContextMenuStrip = this.mnuAtendItens;
            dataGridViewCellStyle92.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle92.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle92.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle92.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle92.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle92.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle92.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemPedCompra.DefaultCellStyle = dataGridViewCellStyle92;
            this.dgvItemPedCompra.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItemPedCompra.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvItemPedCompra.Location = new System.Drawing.Point(2, 22);
            this.dgvItemPedCompra.Name = "dgvItemPedCompra";
            this.dgvItemPedCompra.RowHeadersVisible = false;
            this.dgvItemPedCompra.RowHeadersWidth = 62;
            dataGridViewCellStyle93.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle93.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItemPedCompra.RowsDefaultCellStyle = dataGridViewCellStyle93;
            this.dgvItemPedCompra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemPedCompra.Size = new System.Drawing.Size(935, 290);
            this.dgvItemPedCompra.TabIndex = 6;
            this.dgvItemPedCompra.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvItemPedCompra_EditingControlShowing);
            // 
            // colnItemPed_idAtendimento
            // 
            this.colnItemPed_idAtendimento.DataPropertyName = "idAtendimento";
            this.colnItemPed_idAtendimento.HeaderText = "idAtendimento";
            this.colnItemPed_idAtendimento.MinimumWidth = 8;
            this.colnItemPed_idAtendimento.Name = "colnItemPed_idAtendimento";
            this.colnItemPed_idAtendimento.ReadOnly = true;
            this.colnItemPed_idAtendimento.Visible = false;
            this.colnItemPed_idAtendimento.Width = 82;
            // 
            // colnItemPed_idAtendimentoItem
            // 
            this.colnItemPed_idAtendimentoItem.DataPropertyName = "idAtendimentoItem";
            this.colnItemPed_idAtendimentoItem.HeaderText = "idAtendimentoItem";
            this.colnItemPed_idAtendimentoItem.MinimumWidth = 8;
            this.colnItemPed_idAtendimentoItem.Name = "colnItemPed_idAtendimentoItem";
            this.colnItemPed_idAtendimentoItem.ReadOnly = true;
            this.colnItemPed_idAtendimentoItem.Visible = false;
            this.colnItemPed_idAtendimentoItem.Width = 104;
            // 
            // colxPed
            // 
            dataGridViewCellStyle94.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colxPed.DefaultCellStyle = dataGridViewCellStyle94;
            this.colxPed.HeaderText = "Nº do Pedido de Compra";
            this.colxPed.MinimumWidth = 8;
            this.colxPed.Name = "colxPed";
            this.colxPed.Width = 120;
            // 
            // colnItemPed
            // 
            dataGridViewCellStyle95.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colnItemPed.DefaultCellStyle = dataGridViewCellStyle95;
            this.colnItemPed.HeaderText = "Nº do Item no Pedido de Compra";
            this.colnItemPed.MinimumWidth = 8;
            this.colnItemPed.Name = "colnItemPed";
            this.colnItemPed.Width = 120;
            // 
            // colnItemPed_Descricao
            // 
            this.colnItemPed_Descricao.DataPropertyName = "descricao";
            this.colnItemPed_Descricao.HeaderText = "Descrição do item";
            this.colnItemPed_Descricao.MinimumWidth = 8;
            this.colnItemPed_Descricao.Name = "colnItemPed_Descricao";
            this.colnItemPed_Descricao.ReadOnly = true;
            this.colnItemPed_Descricao.Width = 500;
            // 
            // panel12
            // 
            this.toolTip.SetAllowHtmlText(this.panel12, DevExpress.Utils.DefaultBoolean.Default);
            this.panel12.Controls.Add(this.label33);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(16, 16);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.panel12.Size = new System.Drawing.Size(939, 66);
            this.panel12.TabIndex = 647;
            // 
            // label33
            // 
            this.toolTip.SetAllowHtmlText(this.label33, DevExpress.Utils.DefaultBoolean.Default);
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.DimGray;
            this.label33.Location = new System.Drawing.Point(0, 0);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(939, 60);
        }
    }
}
