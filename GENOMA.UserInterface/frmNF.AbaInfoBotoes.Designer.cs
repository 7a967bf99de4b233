namespace GENOMA.UserInterface
{
    partial class frmNF
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNF));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();

            this.txtFaturaValOriginal.TabIndex = 17;
            this.txtFaturaValOriginal.Text = "0,00";
            this.txtFaturaValOriginal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFaturaValOriginal.UserAlterPercent = false;
            this.txtFaturaValOriginal.TextChanged += new System.EventHandler(this.txtFaturaValOriginal_TextChanged);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label87.Location = new System.Drawing.Point(63, 107);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(56, 13);
            this.label87.TabIndex = 16;
            this.label87.Text = "Desconto:";
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.gpInfoAdicional);
            this.tpInfo.Controls.Add(this.split1);
            this.tpInfo.Controls.Add(this.gpInfoComplementar);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(16);
            this.tpInfo.Size = new System.Drawing.Size(771, 445);
            this.tpInfo.Text = "Informações";
            // 
            // gpInfoAdicional
            // 
            this.gpInfoAdicional.Controls.Add(this.txtInfoAdicional);
            this.gpInfoAdicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpInfoAdicional.Location = new System.Drawing.Point(16, 225);
            this.gpInfoAdicional.Name = "gpInfoAdicional";
            this.gpInfoAdicional.Size = new System.Drawing.Size(739, 204);
            this.gpInfoAdicional.TabIndex = 3;
            this.gpInfoAdicional.Text = "Informações adicionais de interesse do Fisco";
            // 
            // txtInfoAdicional
            // 
            this.txtInfoAdicional.AceitarEditar = true;
            this.txtInfoAdicional.AceitarVazio = true;
            this.txtInfoAdicional.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInfoAdicional.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInfoAdicional.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfoAdicional.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfoAdicional.DisableCaret = false;
            this.txtInfoAdicional.DisableSelection = false;
            this.txtInfoAdicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfoAdicional.EnterToTab = true;
            this.txtInfoAdicional.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoAdicional.Location = new System.Drawing.Point(2, 22);
            this.txtInfoAdicional.MaxLength = 2000;
            this.txtInfoAdicional.Multiline = true;
            this.txtInfoAdicional.Name = "txtInfoAdicional";
            this.txtInfoAdicional.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfoAdicional.Size = new System.Drawing.Size(735, 180);
            this.txtInfoAdicional.TabIndex = 2;
            // 
            // split1
            // 
            this.split1.Dock = System.Windows.Forms.DockStyle.Top;
            this.split1.Location = new System.Drawing.Point(16, 220);
            this.split1.Name = "split1";
            this.split1.Size = new System.Drawing.Size(739, 5);
            this.split1.TabIndex = 2;
            this.split1.TabStop = false;
            // 
            // gpInfoComplementar
            // 
            this.gpInfoComplementar.Controls.Add(this.btObs);
            this.gpInfoComplementar.Controls.Add(this.txtInfoComplementar);
            this.gpInfoComplementar.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpInfoComplementar.Location = new System.Drawing.Point(16, 16);
            this.gpInfoComplementar.Name = "gpInfoComplementar";
            this.gpInfoComplementar.Size = new System.Drawing.Size(739, 204);
            this.gpInfoComplementar.TabIndex = 1;
            this.gpInfoComplementar.Text = "Informações complementares de interesse do Contribuinte";
            // 
            // btObs
            // 
            this.btObs.BackColor = System.Drawing.Color.Transparent;
            this.btObs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btObs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btObs.FlatAppearance.BorderSize = 0;
            this.btObs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btObs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btObs.ForeColor = System.Drawing.Color.Navy;
            this.btObs.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btObs.ImagemClique = null;
            this.btObs.ImagemFundo = null;
            this.btObs.ImagemInativo = null;
            this.btObs.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btObs.Location = new System.Drawing.Point(715, 0);
            this.btObs.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btObs.Name = "btObs";
            this.btObs.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Text = "Observação";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para selecionar uma observação.";
            superToolTip2.Items.Add(toolTipTitleItem1);
            superToolTip2.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btObs, superToolTip2);
            this.btObs.TabIndex = 626;
            this.btObs.UseVisualStyleBackColor = false;
            this.btObs.Click += new System.EventHandler(this.btObs_Click);
            // 
            // txtInfoComplementar
            // 
            this.txtInfoComplementar.AceitarEditar = true;
            this.txtInfoComplementar.AceitarVazio = true;
            this.txtInfoComplementar.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtInfoComplementar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtInfoComplementar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfoComplementar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfoComplementar.DisableCaret = false;
            this.txtInfoComplementar.DisableSelection = false;
            this.txtInfoComplementar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfoComplementar.EnterToTab = true;
            this.txtInfoComplementar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfoComplementar.Location = new System.Drawing.Point(2, 22);
            this.txtInfoComplementar.MaxLength = 2000;
            this.txtInfoComplementar.Multiline = true;
            this.txtInfoComplementar.Name = "txtInfoComplementar";
            this.txtInfoComplementar.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfoComplementar.Size = new System.Drawing.Size(735, 180);
            this.txtInfoComplementar.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btBoletos);
            this.panel4.Controls.Add(this.btImpAtend);
            this.panel4.Controls.Add(this.btImprimir);
            this.panel4.Controls.Add(this.btExcluir);
            this.panel4.Controls.Add(this.btCancelar);
            this.panel4.Controls.Add(this.btAlterar);
            this.panel4.Controls.Add(this.btNovo);
            this.panel4.Controls.Add(this.btGravar);
            this.panel4.Controls.Add(this.btSair);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(5, 476);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(777, 42);
            this.panel4.TabIndex = 601;
            // 
            // btBoletos
            // 
            this.btBoletos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btBoletos.Enabled = false;
            this.btBoletos.Image = global::GENOMA.UserInterface.Properties.Resources.barCode16;
            this.btBoletos.Location = new System.Drawing.Point(450, 9);
            this.btBoletos.Name = "btBoletos";
            this.btBoletos.Size = new System.Drawing.Size(75, 23);
            this.btBoletos.TabIndex = 604;
            this.btBoletos.Text = "&Boletos";
            this.btBoletos.Click += new System.EventHandler(this.btBoletos_Click);
            // 
            // btImpAtend
            // 
            this.btImpAtend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImpAtend.Image = global::GENOMA.UserInterface.Properties.Resources.Atendimento;
            this.btImpAtend.Location = new System.Drawing.Point(7, 9);
            this.btImpAtend.Name = "btImpAtend";
            this.btImpAtend.Size = new System.Drawing.Size(100, 23);
            this.btImpAtend.TabIndex = 608;
            this.btImpAtend.Text = "Atendi&mentos";
            this.btImpAtend.Click += new System.EventHandler(this.btImpAtend_Click);
            // 
            // btImprimir
            // 
            this.btImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImprimir.Enabled = false;
            this.btImprimir.Location = new System.Drawing.Point(369, 9);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(75, 23);
            this.btImprimir.TabIndex = 603;
            this.btImprimir.Text = "&Imprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Enabled = false;
            this.btExcluir.Location = new System.Drawing.Point(531, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 605;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Enabled = false;
            this.btCancelar.Location = new System.Drawing.Point(612, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 606;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btAlterar
            // 
            this.btAlterar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterar.Enabled = false;
            this.btAlterar.Location = new System.Drawing.Point(288, 9);
            this.btAlterar.Name = "btAlterar";
            this.btAlterar.Size = new System.Drawing.Size(75, 23);
            this.btAlterar.TabIndex = 602;
            this.btAlterar.Text = "&Alterar";
            this.btAlterar.Click += new System.EventHandler(this.btAlterar_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(126, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(207, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 601;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Location = new System.Drawing.Point(693, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(75, 23);
            this.btSair.TabIndex = 607;
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "Control_RadioButton_d.bmp");
            this.imageList1.Images.SetKeyName(1, "Control_RadioButton.bmp");
            this.imageList1.Images.SetKeyName(2, "folder.png");
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(784, 42);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Nota Fiscal (talão, formulário contínuo, etc.)";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmNF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.pcNota);
            this.Controls.Add(this.lblTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNF";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Emissor de Nota Fiscal";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNF_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNF_FormClosing);
            this.Shown += new System.EventHandler(this.frmNF_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pcNota)).EndInit();
            this.pcNota.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabNotaFiscal)).EndInit();
            this.tabNotaFiscal.ResumeLayout(false);
            this.tpPrincipal.ResumeLayout(false);
            this.pagina1.ResumeLayout(false);
            this.pagina1.PerformLayout();
            this.pnNotaExistente.ResumeLayout(false);
            this.pnDestinatario.ResumeLayout(false);
            this.pnDestinatario.PerformLayout();
            this.tpProdutosServicos.ResumeLayout(false);
            this.pagina2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tpTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpICMS.ResumeLayout(false);
            this.pagina3.ResumeLayout(false);
            this.pagina3.PerformLayout();
            this.tpISSQN.ResumeLayout(false);
            this.pagina4.ResumeLayout(false);
            this.pagina4.PerformLayout();
            this.tpRetTributos.ResumeLayout(false);
            this.pagina5.ResumeLayout(false);
            this.pagina5.PerformLayout();
            this.tpTransporte.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTransporte)).EndInit();
            this.tabTransporte.ResumeLayout(false);
            this.tpRetencaoICMS.ResumeLayout(false);
            this.pagina6.ResumeLayout(false);
            this.pagina6.PerformLayout();
            this.tpVeiculo.ResumeLayout(false);
            this.pagina7.ResumeLayout(false);
            this.pagina7.PerformLayout();
            this.tpExportacao.ResumeLayout(false);
            this.pagina9.ResumeLayout(false);
            this.pagina9.PerformLayout();
            this.tpVolumes.ResumeLayout(false);
            this.pagina8.ResumeLayout(false);
            this.pagina8.PerformLayout();
            this.painelFrete.ResumeLayout(false);
            this.painelFrete.PerformLayout();
            this.pnTransportador.ResumeLayout(false);
            this.pnTransportador.PerformLayout();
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
            this.tpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpInfoAdicional)).EndInit();
            this.gpInfoAdicional.ResumeLayout(false);
            this.gpInfoAdicional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpInfoComplementar)).EndInit();
            this.gpInfoComplementar.ResumeLayout(false);
            this.gpInfoComplementar.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
