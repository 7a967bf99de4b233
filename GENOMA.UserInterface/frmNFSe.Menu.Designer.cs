using GENOMA.DAL;
using Microsoft.VisualBasic;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using zFerramentas;
using GENOMA;

using SolsaLor;
using WelvaRa;
using BeldeBex;
using System.Net.Http;
using System.Net.Http.Headers;

namespace GENOMA.UserInterface
{
    public partial class frmNFSe : Form
    {
        /// <summary>
        /// Builds the menus with most actions disabled, then ends init and resumes layout for every
        /// container.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFSe));
            this.lblDataAutorizacao.Text = "...";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Dock = System.Windows.Forms.DockStyle.Top;
            this.label105.Location = new System.Drawing.Point(0, 86);
            this.label105.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(107, 13);
            this.label105.TabIndex = 102;
            this.label105.Text = "Data da Autorização:";
            // 
            // lblCodVerificacao
            // 
            this.lblCodVerificacao.AutoSize = true;
            this.lblCodVerificacao.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCodVerificacao.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodVerificacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblCodVerificacao.Location = new System.Drawing.Point(0, 56);
            this.lblCodVerificacao.Name = "lblCodVerificacao";
            this.lblCodVerificacao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.lblCodVerificacao.Size = new System.Drawing.Size(23, 30);
            this.lblCodVerificacao.TabIndex = 105;
            this.lblCodVerificacao.Text = "...";
            // 
            // lblLote
            // 
            this.lblLote.AutoSize = true;
            this.lblLote.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblLote.Location = new System.Drawing.Point(0, 43);
            this.lblLote.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.lblLote.Name = "lblLote";
            this.lblLote.Size = new System.Drawing.Size(114, 13);
            this.lblLote.TabIndex = 89;
            this.lblLote.Text = "Código de Verificação:";
            // 
            // lblChaveAcesso
            // 
            this.lblChaveAcesso.AutoSize = true;
            this.lblChaveAcesso.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblChaveAcesso.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChaveAcesso.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblChaveAcesso.Location = new System.Drawing.Point(0, 13);
            this.lblChaveAcesso.Name = "lblChaveAcesso";
            this.lblChaveAcesso.Padding = new System.Windows.Forms.Padding(0, 0, 0, 12);
            this.lblChaveAcesso.Size = new System.Drawing.Size(23, 30);
            this.lblChaveAcesso.TabIndex = 104;
            this.lblChaveAcesso.Text = "...";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Top;
            this.label11.Location = new System.Drawing.Point(0, 0);
            this.label11.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 13);
            this.label11.TabIndex = 103;
            this.label11.Text = "Chave de Acesso:";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "Control_RadioButton_d.bmp");
            this.imageList1.Images.SetKeyName(1, "Control_RadioButton.bmp");
            this.imageList1.Images.SetKeyName(2, "folder.png");
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.White;
            this.pnFerramentas.Controls.Add(this.panel5);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(4, 33);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 11, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(785, 29);
            this.pnFerramentas.TabIndex = 23;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.msMenu);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(0, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(222, 25);
            this.panel5.TabIndex = 24;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.ferramentasToolStripMenuItem});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(222, 25);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovo,
            this.mnuImpAtend,
            this.mnuGravar,
            this.mnuAlterar,
            this.mnuOpcoesDivisor2,
            this.mnuEnviar,
            this.mnuImprimir,
            this.mnuGerarBoleto,
            this.mnuDuplicatas,
            this.toolStripSeparator5,
            this.mnuEnviarEmail,
            this.mnuEnviarWhats,
            this.mnuOpcoesDivisor3,
            this.mnuConsultarNFSe,
            this.mnuCancelarNFe,
            this.mnuOpcoesDivisor4,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 21);
            this.mnuOpcoes.Text = "&Opções";
            // 
            // mnuNovo
            // 
            this.mnuNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNovo.Size = new System.Drawing.Size(258, 22);
            this.mnuNovo.Text = "Nova nota...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuImpAtend
            // 
            this.mnuImpAtend.Image = global::GENOMA.UserInterface.Properties.Resources.Atendimento;
            this.mnuImpAtend.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuImpAtend.Name = "mnuImpAtend";
            this.mnuImpAtend.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
            this.mnuImpAtend.Size = new System.Drawing.Size(258, 22);
            this.mnuImpAtend.Text = "Importar atendimentos...";
            this.mnuImpAtend.Click += new System.EventHandler(this.mnuImpAtend_Click);
            // 
            // mnuGravar
            // 
            this.mnuGravar.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            this.mnuGravar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuGravar.Name = "mnuGravar";
            this.mnuGravar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.mnuGravar.Size = new System.Drawing.Size(258, 22);
            this.mnuGravar.Text = "Gravar...";
            this.mnuGravar.Click += new System.EventHandler(this.mnuGravar_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Enabled = false;
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(258, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(255, 6);
            // 
            // mnuEnviar
            // 
            this.mnuEnviar.Enabled = false;
            this.mnuEnviar.Image = global::GENOMA.UserInterface.Properties.Resources.world_go;
            this.mnuEnviar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuEnviar.Name = "mnuEnviar";
            this.mnuEnviar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuEnviar.Size = new System.Drawing.Size(258, 22);
            this.mnuEnviar.Text = "Enviar para Prefeitura...";
            this.mnuEnviar.Click += new System.EventHandler(this.mnuEnviar_Click);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Enabled = false;
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuImprimir.Name = "mnuImprimir";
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
            this.mnuAbrirLog});
            this.ferramentasToolStripMenuItem.Name = "ferramentasToolStripMenuItem";
            this.ferramentasToolStripMenuItem.Size = new System.Drawing.Size(84, 21);
            this.ferramentasToolStripMenuItem.Text = "&Ferramentas";
            // 
            // mnuSalvarXML
            // 
            this.mnuSalvarXML.Image = global::GENOMA.UserInterface.Properties.Resources.ImportarX;
            this.mnuSalvarXML.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuSalvarXML.Name = "mnuSalvarXML";
            this.mnuSalvarXML.Size = new System.Drawing.Size(191, 22);
            this.mnuSalvarXML.Text = "Salvar XML...";
            this.mnuSalvarXML.Click += new System.EventHandler(this.mnuSalvarXML_Click);
            // 
            // mnuAbrirLog
            // 
            this.mnuAbrirLog.Image = global::GENOMA.UserInterface.Properties.Resources.texto;
            this.mnuAbrirLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAbrirLog.Name = "mnuAbrirLog";
            this.mnuAbrirLog.Size = new System.Drawing.Size(191, 22);
            this.mnuAbrirLog.Text = "Abrir arquivo de Log...";
            this.mnuAbrirLog.Click += new System.EventHandler(this.mnuAbrirLog_Click);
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
            // frmNFSe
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
            this.Name = "frmNFSe";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Emissor de NFS-e";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNFSe_HelpButtonClicked);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNFSe_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmNFSe_FormClosed);
            this.Load += new System.EventHandler(this.frmNFSe_Load);
            this.Shown += new System.EventHandler(this.frmNFSe_Shown);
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
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.pnFerramentas.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
