namespace GENOMA.UserInterface.Controles
{
    partial class controleBoletoApi
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(controleBoletoApi));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.lblStatusBoleto = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblValor = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblDataVencimento = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblDataSituacao = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblNossoNumero = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btImprimirEmTela = new zFerramentas.zBotao();
            this.btCancelarBoleto = new zFerramentas.zBotao();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.pnlMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.lblStatusBoleto);
            this.pnlMain.Location = new System.Drawing.Point(433, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(91, 24);
            this.pnlMain.TabIndex = 1;
            // 
            // lblStatusBoleto
            // 
            this.lblStatusBoleto.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblStatusBoleto.BackColor = System.Drawing.Color.Navy;
            this.lblStatusBoleto.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblStatusBoleto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusBoleto.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.lblStatusBoleto.Location = new System.Drawing.Point(1, 1);
            this.lblStatusBoleto.Name = "lblStatusBoleto";
            this.lblStatusBoleto.Size = new System.Drawing.Size(89, 22);
            this.lblStatusBoleto.TabIndex = 0;
            this.lblStatusBoleto.Text = "SEM BOLETO";
            this.lblStatusBoleto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lblValor);
            this.panel1.Location = new System.Drawing.Point(342, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(90, 24);
            this.panel1.TabIndex = 1;
            // 
            // lblValor
            // 
            this.lblValor.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblValor.BackColor = System.Drawing.Color.White;
            this.lblValor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValor.Location = new System.Drawing.Point(5, 6);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(81, 13);
            this.lblValor.TabIndex = 2;
            this.lblValor.Text = "R$ 1500,00";
            this.lblValor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.lblDataVencimento);
            this.panel2.Location = new System.Drawing.Point(264, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(77, 24);
            this.panel2.TabIndex = 1;
            // 
            // lblDataVencimento
            // 
            this.lblDataVencimento.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblDataVencimento.BackColor = System.Drawing.Color.White;
            this.lblDataVencimento.Location = new System.Drawing.Point(5, 6);
            this.lblDataVencimento.Name = "lblDataVencimento";
            this.lblDataVencimento.Size = new System.Drawing.Size(71, 13);
            this.lblDataVencimento.TabIndex = 5;
            this.lblDataVencimento.Text = "31/01/2021";
            this.lblDataVencimento.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.lblDataSituacao);
            this.panel3.Location = new System.Drawing.Point(159, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(104, 24);
            this.panel3.TabIndex = 1;
            // 
            // lblDataSituacao
            // 
            this.lblDataSituacao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDataSituacao.BackColor = System.Drawing.Color.White;
            this.lblDataSituacao.Location = new System.Drawing.Point(5, 6);
            this.lblDataSituacao.Name = "lblDataSituacao";
            this.lblDataSituacao.Size = new System.Drawing.Size(95, 13);
            this.lblDataSituacao.TabIndex = 3;
            this.lblDataSituacao.Text = "31/01/2021 07:27";
            this.lblDataSituacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel4
            // 
            this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.lblNossoNumero);
            this.panel4.Location = new System.Drawing.Point(75, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(83, 24);
            this.panel4.TabIndex = 1;
            // 
            // lblNossoNumero
            // 
            this.lblNossoNumero.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lblNossoNumero.BackColor = System.Drawing.Color.White;
            this.lblNossoNumero.Location = new System.Drawing.Point(4, 6);
            this.lblNossoNumero.Name = "lblNossoNumero";
            this.lblNossoNumero.Size = new System.Drawing.Size(75, 13);
            this.lblNossoNumero.TabIndex = 4;
            this.lblNossoNumero.Text = "00932729009";
            this.lblNossoNumero.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel5
            // 
            this.panel5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.btImprimirEmTela);
            this.panel5.Controls.Add(this.btCancelarBoleto);
            this.panel5.Controls.Add(this.chkAtivo);
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(74, 24);
            this.panel5.TabIndex = 1;
            // 
            // btImprimirEmTela
            // 
            this.btImprimirEmTela.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btImprimirEmTela.BackColor = System.Drawing.Color.Transparent;
            this.btImprimirEmTela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btImprimirEmTela.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btImprimirEmTela.FlatAppearance.BorderSize = 0;
            this.btImprimirEmTela.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btImprimirEmTela.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImprimirEmTela.ForeColor = System.Drawing.Color.Navy;
            this.btImprimirEmTela.Image = global::GENOMA.UserInterface.Properties.Resources.pdf_16;
            this.btImprimirEmTela.ImagemClique = null;
            this.btImprimirEmTela.ImagemFundo = null;
            this.btImprimirEmTela.ImagemInativo = null;
            this.btImprimirEmTela.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btImprimirEmTela.ImagemMouse")));
            this.btImprimirEmTela.Location = new System.Drawing.Point(47, 0);
            this.btImprimirEmTela.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btImprimirEmTela.Name = "btImprimirEmTela";
            this.btImprimirEmTela.Size = new System.Drawing.Size(21, 22);
            this.btImprimirEmTela.TabIndex = 643;
            this.btImprimirEmTela.UseVisualStyleBackColor = false;
            this.btImprimirEmTela.Click += new System.EventHandler(this.btImprimirEmTela_Click);
            // 
            // btCancelarBoleto
            // 
            this.btCancelarBoleto.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btCancelarBoleto.BackColor = System.Drawing.Color.Transparent;
            this.btCancelarBoleto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCancelarBoleto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCancelarBoleto.FlatAppearance.BorderSize = 0;
            this.btCancelarBoleto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCancelarBoleto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCancelarBoleto.ForeColor = System.Drawing.Color.Navy;
            this.btCancelarBoleto.Image = global::GENOMA.UserInterface.Properties.Resources.Excluir_16x16;
            this.btCancelarBoleto.ImagemClique = null;
            this.btCancelarBoleto.ImagemFundo = null;
            this.btCancelarBoleto.ImagemInativo = null;
            this.btCancelarBoleto.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCancelarBoleto.ImagemMouse")));
            this.btCancelarBoleto.Location = new System.Drawing.Point(23, 0);
            this.btCancelarBoleto.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCancelarBoleto.Name = "btCancelarBoleto";
            this.btCancelarBoleto.Size = new System.Drawing.Size(21, 22);
            this.btCancelarBoleto.TabIndex = 643;
            this.btCancelarBoleto.UseVisualStyleBackColor = false;
            this.btCancelarBoleto.Click += new System.EventHandler(this.btCancelarBoleto_Click);
            // 
            // chkAtivo
            // 
            this.chkAtivo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Location = new System.Drawing.Point(5, 5);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Size = new System.Drawing.Size(15, 14);
            this.chkAtivo.TabIndex = 0;
            this.chkAtivo.UseVisualStyleBackColor = true;
            this.chkAtivo.CheckedChanged += new System.EventHandler(this.chkAtivo_CheckedChanged);
            // 
            // controleBoletoApi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlMain);
            this.MaximumSize = new System.Drawing.Size(1000, 25);
            this.MinimumSize = new System.Drawing.Size(468, 25);
            this.Name = "controleBoletoApi";
            this.Size = new System.Drawing.Size(524, 25);
            this.pnlMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Label lblStatusBoleto;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblDataVencimento;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblDataSituacao;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblNossoNumero;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox chkAtivo;
        private zFerramentas.zBotao btCancelarBoleto;
        private zFerramentas.zBotao btImprimirEmTela;
    }
}
