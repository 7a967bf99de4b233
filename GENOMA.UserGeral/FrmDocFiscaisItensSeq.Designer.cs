namespace GENOMA.UserGeral
{
    partial class frmDocFiscaisItensSeq
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDocFiscaisItensSeq));
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
			this.btConfirmar = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lblEmitente = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
			this.btAcima = new zFerramentas.zBotao();
			this.btAbaixo = new zFerramentas.zBotao();
			this.lvItens = new System.Windows.Forms.ListView();
			this.lvcidItem = new System.Windows.Forms.ColumnHeader();
			this.lvcReferencia = new System.Windows.Forms.ColumnHeader();
			this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
			this.lvcInfoAdic = new System.Windows.Forms.ColumnHeader();
			this.panel2.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(223, 223, 223);
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 457);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(717, 45);
			this.panel2.TabIndex = 25;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.panel4.Controls.Add(this.btCancelar);
			this.panel4.Controls.Add(this.btConfirmar);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 1);
			this.panel4.Name = "panel4";
			this.panel4.Padding = new System.Windows.Forms.Padding(8);
			this.panel4.Size = new System.Drawing.Size(717, 44);
			this.panel4.TabIndex = 2;
			// 
			// btCancelar
			// 
			this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btCancelar.Image = global::GENOMA.UserGeral.Properties.Resources.Excluir_16x16;
			this.btCancelar.Location = new System.Drawing.Point(610, 9);
			this.btCancelar.Name = "btCancelar";
			this.btCancelar.Size = new System.Drawing.Size(96, 23);
			this.btCancelar.TabIndex = 3;
			this.btCancelar.Text = "&Cancelar";
			this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
			// 
			// btConfirmar
			// 
			this.btConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btConfirmar.Image = global::GENOMA.UserGeral.Properties.Resources.Verificado;
			this.btConfirmar.Location = new System.Drawing.Point(508, 9);
			this.btConfirmar.Name = "btConfirmar";
			this.btConfirmar.Size = new System.Drawing.Size(96, 23);
			this.btConfirmar.TabIndex = 2;
			this.btConfirmar.Text = "&Aplicar";
			this.btConfirmar.Click += new System.EventHandler(this.btConfirmar_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl1.LineColor = System.Drawing.Color.Gainsboro;
			this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
			this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
			this.labelControl1.LineVisible = true;
			this.labelControl1.Location = new System.Drawing.Point(19, 53);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(686, 12);
			this.labelControl1.TabIndex = 28;
			// 
			// lblEmitente
			// 
			this.lblEmitente.AutoSize = true;
			this.lblEmitente.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.lblEmitente.Location = new System.Drawing.Point(15, 30);
			this.lblEmitente.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.lblEmitente.Name = "lblEmitente";
			this.lblEmitente.Size = new System.Drawing.Size(240, 15);
			this.lblEmitente.TabIndex = 27;
			this.lblEmitente.Text = "Configure a posição dos itens como desejar.";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Font = new System.Drawing.Font("Segoe UI", 12F);
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label3.Location = new System.Drawing.Point(14, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(336, 21);
			this.label3.TabIndex = 26;
			this.label3.Text = "Alterar a posição dos itens do documento fiscal";
			// 
			// btAcima
			// 
			this.btAcima.BackColor = System.Drawing.Color.Transparent;
			this.btAcima.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btAcima.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAcima.FlatAppearance.BorderSize = 0;
			this.btAcima.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAcima.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btAcima.ForeColor = System.Drawing.Color.Navy;
			this.btAcima.Image = global::GENOMA.UserGeral.Properties.Resources.up_seta;
			this.btAcima.ImagemClique = null;
			this.btAcima.ImagemFundo = null;
			this.btAcima.ImagemInativo = null;
			this.btAcima.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAcima.ImagemMouse")));
			this.btAcima.Location = new System.Drawing.Point(19, 96);
			this.btAcima.Name = "btAcima";
			this.btAcima.Size = new System.Drawing.Size(20, 20);
			toolTipTitleItem2.Appearance.Image = global::GENOMA.UserGeral.Properties.Resources.up_seta;
			toolTipTitleItem2.Appearance.Options.UseImage = true;
			toolTipTitleItem2.Image = global::GENOMA.UserGeral.Properties.Resources.up_seta;
			toolTipTitleItem2.Text = "Mover para cima";
			superToolTip2.Items.Add(toolTipTitleItem2);
			this.toolTip.SetSuperTip(this.btAcima, superToolTip2);
			this.btAcima.TabIndex = 5;
			this.btAcima.UseVisualStyleBackColor = false;
			this.btAcima.Click += new System.EventHandler(this.btAcima_Click);
			// 
			// btAbaixo
			// 
			this.btAbaixo.BackColor = System.Drawing.Color.Transparent;
			this.btAbaixo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btAbaixo.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btAbaixo.FlatAppearance.BorderSize = 0;
			this.btAbaixo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btAbaixo.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btAbaixo.ForeColor = System.Drawing.Color.Navy;
			this.btAbaixo.Image = global::GENOMA.UserGeral.Properties.Resources.down_seta;
			this.btAbaixo.ImagemClique = null;
			this.btAbaixo.ImagemFundo = null;
			this.btAbaixo.ImagemInativo = null;
			this.btAbaixo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAbaixo.ImagemMouse")));
			this.btAbaixo.Location = new System.Drawing.Point(19, 122);
			this.btAbaixo.Name = "btAbaixo";
			this.btAbaixo.Size = new System.Drawing.Size(20, 20);
			toolTipTitleItem3.Appearance.Image = global::GENOMA.UserGeral.Properties.Resources.down_seta;
			toolTipTitleItem3.Appearance.Options.UseImage = true;
			toolTipTitleItem3.Image = global::GENOMA.UserGeral.Properties.Resources.down_seta;
			toolTipTitleItem3.Text = "Mover para baixo";
			superToolTip3.Items.Add(toolTipTitleItem3);
			this.toolTip.SetSuperTip(this.btAbaixo, superToolTip3);
			this.btAbaixo.TabIndex = 6;
			this.btAbaixo.UseVisualStyleBackColor = false;
			this.btAbaixo.Click += new System.EventHandler(this.btAbaixo_Click);
			// 
			// lvItens
			// 
			this.lvItens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcidItem,
            this.lvcReferencia,
            this.lvcDescricao,
            this.lvcInfoAdic});
			this.lvItens.Font = new System.Drawing.Font("Segoe UI", 8.25F);
			this.lvItens.FullRowSelect = true;
			this.lvItens.GridLines = true;
			this.lvItens.HideSelection = false;
			this.lvItens.Location = new System.Drawing.Point(45, 71);
			this.lvItens.MultiSelect = false;
			this.lvItens.Name = "lvItens";
			this.lvItens.Size = new System.Drawing.Size(660, 380);
			this.lvItens.TabIndex = 29;
			this.lvItens.UseCompatibleStateImageBehavior = false;
			this.lvItens.View = System.Windows.Forms.View.Details;
			this.lvItens.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvItens_KeyDown);
			// 
			// lvcidItem
			// 
			this.lvcidItem.Text = "Código";
			this.lvcidItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.lvcidItem.Width = 100;
			// 
			// lvcReferencia
			// 
			this.lvcReferencia.Text = "Referência";
			this.lvcReferencia.Width = 100;
			// 
			// lvcDescricao
			// 
			this.lvcDescricao.Text = "Descrição do item";
			this.lvcDescricao.Width = 300;
			// 
			// lvcInfoAdic
			// 
			this.lvcInfoAdic.Text = "Informação adicional";
			this.lvcInfoAdic.Width = 300;
			// 
			// frmDocFiscaisItensSeq
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(717, 502);
			this.Controls.Add(this.lvItens);
			this.Controls.Add(this.btAcima);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.btAbaixo);
			this.Controls.Add(this.lblEmitente);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.panel2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmDocFiscaisItensSeq";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Alterar a posição dos itens do documento fiscal";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmDocFiscaisItensSeq_HelpButtonClicked);
			this.Shown += new System.EventHandler(this.frmDocFiscaisItensSeq_Shown);
			this.panel2.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion
        private zFerramentas.zBotao btAbaixo;
        private zFerramentas.zBotao btAcima;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton btConfirmar;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label lblEmitente;
        private System.Windows.Forms.Label label3;
        private DevExpress.Utils.ToolTipController toolTip;
		private DevExpress.XtraEditors.SimpleButton btCancelar;
		private System.Windows.Forms.ListView lvItens;
		private System.Windows.Forms.ColumnHeader lvcidItem;
		private System.Windows.Forms.ColumnHeader lvcDescricao;
		private System.Windows.Forms.ColumnHeader lvcInfoAdic;
		private System.Windows.Forms.ColumnHeader lvcReferencia;
	}
}
