namespace GENOMA.UserInterface
{
    partial class ControleContratosValores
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.label1 = new System.Windows.Forms.Label();
            this.cboObjeto = new zFerramentas.zCaixaCombo();
            this.label2 = new System.Windows.Forms.Label();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.label4 = new System.Windows.Forms.Label();
            this.txt1Vencto = new zFerramentas.zCaixaDatas();
            this.txtQtdParcelas = new zFerramentas.zCaixaCodigoNumerico();
            this.lblQtdParcelas = new System.Windows.Forms.Label();
            this.chkDeduzISS = new System.Windows.Forms.CheckBox();
            this.chkProtestoAuto = new System.Windows.Forms.CheckBox();
            this.pnFundo = new System.Windows.Forms.Panel();
            this.lblVenctoAtual = new System.Windows.Forms.Label();
            this.txtVenctoAtual = new zFerramentas.zCaixaDatas();
            this.lblFrequencia = new System.Windows.Forms.Label();
            this.cboFrequencia = new zFerramentas.zCaixaCombo();
            this.btRemover = new zFerramentas.zBotao();
            this.txtValParcela = new zFerramentas.zCaixaValores();
            this.lblValParcela = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkDestacaISS = new System.Windows.Forms.CheckBox();
            this.pnFundo.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(69, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Objeto:";
            // 
            // cboObjeto
            // 
            this.cboObjeto.AceitarIndiceZero = false;
            this.cboObjeto.AceitarVazio = false;
            this.cboObjeto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboObjeto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboObjeto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboObjeto.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboObjeto.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboObjeto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboObjeto.EnterToTab = true;
            this.cboObjeto.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboObjeto.FormattingEnabled = true;
            this.cboObjeto.Location = new System.Drawing.Point(116, 11);
            this.cboObjeto.Name = "cboObjeto";
            this.cboObjeto.Size = new System.Drawing.Size(133, 21);
            this.cboObjeto.TabIndex = 0;
            this.cboObjeto.SelectionChangeCommitted += new System.EventHandler(this.cboObjeto_SelectionChangeCommitted);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(255, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Valor:";
            // 
            // txtValor
            // 
            this.txtValor.AceitarEditar = true;
            this.txtValor.AceitarNegativo = false;
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValor.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValor.CasasDecimais = ((short)(2));
            this.txtValor.EnterToTab = true;
            this.txtValor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.Location = new System.Drawing.Point(295, 11);
            this.txtValor.Name = "txtValor";
            this.txtValor.Porcentagem = false;
            this.txtValor.Size = new System.Drawing.Size(72, 21);
            this.txtValor.TabIndex = 1;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UserAlterPercent = false;
            this.txtValor.TextChanged += new System.EventHandler(this.ValParcela_TextChanged);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 41);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "1º Vencimento:";
            // 
            // txt1Vencto
            // 
            this.txt1Vencto.AceitarEditar = true;
            this.txt1Vencto.AceitarVazio = false;
            this.txt1Vencto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt1Vencto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt1Vencto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txt1Vencto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txt1Vencto.EnterToTab = true;
            this.txt1Vencto.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txt1Vencto.Location = new System.Drawing.Point(295, 38);
            this.txt1Vencto.MaxLength = 10;
            this.txt1Vencto.Name = "txt1Vencto";
            this.txt1Vencto.Size = new System.Drawing.Size(72, 21);
            this.txt1Vencto.TabIndex = 3;
            this.txt1Vencto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1Vencto.Leave += new System.EventHandler(this.txt1Vencto_Leave);
            // 
            // txtQtdParcelas
            // 
            this.txtQtdParcelas.AceitarVazio = true;
            this.txtQtdParcelas.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtdParcelas.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQtdParcelas.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQtdParcelas.Enabled = false;
            this.txtQtdParcelas.EnterToTab = true;
            this.txtQtdParcelas.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtQtdParcelas.Location = new System.Drawing.Point(116, 38);
            this.txtQtdParcelas.MaxLength = 0;
            this.txtQtdParcelas.Name = "txtQtdParcelas";
            this.txtQtdParcelas.QuantDigitos = 0;
            this.txtQtdParcelas.Size = new System.Drawing.Size(40, 21);
            this.txtQtdParcelas.TabIndex = 2;
            this.txtQtdParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQtdParcelas.TextChanged += new System.EventHandler(this.ValParcela_TextChanged);
            // 
            // lblQtdParcelas
            // 
            this.lblQtdParcelas.AutoSize = true;
            this.lblQtdParcelas.Enabled = false;
            this.lblQtdParcelas.Location = new System.Drawing.Point(36, 41);
            this.lblQtdParcelas.Name = "lblQtdParcelas";
            this.lblQtdParcelas.Size = new System.Drawing.Size(74, 13);
            this.lblQtdParcelas.TabIndex = 8;
            this.lblQtdParcelas.Text = "Qtd. Parcelas:";
            // 
            // chkDeduzISS
            // 
            this.chkDeduzISS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDeduzISS.AutoSize = true;
            this.chkDeduzISS.Location = new System.Drawing.Point(262, 65);
            this.chkDeduzISS.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkDeduzISS.Name = "chkDeduzISS";
            this.chkDeduzISS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDeduzISS.Size = new System.Drawing.Size(105, 17);
            this.chkDeduzISS.TabIndex = 7;
            this.chkDeduzISS.Text = "Dedução de ISS";
            this.chkDeduzISS.UseVisualStyleBackColor = true;
            this.chkDeduzISS.CheckedChanged += new System.EventHandler(this.chkDeduzISS_CheckedChanged);
            // 
            // chkProtestoAuto
            // 
            this.chkProtestoAuto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkProtestoAuto.AutoSize = true;
            this.chkProtestoAuto.Location = new System.Drawing.Point(247, 99);
            this.chkProtestoAuto.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.chkProtestoAuto.Name = "chkProtestoAuto";
            this.chkProtestoAuto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkProtestoAuto.Size = new System.Drawing.Size(120, 17);
            this.chkProtestoAuto.TabIndex = 9;
            this.chkProtestoAuto.Text = "Protesto automático";
            this.chkProtestoAuto.UseVisualStyleBackColor = true;
            // 
            // pnFundo
            // 
            this.pnFundo.BackColor = System.Drawing.Color.Transparent;
            this.pnFundo.Controls.Add(this.chkDestacaISS);
            this.pnFundo.Controls.Add(this.lblVenctoAtual);
            this.pnFundo.Controls.Add(this.txtVenctoAtual);
            this.pnFundo.Controls.Add(this.lblFrequencia);
            this.pnFundo.Controls.Add(this.cboFrequencia);
            this.pnFundo.Controls.Add(this.btRemover);
            this.pnFundo.Controls.Add(this.txtValParcela);
            this.pnFundo.Controls.Add(this.lblValParcela);
            this.pnFundo.Controls.Add(this.chkDeduzISS);
            this.pnFundo.Controls.Add(this.chkProtestoAuto);
            this.pnFundo.Controls.Add(this.txtQtdParcelas);
            this.pnFundo.Controls.Add(this.lblQtdParcelas);
            this.pnFundo.Controls.Add(this.txt1Vencto);
            this.pnFundo.Controls.Add(this.label4);
            this.pnFundo.Controls.Add(this.txtValor);
            this.pnFundo.Controls.Add(this.label2);
            this.pnFundo.Controls.Add(this.cboObjeto);
            this.pnFundo.Controls.Add(this.label1);
            this.pnFundo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFundo.Location = new System.Drawing.Point(0, 1);
            this.pnFundo.Name = "pnFundo";
            this.pnFundo.Padding = new System.Windows.Forms.Padding(8, 8, 8, 0);
            this.pnFundo.Size = new System.Drawing.Size(378, 124);
            this.pnFundo.TabIndex = 14;
            // 
            // lblVenctoAtual
            // 
            this.lblVenctoAtual.AutoSize = true;
            this.lblVenctoAtual.Location = new System.Drawing.Point(18, 115);
            this.lblVenctoAtual.Name = "lblVenctoAtual";
            this.lblVenctoAtual.Size = new System.Drawing.Size(92, 13);
            this.lblVenctoAtual.TabIndex = 637;
            this.lblVenctoAtual.Text = "Vencimento atual:";
            this.lblVenctoAtual.Visible = false;
            // 
            // txtVenctoAtual
            // 
            this.txtVenctoAtual.AceitarEditar = true;
            this.txtVenctoAtual.AceitarVazio = false;
            this.txtVenctoAtual.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVenctoAtual.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVenctoAtual.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVenctoAtual.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVenctoAtual.EnterToTab = true;
            this.txtVenctoAtual.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtVenctoAtual.Location = new System.Drawing.Point(116, 112);
            this.txtVenctoAtual.MaxLength = 10;
            this.txtVenctoAtual.Name = "txtVenctoAtual";
            this.txtVenctoAtual.Size = new System.Drawing.Size(72, 21);
            this.txtVenctoAtual.TabIndex = 6;
            this.txtVenctoAtual.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVenctoAtual.Visible = false;
            // 
            // lblFrequencia
            // 
            this.lblFrequencia.AutoSize = true;
            this.lblFrequencia.Location = new System.Drawing.Point(47, 68);
            this.lblFrequencia.Name = "lblFrequencia";
            this.lblFrequencia.Size = new System.Drawing.Size(63, 13);
            this.lblFrequencia.TabIndex = 635;
            this.lblFrequencia.Text = "Frequência:";
            // 
            // cboFrequencia
            // 
            this.cboFrequencia.AceitarIndiceZero = true;
            this.cboFrequencia.AceitarVazio = false;
            this.cboFrequencia.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cboFrequencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFrequencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFrequencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFrequencia.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboFrequencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrequencia.EnterToTab = true;
            this.cboFrequencia.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboFrequencia.FormattingEnabled = true;
            this.cboFrequencia.Items.AddRange(new object[] {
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
            this.cboFrequencia.Location = new System.Drawing.Point(116, 65);
            this.cboFrequencia.Name = "cboFrequencia";
            this.cboFrequencia.Size = new System.Drawing.Size(133, 21);
            this.cboFrequencia.TabIndex = 4;
            // 
            // btRemover
            // 
            this.btRemover.BackColor = System.Drawing.Color.Transparent;
            this.btRemover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRemover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemover.FlatAppearance.BorderSize = 0;
            this.btRemover.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemover.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btRemover.ForeColor = System.Drawing.Color.Navy;
            this.btRemover.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btRemover.ImagemClique = null;
            this.btRemover.ImagemFundo = null;
            this.btRemover.ImagemInativo = null;
            this.btRemover.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btRemover.Location = new System.Drawing.Point(8, 8);
            this.btRemover.Margin = new System.Windows.Forms.Padding(0);
            this.btRemover.Name = "btRemover";
            this.btRemover.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            toolTipTitleItem1.Text = "Remover";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para remover este objeto do contrato.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btRemover, superToolTip1);
            this.btRemover.TabIndex = 600;
            this.btRemover.UseVisualStyleBackColor = false;
            this.btRemover.Click += new System.EventHandler(this.btRemover_Click);
            // 
            // txtValParcela
            // 
            this.txtValParcela.AceitarEditar = false;
            this.txtValParcela.AceitarNegativo = false;
            this.txtValParcela.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtValParcela.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValParcela.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValParcela.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValParcela.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValParcela.CasasDecimais = ((short)(2));
            this.txtValParcela.Enabled = false;
            this.txtValParcela.EnterToTab = true;
            this.txtValParcela.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtValParcela.ForeColor = System.Drawing.Color.Black;
            this.txtValParcela.Location = new System.Drawing.Point(116, 92);
            this.txtValParcela.Name = "txtValParcela";
            this.txtValParcela.Porcentagem = false;
            this.txtValParcela.Size = new System.Drawing.Size(72, 21);
            this.txtValParcela.TabIndex = 5;
            this.txtValParcela.Text = "0,00";
            this.txtValParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValParcela.UserAlterPercent = false;
            // 
            // lblValParcela
            // 
            this.lblValParcela.AutoSize = true;
            this.lblValParcela.Enabled = false;
            this.lblValParcela.Location = new System.Drawing.Point(23, 95);
            this.lblValParcela.Name = "lblValParcela";
            this.lblValParcela.Size = new System.Drawing.Size(87, 13);
            this.lblValParcela.TabIndex = 10;
            this.lblValParcela.Text = "Valor da parcela:";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gray;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(378, 1);
            this.panel3.TabIndex = 13;
            // 
            // chkDestacaISS
            // 
            this.chkDestacaISS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDestacaISS.AutoSize = true;
            this.chkDestacaISS.Location = new System.Drawing.Point(278, 82);
            this.chkDestacaISS.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.chkDestacaISS.Name = "chkDestacaISS";
            this.chkDestacaISS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkDestacaISS.Size = new System.Drawing.Size(89, 17);
            this.chkDestacaISS.TabIndex = 8;
            this.chkDestacaISS.Text = "Destacar ISS";
            this.chkDestacaISS.UseVisualStyleBackColor = true;
            // 
            // ControleContratosValores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.pnFundo);
            this.Controls.Add(this.panel3);
            this.Name = "ControleContratosValores";
            this.Size = new System.Drawing.Size(378, 125);
            this.Load += new System.EventHandler(this.ControleContratosValores_Load);
            this.pnFundo.ResumeLayout(false);
            this.pnFundo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaCombo cboObjeto;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaValores txtValor;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zCaixaDatas txt1Vencto;
        private zFerramentas.zCaixaCodigoNumerico txtQtdParcelas;
        private System.Windows.Forms.Label lblQtdParcelas;
        private System.Windows.Forms.CheckBox chkDeduzISS;
        private System.Windows.Forms.CheckBox chkProtestoAuto;
        private System.Windows.Forms.Panel pnFundo;
        private zFerramentas.zCaixaValores txtValParcela;
        private System.Windows.Forms.Label lblValParcela;
        private zFerramentas.zBotao btRemover;
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblFrequencia;
        private zFerramentas.zCaixaCombo cboFrequencia;
        private System.Windows.Forms.Label lblVenctoAtual;
        private zFerramentas.zCaixaDatas txtVenctoAtual;
        private System.Windows.Forms.CheckBox chkDestacaISS;
    }
}
