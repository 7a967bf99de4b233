using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml;
using zFerramentas;
using GENOMA.BLL;
using DevExpress.Utils;
using System.Media;
using Brivilia.GenomaERP.NFCe;
using MontaFiltro;
using ConsultaPlaca;
using Brivilia.GenomaNFe;

namespace GENOMA.UserInterface
{
    partial class frmNFe
    {



        /// <summary>
        /// Final layout step: the EndInit and ResumeLayout calls stay last, after every property
        /// and child control is set.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFe));
            this.toolStripSeparator1.Size = new System.Drawing.Size(345, 6);
            // 
            // mnuSalvarXML
            // 
            this.mnuSalvarXML.Enabled = false;
            this.mnuSalvarXML.Image = global::GENOMA.UserInterface.Properties.Resources.ImportarX;
            this.mnuSalvarXML.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuSalvarXML.Name = "mnuSalvarXML";
            this.mnuSalvarXML.Size = new System.Drawing.Size(348, 22);
            this.mnuSalvarXML.Text = "Salvar XML...";
            this.mnuSalvarXML.Click += new System.EventHandler(this.mnuSalvarXML_Click);
            // 
            // mnuVisualizarDANFe
            // 
            this.mnuVisualizarDANFe.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.mnuVisualizarDANFe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuVisualizarDANFe.Name = "mnuVisualizarDANFe";
            this.mnuVisualizarDANFe.Size = new System.Drawing.Size(348, 22);
            this.mnuVisualizarDANFe.Text = "Visualizar DANFe...";
            this.mnuVisualizarDANFe.Click += new System.EventHandler(this.mnuVisualizarDANFe_Click);
            // 
            // mnuGerarDANFe
            // 
            this.mnuGerarDANFe.Image = global::GENOMA.UserInterface.Properties.Resources.DANFE;
            this.mnuGerarDANFe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuGerarDANFe.Name = "mnuGerarDANFe";
            this.mnuGerarDANFe.Size = new System.Drawing.Size(348, 22);
            this.mnuGerarDANFe.Text = "Gerar DANFe de um XML...";
            this.mnuGerarDANFe.Click += new System.EventHandler(this.mnuGerarDANFe_Click);
            // 
            // mnuInutilizarNumeracao
            // 
            this.mnuInutilizarNumeracao.Image = global::GENOMA.UserInterface.Properties.Resources.Excluir_16x161;
            this.mnuInutilizarNumeracao.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuInutilizarNumeracao.Name = "mnuInutilizarNumeracao";
            this.mnuInutilizarNumeracao.Size = new System.Drawing.Size(348, 22);
            this.mnuInutilizarNumeracao.Text = "Inutilizar numeração...";
            this.mnuInutilizarNumeracao.Click += new System.EventHandler(this.mnuInutilizarNumeracao_Click);
            // 
            // mnuConsultarSEFAZ
            // 
            this.mnuConsultarSEFAZ.Image = global::GENOMA.UserInterface.Properties.Resources.home;
            this.mnuConsultarSEFAZ.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuConsultarSEFAZ.Name = "mnuConsultarSEFAZ";
            this.mnuConsultarSEFAZ.Size = new System.Drawing.Size(348, 22);
            this.mnuConsultarSEFAZ.Text = "Consultar conexão com a SEFAZ...";
            this.mnuConsultarSEFAZ.Click += new System.EventHandler(this.mnuConsultarSEFAZ_Click);
            // 
            // mnuFerramentasDivisor1
            // 
            this.mnuFerramentasDivisor1.Name = "mnuFerramentasDivisor1";
            this.mnuFerramentasDivisor1.Size = new System.Drawing.Size(345, 6);
            // 
            // mnuHP
            // 
            this.mnuHP.Image = global::GENOMA.UserInterface.Properties.Resources.Processes;
            this.mnuHP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuHP.Name = "mnuHP";
            this.mnuHP.Size = new System.Drawing.Size(348, 22);
            this.mnuHP.Text = "Ativar Produção...";
            this.mnuHP.Click += new System.EventHandler(this.mnuHP_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(345, 6);
            // 
            // mnuEditarXML
            // 
            this.mnuEditarXML.Image = global::GENOMA.UserInterface.Properties.Resources.assinatura;
            this.mnuEditarXML.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuEditarXML.Name = "mnuEditarXML";
            this.mnuEditarXML.Size = new System.Drawing.Size(348, 22);
            this.mnuEditarXML.Text = "Editar Xml";
            this.mnuEditarXML.Click += new System.EventHandler(this.mnuEditarXML_Click);
            // 
            // mnuCertificadoDigital
            // 
            this.mnuCertificadoDigital.Image = global::GENOMA.UserInterface.Properties.Resources.certificate_1356;
            this.mnuCertificadoDigital.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuCertificadoDigital.Name = "mnuCertificadoDigital";
            this.mnuCertificadoDigital.Size = new System.Drawing.Size(348, 22);
            this.mnuCertificadoDigital.Text = "Certificado Digital";
            this.mnuCertificadoDigital.Click += new System.EventHandler(this.mnuCertificadoDigital_Click);
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.White;
            this.pnFerramentas.Controls.Add(this.panel2);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(4, 33);
            this.pnFerramentas.Margin = new System.Windows.Forms.Padding(2);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 1, 10, 1);
            this.pnFerramentas.Size = new System.Drawing.Size(785, 29);
            this.pnFerramentas.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.msMenu);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 1);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(298, 27);
            this.panel2.TabIndex = 24;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(4, 4);
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(785, 29);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Nota Fiscal - eletrônica";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmNFe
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
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFe";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Emissor de NF-e";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNFe_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNFe_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNFe_FormClosed);
            this.Load += new System.EventHandler(this.frmNFe_Load);
            this.Shown += new System.EventHandler(this.frmNFe_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmNFe_KeyDown);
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
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pnNotaExistente.ResumeLayout(false);
            this.pnLog.ResumeLayout(false);
            this.mnuLog.ResumeLayout(false);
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
            this.tpIBSCBS.ResumeLayout(false);
            this.pagina10.ResumeLayout(false);
            this.pagina10.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.gpVeiculos)).EndInit();
            this.gpVeiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVeiculos)).EndInit();
            this.tpExportacao.ResumeLayout(false);
            this.pagina9.ResumeLayout(false);
            this.pagina9.PerformLayout();
            this.tpVolumes.ResumeLayout(false);
            this.pagina8.ResumeLayout(false);
            this.pagina8.PerformLayout();
            this.tpLocalRetirada.ResumeLayout(false);
            this.paginaRetirada.ResumeLayout(false);
            this.paginaRetirada.PerformLayout();
            this.pnRetirada.ResumeLayout(false);
            this.pnRetirada.PerformLayout();
            this.tpEntrega.ResumeLayout(false);
            this.paginaEntrega.ResumeLayout(false);
            this.paginaEntrega.PerformLayout();
            this.pnEntrega.ResumeLayout(false);
            this.pnEntrega.PerformLayout();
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
            this.panel6.ResumeLayout(false);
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
            this.tpDuplicatasAvulsas.ResumeLayout(false);
            this.pnFaturaDuplicatas.ResumeLayout(false);
            this.pnFaturaDuplicatas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFaturaAvulso)).EndInit();
            this.tpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpInfoAdicional)).EndInit();
            this.gpInfoAdicional.ResumeLayout(false);
            this.gpInfoAdicional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCPFCNPJAutorizados)).EndInit();
            this.gpCPFCNPJAutorizados.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpInfoComplementar)).EndInit();
            this.gpInfoComplementar.ResumeLayout(false);
            this.gpInfoComplementar.PerformLayout();
            this.tpSEFAZ.ResumeLayout(false);
            this.tpSEFAZ.PerformLayout();
            this.tpCCe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCCe)).EndInit();
            this.panel7.ResumeLayout(false);
            this.tpNFReferenciada.ResumeLayout(false);
            this.pagina11.ResumeLayout(false);
            this.pagina11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRefNF)).EndInit();
            this.tpObsCont.ResumeLayout(false);
            this.pagina12.ResumeLayout(false);
            this.pagina12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvObs)).EndInit();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnFerramentas.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

    }
}
