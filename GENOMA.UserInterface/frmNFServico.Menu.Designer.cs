using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GENOMA.Modelos;
using GENOMA.BLL;
using MontaFiltro;
using System.Data.SqlClient;
using zFerramentas;
using System.Drawing;
using Newtonsoft.Json;
using System.Net.Http;
using BoletoNet;
using Microsoft.VisualBasic;

namespace GENOMA.UserInterface
{
    public partial class frmNFServico
    {
		private void InitializeComponentPart5()
        {
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFServico));
			this.tpNFSe.Controls.Add(this.txtDataCancelamento);
			this.tpNFSe.Controls.Add(this.label18);
			this.tpNFSe.Controls.Add(this.txtCodVerificacao);
			this.tpNFSe.Controls.Add(this.lblLote);
			this.tpNFSe.Name = "tpNFSe";
			this.tpNFSe.PageVisible = false;
			this.tpNFSe.Size = new System.Drawing.Size(771, 477);
			this.tpNFSe.Text = "Dados da Prefeitura";
			// 
			// txtDataAutorizacao
			// 
			this.txtDataAutorizacao.AceitarEditar = false;
			this.txtDataAutorizacao.AceitarVazio = true;
			this.txtDataAutorizacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtDataAutorizacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtDataAutorizacao.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtDataAutorizacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDataAutorizacao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDataAutorizacao.DisableCaret = false;
			this.txtDataAutorizacao.DisableSelection = false;
			this.txtDataAutorizacao.EnterToTab = true;
			this.txtDataAutorizacao.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDataAutorizacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtDataAutorizacao.Location = new System.Drawing.Point(33, 97);
			this.txtDataAutorizacao.Name = "txtDataAutorizacao";
			this.txtDataAutorizacao.Size = new System.Drawing.Size(371, 19);
			this.txtDataAutorizacao.TabIndex = 94;
			this.txtDataAutorizacao.Text = "...";
			// 
			// label105
			// 
			this.label105.AutoSize = true;
			this.label105.Location = new System.Drawing.Point(30, 81);
			this.label105.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(107, 13);
			this.label105.TabIndex = 102;
			this.label105.Text = "Data da Autorização:";
			// 
			// txtDataCancelamento
			// 
			this.txtDataCancelamento.AceitarEditar = false;
			this.txtDataCancelamento.AceitarVazio = true;
			this.txtDataCancelamento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtDataCancelamento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtDataCancelamento.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtDataCancelamento.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDataCancelamento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDataCancelamento.DisableCaret = false;
			this.txtDataCancelamento.DisableSelection = false;
			this.txtDataCancelamento.EnterToTab = true;
			this.txtDataCancelamento.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDataCancelamento.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtDataCancelamento.Location = new System.Drawing.Point(33, 143);
			this.txtDataCancelamento.Name = "txtDataCancelamento";
			this.txtDataCancelamento.Size = new System.Drawing.Size(371, 19);
			this.txtDataCancelamento.TabIndex = 97;
			this.txtDataCancelamento.Text = "...";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(30, 127);
			this.label18.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(119, 13);
			this.label18.TabIndex = 96;
			this.label18.Text = "Data do Cancelamento:";
			// 
			// txtCodVerificacao
			// 
			this.txtCodVerificacao.AceitarEditar = false;
			this.txtCodVerificacao.AceitarVazio = true;
			this.txtCodVerificacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtCodVerificacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtCodVerificacao.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtCodVerificacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCodVerificacao.DisableCaret = false;
			this.txtCodVerificacao.DisableSelection = false;
			this.txtCodVerificacao.EnterToTab = true;
			this.txtCodVerificacao.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCodVerificacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.txtCodVerificacao.Location = new System.Drawing.Point(33, 51);
			this.txtCodVerificacao.Name = "txtCodVerificacao";
			this.txtCodVerificacao.Size = new System.Drawing.Size(371, 19);
			this.txtCodVerificacao.TabIndex = 91;
			this.txtCodVerificacao.Text = "...";
			// 
			// lblLote
			// 
			this.lblLote.AutoSize = true;
			this.lblLote.Location = new System.Drawing.Point(30, 35);
			this.lblLote.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
			this.lblLote.Name = "lblLote";
			this.lblLote.Size = new System.Drawing.Size(114, 13);
			this.lblLote.TabIndex = 89;
			this.lblLote.Text = "Código de Verificação:";
			// 
			// tpDiscriminacao
			// 
			this.tpDiscriminacao.Controls.Add(this.gpDiscriminacao);
			this.tpDiscriminacao.Controls.Add(this.panel2);
			this.tpDiscriminacao.Name = "tpDiscriminacao";
			this.tpDiscriminacao.Padding = new System.Windows.Forms.Padding(16);
			this.tpDiscriminacao.PageVisible = false;
			this.tpDiscriminacao.Size = new System.Drawing.Size(771, 477);
			this.tpDiscriminacao.Text = "Discriminação dos serviços";
			// 
			// gpDiscriminacao
			// 
			this.gpDiscriminacao.Controls.Add(this.txtDiscriminacao);
			this.gpDiscriminacao.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gpDiscriminacao.Location = new System.Drawing.Point(16, 16);
			this.gpDiscriminacao.Name = "gpDiscriminacao";
			this.gpDiscriminacao.Size = new System.Drawing.Size(739, 414);
			this.gpDiscriminacao.TabIndex = 2;
			this.gpDiscriminacao.Text = "Corrija a discriminação dos serviços de forma que não ultrapasse 2000 caracteres:" +
    "";
			// 
			// txtDiscriminacao
			// 
			this.txtDiscriminacao.AceitarEditar = true;
			this.txtDiscriminacao.AceitarVazio = true;
			this.txtDiscriminacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.txtDiscriminacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
			this.txtDiscriminacao.BackColorAoSair = System.Drawing.Color.Empty;
			this.txtDiscriminacao.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDiscriminacao.DisableCaret = false;
			this.txtDiscriminacao.DisableSelection = false;
			this.txtDiscriminacao.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDiscriminacao.EnterToTab = true;
			this.txtDiscriminacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDiscriminacao.Location = new System.Drawing.Point(2, 22);
			this.txtDiscriminacao.MaxLength = 2000;
			this.txtDiscriminacao.Multiline = true;
			this.txtDiscriminacao.Name = "txtDiscriminacao";
			this.txtDiscriminacao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtDiscriminacao.Size = new System.Drawing.Size(735, 390);
			this.txtDiscriminacao.TabIndex = 1;
			this.txtDiscriminacao.TextChanged += new System.EventHandler(this.txtDiscriminacao_TextChanged);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.lblQtdCarac);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(16, 430);
			this.panel2.Name = "panel2";
			this.panel2.Padding = new System.Windows.Forms.Padding(4);
			this.panel2.Size = new System.Drawing.Size(739, 31);
			this.panel2.TabIndex = 635;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.Dock = System.Windows.Forms.DockStyle.Right;
			this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Location = new System.Drawing.Point(577, 4);
			this.label2.Name = "label2";
			this.label2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
			this.label2.Size = new System.Drawing.Size(144, 23);
			this.label2.TabIndex = 4;
			this.label2.Text = "Quantidade de caracteres:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblQtdCarac
			// 
			this.lblQtdCarac.AutoSize = true;
			this.lblQtdCarac.BackColor = System.Drawing.Color.Transparent;
			this.lblQtdCarac.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblQtdCarac.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblQtdCarac.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblQtdCarac.Location = new System.Drawing.Point(721, 4);
			this.lblQtdCarac.Name = "lblQtdCarac";
			this.lblQtdCarac.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
			this.lblQtdCarac.Size = new System.Drawing.Size(14, 23);
			this.lblQtdCarac.TabIndex = 5;
			this.lblQtdCarac.Text = "0";
			this.lblQtdCarac.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
			this.imageList1.Images.SetKeyName(0, "Control_RadioButton_d.bmp");
			this.imageList1.Images.SetKeyName(1, "Control_RadioButton.bmp");
			this.imageList1.Images.SetKeyName(2, "folder.png");
			// 
			// pbWebService
			// 
			this.pbWebService.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbWebService.Dock = System.Windows.Forms.DockStyle.Right;
			this.pbWebService.Image = global::GENOMA.UserInterface.Properties.Resources.toggle_on;
			this.pbWebService.Location = new System.Drawing.Point(741, 0);
			this.pbWebService.Name = "pbWebService";
			this.pbWebService.Size = new System.Drawing.Size(32, 32);
			this.pbWebService.TabIndex = 22;
			this.pbWebService.TabStop = false;
			this.pbWebService.Click += new System.EventHandler(this.pbWebService_Click);
			// 
			// pnFerramentas
			// 
			this.pnFerramentas.BackColor = System.Drawing.Color.White;
			this.pnFerramentas.Controls.Add(this.panel5);
			this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnFerramentas.Location = new System.Drawing.Point(5, 37);
			this.pnFerramentas.Name = "pnFerramentas";
			this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 11, 2);
			this.pnFerramentas.Size = new System.Drawing.Size(784, 30);
			this.pnFerramentas.TabIndex = 23;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.msMenu);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel5.Location = new System.Drawing.Point(0, 2);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(222, 26);
			this.panel5.TabIndex = 24;
			// 
			// msMenu
			// 
			this.msMenu.BackColor = System.Drawing.Color.Transparent;
			this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
			this.msMenu.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes});
			this.msMenu.Location = new System.Drawing.Point(0, 0);
			this.msMenu.Name = "msMenu";
			this.msMenu.Size = new System.Drawing.Size(222, 26);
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
            this.mnuImprimir,
            this.mnuGerarBoleto,
            this.toolStripSeparator5,
            this.mnuEnviarEmail,
            this.mnuEnviarWhats,
            this.mnuOpcoesDivisor3,
            this.mnuExcluir,
            this.mnuCancelarNFe,
            this.mnuOpcoesDivisor4,
            this.mnuFechar});
			this.mnuOpcoes.Name = "mnuOpcoes";
			this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
			this.mnuOpcoes.Text = "&Opções";
			// 
			// mnuNovo
			// 
			this.mnuNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
			this.mnuNovo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuNovo.Name = "mnuNovo";
			this.mnuNovo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.mnuNovo.Size = new System.Drawing.Size(248, 22);
			this.mnuNovo.Text = "Nova nota...";
			this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
			// 
			// mnuImpAtend
			// 
			this.mnuImpAtend.Image = global::GENOMA.UserInterface.Properties.Resources.Atendimento;
			this.mnuImpAtend.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuImpAtend.Name = "mnuImpAtend";
			this.mnuImpAtend.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
			this.mnuImpAtend.Size = new System.Drawing.Size(248, 22);
			this.mnuImpAtend.Text = "Importar atendimentos...";
			this.mnuImpAtend.Click += new System.EventHandler(this.mnuImpAtend_Click);
			// 
			// mnuGravar
			// 
			this.mnuGravar.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
			this.mnuGravar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuGravar.Name = "mnuGravar";
			this.mnuGravar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.mnuGravar.Size = new System.Drawing.Size(248, 22);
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
			this.mnuAlterar.Size = new System.Drawing.Size(248, 22);
			this.mnuAlterar.Text = "Alterar...";
			this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
			// 
			// mnuOpcoesDivisor2
			// 
			this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
			this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(245, 6);
			// 
			// mnuImprimir
			// 
			this.mnuImprimir.Enabled = false;
			this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
			this.mnuImprimir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuImprimir.Name = "mnuImprimir";
			this.mnuImprimir.ShortcutKeys = System.Windows.Forms.Keys.F8;
			this.mnuImprimir.Size = new System.Drawing.Size(248, 22);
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
			this.mnuGerarBoleto.Size = new System.Drawing.Size(248, 22);
			this.mnuGerarBoleto.Text = "Gerar boleto...";
			this.mnuGerarBoleto.Click += new System.EventHandler(this.mnuGerarBoleto_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(245, 6);
			// 
			// mnuEnviarEmail
			// 
			this.mnuEnviarEmail.Enabled = false;
			this.mnuEnviarEmail.Image = global::GENOMA.UserInterface.Properties.Resources.mail_send;
			this.mnuEnviarEmail.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuEnviarEmail.Name = "mnuEnviarEmail";
			this.mnuEnviarEmail.ShortcutKeys = System.Windows.Forms.Keys.F9;
			this.mnuEnviarEmail.Size = new System.Drawing.Size(248, 22);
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
			this.mnuEnviarWhats.Size = new System.Drawing.Size(248, 22);
			this.mnuEnviarWhats.Text = "Enviar por Whatsapp®...";
			this.mnuEnviarWhats.Click += new System.EventHandler(this.mnuEnviarWhats_Click);
			// 
			// mnuOpcoesDivisor3
			// 
			this.mnuOpcoesDivisor3.Name = "mnuOpcoesDivisor3";
			this.mnuOpcoesDivisor3.Size = new System.Drawing.Size(245, 6);
			// 
			// mnuExcluir
			// 
			this.mnuExcluir.Enabled = false;
			this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
			this.mnuExcluir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuExcluir.Name = "mnuExcluir";
			this.mnuExcluir.Size = new System.Drawing.Size(248, 22);
			this.mnuExcluir.Text = "Excluir nota...";
			this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
			// 
			// mnuCancelarNFe
			// 
			this.mnuCancelarNFe.Enabled = false;
			this.mnuCancelarNFe.Image = global::GENOMA.UserInterface.Properties.Resources.delete_16x;
			this.mnuCancelarNFe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuCancelarNFe.Name = "mnuCancelarNFe";
			this.mnuCancelarNFe.ShortcutKeys = System.Windows.Forms.Keys.F12;
			this.mnuCancelarNFe.Size = new System.Drawing.Size(248, 22);
			this.mnuCancelarNFe.Text = "Cancelar nota...";
			this.mnuCancelarNFe.Click += new System.EventHandler(this.mnuCancelarNFe_Click);
			// 
			// mnuOpcoesDivisor4
			// 
			this.mnuOpcoesDivisor4.Name = "mnuOpcoesDivisor4";
			this.mnuOpcoesDivisor4.Size = new System.Drawing.Size(245, 6);
			// 
			// mnuFechar
			// 
			this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
			this.mnuFechar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.mnuFechar.Name = "mnuFechar";
			this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
			this.mnuFechar.Size = new System.Drawing.Size(248, 22);
			this.mnuFechar.Text = "Fechar";
			this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
			// 
			// lblTitulo
			// 
			this.lblTitulo.BackColor = System.Drawing.Color.White;
			this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
			this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.lblTitulo.Location = new System.Drawing.Point(0, 0);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
			this.lblTitulo.Size = new System.Drawing.Size(244, 32);
			this.lblTitulo.TabIndex = 24;
			this.lblTitulo.Text = "Nota Fiscal de Serviços";
			this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.lblWebservice);
			this.panel4.Controls.Add(this.lblTitulo);
			this.panel4.Controls.Add(this.pbWebService);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(5, 5);
			this.panel4.Name = "panel4";
			this.panel4.Padding = new System.Windows.Forms.Padding(0, 0, 11, 0);
			this.panel4.Size = new System.Drawing.Size(784, 32);
			this.panel4.TabIndex = 25;
			// 
			// lblWebservice
			// 
			this.lblWebservice.Dock = System.Windows.Forms.DockStyle.Right;
			this.lblWebservice.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWebservice.ForeColor = System.Drawing.Color.DimGray;
			this.lblWebservice.Location = new System.Drawing.Point(638, 0);
			this.lblWebservice.Name = "lblWebservice";
			this.lblWebservice.Padding = new System.Windows.Forms.Padding(0, 0, 3, 4);
			this.lblWebservice.Size = new System.Drawing.Size(103, 32);
			this.lblWebservice.TabIndex = 25;
			this.lblWebservice.Text = "Webservice:";
			this.lblWebservice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmNFServico
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(794, 582);
			this.Controls.Add(this.pcNota);
			this.Controls.Add(this.pnFerramentas);
			this.Controls.Add(this.panel4);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmNFServico";
			this.Padding = new System.Windows.Forms.Padding(5);
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Emissor de Nota Fiscal de Serviços";
			this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNFServico_HelpButtonClicked);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNFServico_FormClosing);
			this.Shown += new System.EventHandler(this.frmNFServico_Shown);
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
			((System.ComponentModel.ISupportInitialize)(this.gpInfoComplementar)).EndInit();
			this.gpInfoComplementar.ResumeLayout(false);
			this.gpInfoComplementar.PerformLayout();
			this.pnNotaExistente.ResumeLayout(false);
			this.tpServicos.ResumeLayout(false);
			this.pagina2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvItens)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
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
			this.tpICMS.ResumeLayout(false);
			this.pagina3.ResumeLayout(false);
			this.pagina3.PerformLayout();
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
			this.tpNFSe.PerformLayout();
			this.tpDiscriminacao.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gpDiscriminacao)).EndInit();
			this.gpDiscriminacao.ResumeLayout(false);
			this.gpDiscriminacao.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbWebService)).EndInit();
			this.pnFerramentas.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.msMenu.ResumeLayout(false);
			this.msMenu.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
    }
}
