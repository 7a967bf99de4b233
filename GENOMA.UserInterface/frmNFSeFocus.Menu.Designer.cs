namespace GENOMA.UserInterface
{
    // The last part of frmNFSeFocus's Designer (the menu items after "Imprimir", the Ferramentas
    // menu, the title, the PIS/COFINS/CSLL retention type, the form itself and the layout resumed),
    // which frmNFSeFocus.Designer.cs calls and no built file holds; its text is the one
    // frmNFSeFocus.MenuCopia.Designer.cs carries inside its second InitializeComponent (left out).
    partial class frmNFSeFocus
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFSeFocus));
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuImprimir.Size = new System.Drawing.Size(258, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuGerarBoleto
            // 
            this.mnuGerarBoleto.Enabled = false;
            this.mnuGerarBoleto.Image = global::GENOMA.UserInterface.Properties.Resources.barCode16;
            this.mnuGerarBoleto.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuGerarBoleto.Name = "mnuGerarBoleto";
            this.mnuGerarBoleto.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.mnuGerarBoleto.Size = new System.Drawing.Size(258, 22);
            this.mnuGerarBoleto.Text = "Gerar boleto...";
            this.mnuGerarBoleto.Click += new System.EventHandler(this.mnuGerarBoleto_Click);
            // 
            // mnuDuplicatas
            // 
            this.mnuDuplicatas.Enabled = false;
            this.mnuDuplicatas.Image = global::GENOMA.UserInterface.Properties.Resources.Aggregates;
            this.mnuDuplicatas.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuDuplicatas.Name = "mnuDuplicatas";
            this.mnuDuplicatas.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnuDuplicatas.Size = new System.Drawing.Size(258, 22);
            this.mnuDuplicatas.Text = "Imprimir Duplicatas...";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(255, 6);
            // 
            // mnuEnviarEmail
            // 
            this.mnuEnviarEmail.Enabled = false;
            this.mnuEnviarEmail.Image = global::GENOMA.UserInterface.Properties.Resources.mail_send;
            this.mnuEnviarEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuEnviarEmail.Name = "mnuEnviarEmail";
            this.mnuEnviarEmail.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.mnuEnviarEmail.Size = new System.Drawing.Size(258, 22);
            this.mnuEnviarEmail.Text = "Enviar por email...";
            this.mnuEnviarEmail.Click += new System.EventHandler(this.mnuEnviarEmail_Click);
            // 
            // mnuEnviarWhats
            // 
            this.mnuEnviarWhats.Enabled = false;
            this.mnuEnviarWhats.Image = global::GENOMA.UserInterface.Properties.Resources.whatsapp_16;
            this.mnuEnviarWhats.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuEnviarWhats.Name = "mnuEnviarWhats";
            this.mnuEnviarWhats.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W)));
            this.mnuEnviarWhats.Size = new System.Drawing.Size(258, 22);
            this.mnuEnviarWhats.Text = "Enviar por Whatsapp®...";
            this.mnuEnviarWhats.Click += new System.EventHandler(this.mnuEnviarWhats_Click);
            // 
            // mnuOpcoesDivisor3
            // 
            this.mnuOpcoesDivisor3.Name = "mnuOpcoesDivisor3";
            this.mnuOpcoesDivisor3.Size = new System.Drawing.Size(255, 6);
            // 
            // mnuConsultarNFSe
            // 
            this.mnuConsultarNFSe.Enabled = false;
            this.mnuConsultarNFSe.Image = global::GENOMA.UserInterface.Properties.Resources.internet_browse;
            this.mnuConsultarNFSe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuConsultarNFSe.Name = "mnuConsultarNFSe";
            this.mnuConsultarNFSe.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mnuConsultarNFSe.Size = new System.Drawing.Size(258, 22);
            this.mnuConsultarNFSe.Text = "Consultar Situação da NFS-e...";
            this.mnuConsultarNFSe.Click += new System.EventHandler(this.mnuConsultarNFSe_Click);
            // 
            // mnuCancelarNFe
            // 
            this.mnuCancelarNFe.Enabled = false;
            this.mnuCancelarNFe.Image = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
            this.mnuCancelarNFe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuCancelarNFe.Name = "mnuCancelarNFe";
            this.mnuCancelarNFe.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuCancelarNFe.Size = new System.Drawing.Size(258, 22);
            this.mnuCancelarNFe.Text = "Cancelar nota...";
            this.mnuCancelarNFe.Click += new System.EventHandler(this.mnuCancelarNFe_Click);
            // 
            // mnuOpcoesDivisor4
            // 
            this.mnuOpcoesDivisor4.Name = "mnuOpcoesDivisor4";
            this.mnuOpcoesDivisor4.Size = new System.Drawing.Size(255, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(258, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // ferramentasToolStripMenuItem
            // 
            this.ferramentasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSalvarXML,
            this.toolStripSeparator3,
            this.mnuAbrirLog,
            this.mnuFerramentasConsultarNFSe});
            this.ferramentasToolStripMenuItem.Name = "ferramentasToolStripMenuItem";
            this.ferramentasToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.ferramentasToolStripMenuItem.Text = "&Ferramentas";
            // 
            // mnuSalvarXML
            // 
            this.mnuSalvarXML.Image = global::GENOMA.UserInterface.Properties.Resources.ImportarX;
            this.mnuSalvarXML.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuSalvarXML.Name = "mnuSalvarXML";
            this.mnuSalvarXML.Size = new System.Drawing.Size(233, 22);
            this.mnuSalvarXML.Text = "Salvar XML...";
            this.mnuSalvarXML.Click += new System.EventHandler(this.mnuSalvarXML_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuAbrirLog
            // 
            this.mnuAbrirLog.Image = global::GENOMA.UserInterface.Properties.Resources.texto;
            this.mnuAbrirLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAbrirLog.Name = "mnuAbrirLog";
            this.mnuAbrirLog.Size = new System.Drawing.Size(233, 22);
            this.mnuAbrirLog.Text = "Abrir arquivo de Log...";
            this.mnuAbrirLog.Click += new System.EventHandler(this.mnuAbrirLog_Click);
            // 
            // mnuFerramentasConsultarNFSe
            // 
            this.mnuFerramentasConsultarNFSe.Image = global::GENOMA.UserInterface.Properties.Resources.internet_browse;
            this.mnuFerramentasConsultarNFSe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuFerramentasConsultarNFSe.Name = "mnuFerramentasConsultarNFSe";
            this.mnuFerramentasConsultarNFSe.Size = new System.Drawing.Size(233, 22);
            this.mnuFerramentasConsultarNFSe.Text = "Consultar Situação da NFS-e...";
            this.mnuFerramentasConsultarNFSe.Click += new System.EventHandler(this.mnuFerramentasConsultarNFSe_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(4, 4);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(785, 29);
            this.lblTitulo.TabIndex = 24;
            this.lblTitulo.Text = "Nota Fiscal de Serviços - eletrônica";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboTipoRetenPisCofinsCsll
            // 
            this.cboTipoRetenPisCofinsCsll.AceitarIndiceZero = true;
            this.cboTipoRetenPisCofinsCsll.AceitarVazio = false;
            this.cboTipoRetenPisCofinsCsll.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipoRetenPisCofinsCsll.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipoRetenPisCofinsCsll.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoRetenPisCofinsCsll.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoRetenPisCofinsCsll.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoRetenPisCofinsCsll.EnterToTab = true;
            this.cboTipoRetenPisCofinsCsll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoRetenPisCofinsCsll.FormattingEnabled = true;
            this.cboTipoRetenPisCofinsCsll.Items.AddRange(new object[] {
            "0 - PIS/COFINS/CSLL Não Retidos",
            "1 - PIS/COFINS Retidos",
            "2 - PIS/COFINS Não Retidos",
            "3 - PIS/COFINS/CSLL Retidos",
            "4 - PIS/COFINS Retidos, CSLL Não Retido",
            "5 - PIS Retido, COFINS/CSLL Não Retido",
            "6 - COFINS Retido, PIS/CSLL Não Retido",
            "7 - PIS Não Retido, COFINS/CSLL Retidos",
            "8 - PIS/COFINS Não Retidos, CSLL Retido",
            "9 - COFINS Não Retido, PIS/CSLL Retidos"});
            this.cboTipoRetenPisCofinsCsll.Location = new System.Drawing.Point(301, 113);
            this.cboTipoRetenPisCofinsCsll.Name = "cboTipoRetenPisCofinsCsll";
            this.cboTipoRetenPisCofinsCsll.Size = new System.Drawing.Size(289, 21);
            this.cboTipoRetenPisCofinsCsll.TabIndex = 38;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(94, 116);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(201, 13);
            this.label12.TabIndex = 39;
            this.label12.Text = "Tipo de retenção do PIS/COFINS/CSLL:";
            // 
            // frmNFSeFocus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(793, 581);
            this.Controls.Add(this.pcNota);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFSeFocus";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Emissor de NFS-e";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNFSeFocus_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNFSeFocus_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNFSeFocus_FormClosed);
            this.Load += new System.EventHandler(this.frmNFSeFocus_Load);
            this.Shown += new System.EventHandler(this.frmNFSeFocus_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pcNota)).EndInit();
            this.pcNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabNotaFiscal)).EndInit();
            this.tabNotaFiscal.ResumeLayout(false);
            this.tpPrincipal.ResumeLayout(false);
            this.pagina1.ResumeLayout(false);
            this.pagina1.PerformLayout();
            this.pnDestinatario.ResumeLayout(false);
            this.pnDestinatario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListarPessoas)).EndInit();
            this.mnuContexto.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnNotaExistente.ResumeLayout(false);
            this.pnLog.ResumeLayout(false);
            this.tpServicos.ResumeLayout(false);
            this.pagina2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tpDiscriminacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpDiscriminacao)).EndInit();
            this.gpDiscriminacao.ResumeLayout(false);
            this.gpDiscriminacao.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tpInformacoes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpInfoComplementar)).EndInit();
            this.gpInfoComplementar.ResumeLayout(false);
            this.gpInfoComplementar.PerformLayout();
            this.tpTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpISSQN.ResumeLayout(false);
            this.pagina4.ResumeLayout(false);
            this.pagina4.PerformLayout();
            this.tpRetTributos.ResumeLayout(false);
            this.pagina5.ResumeLayout(false);
            this.pagina5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpF600)).EndInit();
            this.gpF600.ResumeLayout(false);
            this.gpF600.PerformLayout();
            this.tpCobranca.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamento)).EndInit();
            this.gpPagamento.ResumeLayout(false);
            this.pnDetalhePagto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamentos)).EndInit();
            this.gpPagamentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagtos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpTotais)).EndInit();
            this.gpTotais.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpFatura)).EndInit();
            this.gpFatura.ResumeLayout(false);
            this.gpFatura.PerformLayout();
            this.pnFatura.ResumeLayout(false);
            this.pnFatura.PerformLayout();
            this.tpNFSe.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.pnFerramentas.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
