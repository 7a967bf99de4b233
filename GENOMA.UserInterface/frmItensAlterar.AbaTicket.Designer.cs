namespace GENOMA.UserInterface
{
    public partial class frmItensAlterar : System.Windows.Forms.Form
    {
        void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItensAlterar));
            this.cboMarca.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMarca.EnterToTab = true;
            this.cboMarca.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboMarca.FormattingEnabled = true;
            this.cboMarca.Location = new System.Drawing.Point(120, 32);
            this.cboMarca.Name = "cboMarca";
            this.cboMarca.Size = new System.Drawing.Size(330, 21);
            this.cboMarca.TabIndex = 7;
            // 
            // ctxMenuMarca
            // 
            this.ctxMenuMarca.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMarcaNova,
            this.toolStripSeparator4,
            this.mnuMarcaAlterar,
            this.mnuMarcaExcluir});
            this.ctxMenuMarca.Name = "ctxMenuMarca";
            this.ctxMenuMarca.Size = new System.Drawing.Size(184, 76);
            // 
            // mnuMarcaNova
            // 
            this.mnuMarcaNova.Image = global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.mnuMarcaNova.Name = "mnuMarcaNova";
            this.mnuMarcaNova.Size = new System.Drawing.Size(183, 22);
            this.mnuMarcaNova.Text = "Nova Marca...";
            this.mnuMarcaNova.Click += new System.EventHandler(this.mnuMarcaNova_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(180, 6);
            // 
            // mnuMarcaAlterar
            // 
            this.mnuMarcaAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.mnuMarcaAlterar.Name = "mnuMarcaAlterar";
            this.mnuMarcaAlterar.Size = new System.Drawing.Size(183, 22);
            this.mnuMarcaAlterar.Text = "Alterar selecionada...";
            this.mnuMarcaAlterar.Click += new System.EventHandler(this.mnuMarcaAlterar_Click);
            // 
            // mnuMarcaExcluir
            // 
            this.mnuMarcaExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.mnuMarcaExcluir.Name = "mnuMarcaExcluir";
            this.mnuMarcaExcluir.Size = new System.Drawing.Size(183, 22);
            this.mnuMarcaExcluir.Text = "Excluir selecionada...";
            this.mnuMarcaExcluir.Click += new System.EventHandler(this.mnuMarcaExcluir_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(74, 35);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "Marca:";
            // 
            // tpTicket
            // 
            this.tpTicket.Controls.Add(this.chkTicket);
            this.tpTicket.Name = "tpTicket";
            this.tpTicket.Size = new System.Drawing.Size(645, 333);
            this.tpTicket.Text = "Ticket";
            // 
            // chkTicket
            // 
            this.chkTicket.AutoSize = true;
            this.chkTicket.Checked = true;
            this.chkTicket.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTicket.Location = new System.Drawing.Point(53, 35);
            this.chkTicket.Name = "chkTicket";
            this.chkTicket.Size = new System.Drawing.Size(240, 17);
            this.chkTicket.TabIndex = 11;
            this.chkTicket.Text = "Imprimir ticket de retirada ao concluir a venda";
            this.chkTicket.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblInfo);
            this.panel1.Controls.Add(this.btAplicar);
            this.panel1.Controls.Add(this.btCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 424);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(651, 42);
            this.panel1.TabIndex = 29;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfo.Location = new System.Drawing.Point(8, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(462, 42);
            this.lblInfo.TabIndex = 32;
            this.lblInfo.Text = "Serão aplicadas apenas alterações referentes a:\r\nTributação ICMS.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btAplicar
            // 
            this.btAplicar.Location = new System.Drawing.Point(485, 9);
            this.btAplicar.Name = "btAplicar";
            this.btAplicar.Size = new System.Drawing.Size(75, 23);
            this.btAplicar.TabIndex = 30;
            this.btAplicar.Text = "&Aplicar";
            this.btAplicar.Click += new System.EventHandler(this.btAplicar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(566, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 31;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // imageNCM
            // 
            this.imageNCM.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageNCM.ImageStream")));
            this.imageNCM.TransparentColor = System.Drawing.Color.Transparent;
            this.imageNCM.Images.SetKeyName(0, "btCinza.png");
            this.imageNCM.Images.SetKeyName(1, "btVerde.png");
            this.imageNCM.Images.SetKeyName(2, "btLaranja.png");
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(658, 42);
            this.pnCabecalho.TabIndex = 7;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(658, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Alterar Itens";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmItensAlterar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 510);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItensAlterar";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alterar Itens";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmItensAlterar_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmItensAlterar_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabItem)).EndInit();
            this.tabItem.ResumeLayout(false);
            this.tpICMS.ResumeLayout(false);
            this.tpICMS.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.pnl_UFICMSSTDO.ResumeLayout(false);
            this.pnl_PRBCICMSST.ResumeLayout(false);
            this.pnl_PRBCICMSST.PerformLayout();
            this.pnl_AICMSST.ResumeLayout(false);
            this.pnl_AICMSST.PerformLayout();
            this.pnl_PMVAICMSST.ResumeLayout(false);
            this.pnl_PMVAICMSST.PerformLayout();
            this.pnl_MDBCICMSST.ResumeLayout(false);
            this.pnl_MDICMS.ResumeLayout(false);
            this.pnl_PBCOP.ResumeLayout(false);
            this.pnl_PBCOP.PerformLayout();
            this.pnl_PRBCICMS.ResumeLayout(false);
            this.pnl_PRBCICMS.PerformLayout();
            this.pnl_AICMS.ResumeLayout(false);
            this.pnl_AICMS.PerformLayout();
            this.pnl_MDBCICMS.ResumeLayout(false);
            this.tpIBSCBS.ResumeLayout(false);
            this.tpIBSCBS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoRT)).EndInit();
            this.tpISSQN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabISS)).EndInit();
            this.tabISS.ResumeLayout(false);
            this.tpISS_SitTrib.ResumeLayout(false);
            this.tpISS_Aliquota.ResumeLayout(false);
            this.tpISS_Aliquota.PerformLayout();
            this.tpISS_CNAE.ResumeLayout(false);
            this.tpISS_CNAE.PerformLayout();
            this.tpISS_ListaServ.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpLeiComplementar)).EndInit();
            this.gpLeiComplementar.ResumeLayout(false);
            this.tpPISCOFINS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpCOFINS)).EndInit();
            this.gpCOFINS.ResumeLayout(false);
            this.gpCOFINS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPIS)).EndInit();
            this.gpPIS.ResumeLayout(false);
            this.gpPIS.PerformLayout();
            this.tpCFOP.ResumeLayout(false);
            this.tpCFOP.PerformLayout();
            this.tpTribCompra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTributacaoCompra)).EndInit();
            this.tabTributacaoCompra.ResumeLayout(false);
            this.tpICMSCompra.ResumeLayout(false);
            this.tpICMSCompra.PerformLayout();
            this.tpIPICompra.ResumeLayout(false);
            this.tpIPICompra.PerformLayout();
            this.tpPISCompra.ResumeLayout(false);
            this.tpPISCompra.PerformLayout();
            this.tpCOFINSCompra.ResumeLayout(false);
            this.tpCOFINSCompra.PerformLayout();
            this.tpComissao.ResumeLayout(false);
            this.tpComissao.PerformLayout();
            this.tpMargem.ResumeLayout(false);
            this.tpMargem.PerformLayout();
            this.pnMargem.ResumeLayout(false);
            this.pnMargem.PerformLayout();
            this.tpDescontoMaximo.ResumeLayout(false);
            this.tpDescontoMaximo.PerformLayout();
            this.tpNCM.ResumeLayout(false);
            this.tpNCM.PerformLayout();
            this.tpInativo.ResumeLayout(false);
            this.tpInativo.PerformLayout();
            this.tpQtdMinima.ResumeLayout(false);
            this.tpQtdMinima.PerformLayout();
            this.tpGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.ctxMenuGrupo.ResumeLayout(false);
            this.tpGeneros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.tpFCP.ResumeLayout(false);
            this.tpFCP.PerformLayout();
            this.tpDestacar.ResumeLayout(false);
            this.tpDestacar.PerformLayout();
            this.tpCombustivel.ResumeLayout(false);
            this.tpCombustivel.PerformLayout();
            this.tpIPI.ResumeLayout(false);
            this.tpIPI.PerformLayout();
            this.tpLocalitem.ResumeLayout(false);
            this.tpLocalitem.PerformLayout();
            this.tpCustos.ResumeLayout(false);
            this.tpCustos.PerformLayout();
            this.tpMarcas.ResumeLayout(false);
            this.tpMarcas.PerformLayout();
            this.ctxMenuMarca.ResumeLayout(false);
            this.tpTicket.ResumeLayout(false);
            this.tpTicket.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
