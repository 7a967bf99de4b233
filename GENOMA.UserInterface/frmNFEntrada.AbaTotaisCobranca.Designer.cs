using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Drawing.Printing;
using GENOMA.Modelos;
using System.Collections.Generic;
using System.Drawing.Imaging;
using Newtonsoft.Json;
using GENOMA.BLL;
using System.Windows.Media;
using zFerramentas;
using GENOMA.UserInterface;
using Auxiliar;
using System.Collections.Generic;
using System;

    namespace GENOMA.UserInterface
    {

    partial class frmNFEntrada
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFEntrada));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // txtTotalCBS
            // 
            this.txtTotalCBS.Porcentagem = false;
            this.txtTotalCBS.Size = new System.Drawing.Size(99, 21);
            this.txtTotalCBS.TabIndex = 8;
            this.txtTotalCBS.Text = "0,00";
            this.txtTotalCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCBS.UserAlterPercent = false;
            // 
            // txtTotalIBS
            // 
            this.txtTotalIBS.AceitarEditar = false;
            this.txtTotalIBS.AceitarNegativo = false;
            this.txtTotalIBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotalIBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalIBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotalIBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotalIBS.CasasDecimais = ((short)(2));
            this.txtTotalIBS.EnterToTab = true;
            this.txtTotalIBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalIBS.ForeColor = System.Drawing.Color.Black;
            this.txtTotalIBS.Location = new System.Drawing.Point(193, 118);
            this.txtTotalIBS.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalIBS.Name = "txtTotalIBS";
            this.txtTotalIBS.Porcentagem = false;
            this.txtTotalIBS.Size = new System.Drawing.Size(99, 21);
            this.txtTotalIBS.TabIndex = 6;
            this.txtTotalIBS.Text = "0,00";
            this.txtTotalIBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalIBS.UserAlterPercent = false;
            // 
            // txtTotalIBSUF
            // 
            this.txtTotalIBSUF.AceitarEditar = false;
            this.txtTotalIBSUF.AceitarNegativo = false;
            this.txtTotalIBSUF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTotalIBSUF.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTotalIBSUF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTotalIBSUF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTotalIBSUF.CasasDecimais = ((short)(2));
            this.txtTotalIBSUF.EnterToTab = true;
            this.txtTotalIBSUF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalIBSUF.ForeColor = System.Drawing.Color.Black;
            this.txtTotalIBSUF.Location = new System.Drawing.Point(495, 93);
            this.txtTotalIBSUF.Margin = new System.Windows.Forms.Padding(2);
            this.txtTotalIBSUF.Name = "txtTotalIBSUF";
            this.txtTotalIBSUF.Porcentagem = false;
            this.txtTotalIBSUF.Size = new System.Drawing.Size(99, 21);
            this.txtTotalIBSUF.TabIndex = 5;
            this.txtTotalIBSUF.Text = "0,00";
            this.txtTotalIBSUF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalIBSUF.UserAlterPercent = false;
            // 
            // btRatearSeguro
            // 
            this.btRatearSeguro.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRatearSeguro.BackColor = System.Drawing.Color.Transparent;
            this.btRatearSeguro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRatearSeguro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRatearSeguro.FlatAppearance.BorderSize = 0;
            this.btRatearSeguro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRatearSeguro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRatearSeguro.ForeColor = System.Drawing.Color.Navy;
            this.btRatearSeguro.Image = ((System.Drawing.Image)(resources.GetObject("btRatearSeguro.Image")));
            this.btRatearSeguro.ImagemClique = null;
            this.btRatearSeguro.ImagemFundo = null;
            this.btRatearSeguro.ImagemInativo = null;
            this.btRatearSeguro.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btRatearSeguro.ImagemMouse")));
            this.btRatearSeguro.Location = new System.Drawing.Point(296, 240);
            this.btRatearSeguro.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btRatearSeguro.Name = "btRatearSeguro";
            this.btRatearSeguro.Size = new System.Drawing.Size(21, 21);
            this.btRatearSeguro.TabIndex = 22;
            this.btRatearSeguro.UseVisualStyleBackColor = false;
            this.btRatearSeguro.Click += new System.EventHandler(this.btRatearSeguro_Click);
            // 
            // btRatearOutrasDespesas
            // 
            this.btRatearOutrasDespesas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRatearOutrasDespesas.BackColor = System.Drawing.Color.Transparent;
            this.btRatearOutrasDespesas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRatearOutrasDespesas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRatearOutrasDespesas.FlatAppearance.BorderSize = 0;
            this.btRatearOutrasDespesas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRatearOutrasDespesas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRatearOutrasDespesas.ForeColor = System.Drawing.Color.Navy;
            this.btRatearOutrasDespesas.Image = ((System.Drawing.Image)(resources.GetObject("btRatearOutrasDespesas.Image")));
            this.btRatearOutrasDespesas.ImagemClique = null;
            this.btRatearOutrasDespesas.ImagemFundo = null;
            this.btRatearOutrasDespesas.ImagemInativo = null;
            this.btRatearOutrasDespesas.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btRatearOutrasDespesas.ImagemMouse")));
            this.btRatearOutrasDespesas.Location = new System.Drawing.Point(296, 322);
            this.btRatearOutrasDespesas.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btRatearOutrasDespesas.Name = "btRatearOutrasDespesas";
            this.btRatearOutrasDespesas.Size = new System.Drawing.Size(21, 21);
            this.btRatearOutrasDespesas.TabIndex = 25;
            this.btRatearOutrasDespesas.UseVisualStyleBackColor = false;
            this.btRatearOutrasDespesas.Click += new System.EventHandler(this.btRatearOutrasDespesas_Click);
            // 
            // btRatearFrete
            // 
            this.btRatearFrete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRatearFrete.BackColor = System.Drawing.Color.Transparent;
            this.btRatearFrete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRatearFrete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRatearFrete.FlatAppearance.BorderSize = 0;
            this.btRatearFrete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRatearFrete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRatearFrete.ForeColor = System.Drawing.Color.Navy;
            this.btRatearFrete.Image = ((System.Drawing.Image)(resources.GetObject("btRatearFrete.Image")));
            this.btRatearFrete.ImagemClique = null;
            this.btRatearFrete.ImagemFundo = null;
            this.btRatearFrete.ImagemInativo = null;
            this.btRatearFrete.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btRatearFrete.ImagemMouse")));
            this.btRatearFrete.Location = new System.Drawing.Point(296, 295);
            this.btRatearFrete.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btRatearFrete.Name = "btRatearFrete";
            this.btRatearFrete.Size = new System.Drawing.Size(21, 21);
            this.btRatearFrete.TabIndex = 24;
            this.btRatearFrete.UseVisualStyleBackColor = false;
            this.btRatearFrete.Click += new System.EventHandler(this.btRatearFrete_Click);
            // 
            // btRatearDesconto
            // 
            this.btRatearDesconto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRatearDesconto.BackColor = System.Drawing.Color.Transparent;
            this.btRatearDesconto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRatearDesconto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRatearDesconto.FlatAppearance.BorderSize = 0;
            this.btRatearDesconto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRatearDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRatearDesconto.ForeColor = System.Drawing.Color.Navy;
            this.btRatearDesconto.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_out;
            this.btRatearDesconto.ImagemClique = null;
            this.btRatearDesconto.ImagemFundo = null;
            this.btRatearDesconto.ImagemInativo = null;
            this.btRatearDesconto.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btRatearDesconto.ImagemMouse")));
            this.btRatearDesconto.Location = new System.Drawing.Point(296, 268);
            this.btRatearDesconto.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btRatearDesconto.Name = "btRatearDesconto";
            this.btRatearDesconto.Size = new System.Drawing.Size(21, 21);
            this.btRatearDesconto.TabIndex = 23;
            this.btRatearDesconto.UseVisualStyleBackColor = false;
            this.btRatearDesconto.Click += new System.EventHandler(this.btRatearDesconto_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(361, 244);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 13);
            this.label6.TabIndex = 637;
            this.label6.Text = "Abatimento não tributado:";
            // 
            // txtAbatimentoNaoTributado
            // 
            this.txtAbatimentoNaoTributado.AceitarEditar = true;
            this.txtAbatimentoNaoTributado.AceitarNegativo = false;
            this.txtAbatimentoNaoTributado.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAbatimentoNaoTributado.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAbatimentoNaoTributado.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAbatimentoNaoTributado.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAbatimentoNaoTributado.CasasDecimais = ((short)(2));
            this.txtAbatimentoNaoTributado.EnterToTab = true;
            this.txtAbatimentoNaoTributado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAbatimentoNaoTributado.ForeColor = System.Drawing.Color.Black;
            this.txtAbatimentoNaoTributado.Location = new System.Drawing.Point(495, 241);
            this.txtAbatimentoNaoTributado.Name = "txtAbatimentoNaoTributado";
            this.txtAbatimentoNaoTributado.Porcentagem = false;
            this.txtAbatimentoNaoTributado.Size = new System.Drawing.Size(100, 21);
            this.txtAbatimentoNaoTributado.TabIndex = 14;
            this.txtAbatimentoNaoTributado.Text = "0,00";
            this.txtAbatimentoNaoTributado.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAbatimentoNaoTributado.UserAlterPercent = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(376, 209);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 13);
            this.label1.TabIndex = 635;
            this.label1.Text = "COFINS retido por ST:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(398, 182);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 13);
            this.label5.TabIndex = 634;
            this.label5.Text = "PIS retido por ST:";
            // 
            // txtCOFINSRetidoST
            // 
            this.txtCOFINSRetidoST.AceitarEditar = true;
            this.txtCOFINSRetidoST.AceitarNegativo = false;
            this.txtCOFINSRetidoST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtCOFINSRetidoST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCOFINSRetidoST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCOFINSRetidoST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCOFINSRetidoST.CasasDecimais = ((short)(2));
            this.txtCOFINSRetidoST.EnterToTab = true;
            this.txtCOFINSRetidoST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCOFINSRetidoST.ForeColor = System.Drawing.Color.Black;
            this.txtCOFINSRetidoST.Location = new System.Drawing.Point(495, 206);
            this.txtCOFINSRetidoST.Name = "txtCOFINSRetidoST";
            this.txtCOFINSRetidoST.Porcentagem = false;
            this.txtCOFINSRetidoST.Size = new System.Drawing.Size(100, 21);
            this.txtCOFINSRetidoST.TabIndex = 12;
            this.txtCOFINSRetidoST.Text = "0,00";
            this.txtCOFINSRetidoST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCOFINSRetidoST.UserAlterPercent = false;
            // 
            // txtPISRetidoST
            // 
            this.txtPISRetidoST.AceitarEditar = true;
            this.txtPISRetidoST.AceitarNegativo = false;
            this.txtPISRetidoST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPISRetidoST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPISRetidoST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPISRetidoST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPISRetidoST.CasasDecimais = ((short)(2));
            this.txtPISRetidoST.EnterToTab = true;
            this.txtPISRetidoST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPISRetidoST.ForeColor = System.Drawing.Color.Black;
            this.txtPISRetidoST.Location = new System.Drawing.Point(495, 179);
            this.txtPISRetidoST.Name = "txtPISRetidoST";
            this.txtPISRetidoST.Porcentagem = false;
            this.txtPISRetidoST.Size = new System.Drawing.Size(100, 21);
            this.txtPISRetidoST.TabIndex = 10;
            this.txtPISRetidoST.Text = "0,00";
            this.txtPISRetidoST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPISRetidoST.UserAlterPercent = false;
            // 
            // btCalcularNFe
            // 
            this.btCalcularNFe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCalcularNFe.Location = new System.Drawing.Point(663, 405);
            this.btCalcularNFe.Name = "btCalcularNFe";
            this.btCalcularNFe.Size = new System.Drawing.Size(88, 23);
            this.btCalcularNFe.TabIndex = 21;
            this.btCalcularNFe.Text = "Calcular";
            this.btCalcularNFe.Click += new System.EventHandler(this.btCalcularNFe_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(361, 325);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(128, 13);
            this.label51.TabIndex = 28;
            this.label51.Text = "Valor total do documento:";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(58, 325);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(129, 13);
            this.label50.TabIndex = 27;
            this.label50.Text = "Valor de outras despesas:";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(96, 209);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(91, 13);
            this.label49.TabIndex = 26;
            this.label49.Text = "Valor da COFINS:";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(118, 182);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(69, 13);
            this.label48.TabIndex = 25;
            this.label48.Text = "Valor do PIS:";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(424, 298);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(65, 13);
            this.label47.TabIndex = 24;
            this.label47.Text = "Valor do IPI:";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(91, 271);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(96, 13);
            this.label45.TabIndex = 22;
            this.label45.Text = "Valor do desconto:";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(405, 271);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(84, 13);
            this.label43.TabIndex = 21;
            this.label43.Text = "Valor do seguro:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(114, 298);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(73, 13);
            this.label42.TabIndex = 20;
            this.label42.Text = "Valor do frete:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(73, 244);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(114, 13);
            this.label38.TabIndex = 19;
            this.label38.Text = "Valor das mercadorias:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(389, 62);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(100, 13);
            this.label32.TabIndex = 18;
            this.label32.Text = "ICMS retido por ST:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(40, 62);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(147, 13);
            this.label31.TabIndex = 17;
            this.label31.Text = "Base de cálculo do ICMS ST:";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(411, 35);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(78, 13);
            this.label29.TabIndex = 16;
            this.label29.Text = "Valor do ICMS:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(57, 35);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(130, 13);
            this.label28.TabIndex = 15;
            this.label28.Text = "Base de cálculo do ICMS:";
            // 
            // txtValorTotalDocumento
            // 
            this.txtValorTotalDocumento.AceitarEditar = true;
            this.txtValorTotalDocumento.AceitarNegativo = false;
            this.txtValorTotalDocumento.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorTotalDocumento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorTotalDocumento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorTotalDocumento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorTotalDocumento.CasasDecimais = ((short)(2));
            this.txtValorTotalDocumento.EnterToTab = true;
            this.txtValorTotalDocumento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorTotalDocumento.ForeColor = System.Drawing.Color.Black;
            this.txtValorTotalDocumento.Location = new System.Drawing.Point(495, 322);
            this.txtValorTotalDocumento.Name = "txtValorTotalDocumento";
            this.txtValorTotalDocumento.Porcentagem = false;
            this.txtValorTotalDocumento.Size = new System.Drawing.Size(100, 21);
            this.txtValorTotalDocumento.TabIndex = 20;
            this.txtValorTotalDocumento.Text = "0,00";
            this.txtValorTotalDocumento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorTotalDocumento.UserAlterPercent = false;
            // 
            // txtValorOutrasDespesas
            // 
            this.txtValorOutrasDespesas.AceitarEditar = true;
            this.txtValorOutrasDespesas.AceitarNegativo = false;
            this.txtValorOutrasDespesas.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorOutrasDespesas.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorOutrasDespesas.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorOutrasDespesas.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorOutrasDespesas.CasasDecimais = ((short)(2));
            this.txtValorOutrasDespesas.EnterToTab = true;
            this.txtValorOutrasDespesas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorOutrasDespesas.ForeColor = System.Drawing.Color.Black;
            this.txtValorOutrasDespesas.Location = new System.Drawing.Point(193, 322);
            this.txtValorOutrasDespesas.Name = "txtValorOutrasDespesas";
            this.txtValorOutrasDespesas.Porcentagem = false;
            this.txtValorOutrasDespesas.Size = new System.Drawing.Size(100, 21);
            this.txtValorOutrasDespesas.TabIndex = 19;
            this.txtValorOutrasDespesas.Text = "0,00";
            this.txtValorOutrasDespesas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorOutrasDespesas.UserAlterPercent = false;
            // 
            // txtValorCOFINS
            // 
            this.txtValorCOFINS.AceitarEditar = true;
            this.txtValorCOFINS.AceitarNegativo = false;
            this.txtValorCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorCOFINS.CasasDecimais = ((short)(2));
            this.txtValorCOFINS.EnterToTab = true;
            this.txtValorCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtValorCOFINS.Location = new System.Drawing.Point(193, 206);
            this.txtValorCOFINS.Name = "txtValorCOFINS";
            this.txtValorCOFINS.Porcentagem = false;
            this.txtValorCOFINS.Size = new System.Drawing.Size(100, 21);
            this.txtValorCOFINS.TabIndex = 11;
            this.txtValorCOFINS.Text = "0,00";
            this.txtValorCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorCOFINS.UserAlterPercent = false;
            // 
            // txtValorPIS
            // 
            this.txtValorPIS.AceitarEditar = true;
            this.txtValorPIS.AceitarNegativo = false;
            this.txtValorPIS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorPIS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorPIS.CasasDecimais = ((short)(2));
            this.txtValorPIS.EnterToTab = true;
            this.txtValorPIS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorPIS.ForeColor = System.Drawing.Color.Black;
            this.txtValorPIS.Location = new System.Drawing.Point(193, 179);
            this.txtValorPIS.Name = "txtValorPIS";
            this.txtValorPIS.Porcentagem = false;
            this.txtValorPIS.Size = new System.Drawing.Size(100, 21);
            this.txtValorPIS.TabIndex = 9;
            this.txtValorPIS.Text = "0,00";
            this.txtValorPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorPIS.UserAlterPercent = false;
            // 
            // txtValorIPI
            // 
            this.txtValorIPI.AceitarEditar = true;
            this.txtValorIPI.AceitarNegativo = false;
            this.txtValorIPI.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorIPI.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorIPI.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorIPI.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorIPI.CasasDecimais = ((short)(2));
            this.txtValorIPI.EnterToTab = true;
            this.txtValorIPI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorIPI.ForeColor = System.Drawing.Color.Black;
            this.txtValorIPI.Location = new System.Drawing.Point(495, 295);
            this.txtValorIPI.Name = "txtValorIPI";
            this.txtValorIPI.Porcentagem = false;
            this.txtValorIPI.Size = new System.Drawing.Size(100, 21);
            this.txtValorIPI.TabIndex = 18;
            this.txtValorIPI.Text = "0,00";
            this.txtValorIPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorIPI.UserAlterPercent = false;
            // 
            // txtValorDesconto
            // 
            this.txtValorDesconto.AceitarEditar = true;
            this.txtValorDesconto.AceitarNegativo = false;
            this.txtValorDesconto.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorDesconto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorDesconto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorDesconto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorDesconto.CasasDecimais = ((short)(2));
            this.txtValorDesconto.EnterToTab = true;
            this.txtValorDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorDesconto.ForeColor = System.Drawing.Color.Black;
            this.txtValorDesconto.Location = new System.Drawing.Point(193, 268);
            this.txtValorDesconto.Name = "txtValorDesconto";
            this.txtValorDesconto.Porcentagem = false;
            this.txtValorDesconto.Size = new System.Drawing.Size(100, 21);
            this.txtValorDesconto.TabIndex = 15;
            this.txtValorDesconto.Text = "0,00";
            this.txtValorDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorDesconto.UserAlterPercent = false;
            // 
            // txtValorSeguro
            // 
            this.txtValorSeguro.AceitarEditar = true;
            this.txtValorSeguro.AceitarNegativo = false;
            this.txtValorSeguro.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorSeguro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorSeguro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorSeguro.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorSeguro.CasasDecimais = ((short)(2));
            this.txtValorSeguro.EnterToTab = true;
            this.txtValorSeguro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorSeguro.ForeColor = System.Drawing.Color.Black;
            this.txtValorSeguro.Location = new System.Drawing.Point(495, 268);
            this.txtValorSeguro.Name = "txtValorSeguro";
            this.txtValorSeguro.Porcentagem = false;
            this.txtValorSeguro.Size = new System.Drawing.Size(100, 21);
            this.txtValorSeguro.TabIndex = 16;
            this.txtValorSeguro.Text = "0,00";
            this.txtValorSeguro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorSeguro.UserAlterPercent = false;
            // 
            // txtValorICMS
            // 
            this.txtValorICMS.AceitarEditar = true;
            this.txtValorICMS.AceitarNegativo = false;
            this.txtValorICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorICMS.CasasDecimais = ((short)(2));
            this.txtValorICMS.EnterToTab = true;
            this.txtValorICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorICMS.ForeColor = System.Drawing.Color.Black;
            this.txtValorICMS.Location = new System.Drawing.Point(495, 32);
            this.txtValorICMS.Name = "txtValorICMS";
            this.txtValorICMS.Porcentagem = false;
            this.txtValorICMS.Size = new System.Drawing.Size(100, 21);
            this.txtValorICMS.TabIndex = 1;
            this.txtValorICMS.Text = "0,00";
            this.txtValorICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorICMS.UserAlterPercent = false;
            // 
            // txtValorFrete
            // 
            this.txtValorFrete.AceitarEditar = true;
            this.txtValorFrete.AceitarNegativo = false;
            this.txtValorFrete.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorFrete.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorFrete.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorFrete.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorFrete.CasasDecimais = ((short)(2));
            this.txtValorFrete.EnterToTab = true;
            this.txtValorFrete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorFrete.ForeColor = System.Drawing.Color.Black;
            this.txtValorFrete.Location = new System.Drawing.Point(193, 295);
            this.txtValorFrete.Name = "txtValorFrete";
            this.txtValorFrete.Porcentagem = false;
            this.txtValorFrete.Size = new System.Drawing.Size(100, 21);
            this.txtValorFrete.TabIndex = 17;
            this.txtValorFrete.Text = "0,00";
            this.txtValorFrete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorFrete.UserAlterPercent = false;
            // 
            // txtValorMercadorias
            // 
            this.txtValorMercadorias.AceitarEditar = true;
            this.txtValorMercadorias.AceitarNegativo = false;
            this.txtValorMercadorias.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorMercadorias.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorMercadorias.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorMercadorias.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorMercadorias.CasasDecimais = ((short)(4));
            this.txtValorMercadorias.EnterToTab = true;
            this.txtValorMercadorias.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorMercadorias.ForeColor = System.Drawing.Color.Black;
            this.txtValorMercadorias.Location = new System.Drawing.Point(193, 241);
            this.txtValorMercadorias.Name = "txtValorMercadorias";
            this.txtValorMercadorias.Porcentagem = false;
            this.txtValorMercadorias.Size = new System.Drawing.Size(100, 21);
            this.txtValorMercadorias.TabIndex = 13;
            this.txtValorMercadorias.Text = "0,0000";
            this.txtValorMercadorias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorMercadorias.UserAlterPercent = false;
            // 
            // txtICMSRetidoST
            // 
            this.txtICMSRetidoST.AceitarEditar = true;
            this.txtICMSRetidoST.AceitarNegativo = false;
            this.txtICMSRetidoST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtICMSRetidoST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtICMSRetidoST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtICMSRetidoST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtICMSRetidoST.CasasDecimais = ((short)(2));
            this.txtICMSRetidoST.EnterToTab = true;
            this.txtICMSRetidoST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtICMSRetidoST.ForeColor = System.Drawing.Color.Black;
            this.txtICMSRetidoST.Location = new System.Drawing.Point(495, 59);
            this.txtICMSRetidoST.Name = "txtICMSRetidoST";
            this.txtICMSRetidoST.Porcentagem = false;
            this.txtICMSRetidoST.Size = new System.Drawing.Size(100, 21);
            this.txtICMSRetidoST.TabIndex = 3;
            this.txtICMSRetidoST.Text = "0,00";
            this.txtICMSRetidoST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtICMSRetidoST.UserAlterPercent = false;
            // 
            // txtBaseCalculoICMSST
            // 
            this.txtBaseCalculoICMSST.AceitarEditar = true;
            this.txtBaseCalculoICMSST.AceitarNegativo = false;
            this.txtBaseCalculoICMSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalculoICMSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBaseCalculoICMSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBaseCalculoICMSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalculoICMSST.CasasDecimais = ((short)(2));
            this.txtBaseCalculoICMSST.EnterToTab = true;
            this.txtBaseCalculoICMSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalculoICMSST.ForeColor = System.Drawing.Color.Black;
            this.txtBaseCalculoICMSST.Location = new System.Drawing.Point(193, 59);
            this.txtBaseCalculoICMSST.Name = "txtBaseCalculoICMSST";
            this.txtBaseCalculoICMSST.Porcentagem = false;
            this.txtBaseCalculoICMSST.Size = new System.Drawing.Size(100, 21);
            this.txtBaseCalculoICMSST.TabIndex = 2;
            this.txtBaseCalculoICMSST.Text = "0,00";
            this.txtBaseCalculoICMSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalculoICMSST.UserAlterPercent = false;
            // 
            // txtBaseCalculoICMS
            // 
            this.txtBaseCalculoICMS.AceitarEditar = true;
            this.txtBaseCalculoICMS.AceitarNegativo = false;
            this.txtBaseCalculoICMS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtBaseCalculoICMS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBaseCalculoICMS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBaseCalculoICMS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtBaseCalculoICMS.CasasDecimais = ((short)(2));
            this.txtBaseCalculoICMS.EnterToTab = true;
            this.txtBaseCalculoICMS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBaseCalculoICMS.ForeColor = System.Drawing.Color.Black;
            this.txtBaseCalculoICMS.Location = new System.Drawing.Point(193, 32);
            this.txtBaseCalculoICMS.Name = "txtBaseCalculoICMS";
            this.txtBaseCalculoICMS.Porcentagem = false;
            this.txtBaseCalculoICMS.Size = new System.Drawing.Size(100, 21);
            this.txtBaseCalculoICMS.TabIndex = 0;
            this.txtBaseCalculoICMS.Text = "0,00";
            this.txtBaseCalculoICMS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBaseCalculoICMS.UserAlterPercent = false;
            // 
            // tpCobranca
            // 
            this.tpCobranca.Controls.Add(this.gpDuplicatas);
            this.tpCobranca.Controls.Add(this.gpFatura);
            this.tpCobranca.Controls.Add(this.groupControl1);
            this.tpCobranca.Controls.Add(this.pnGFinanceiro);
            this.tpCobranca.Controls.Add(this.panel1);
            this.tpCobranca.Controls.Add(this.panel6);
            this.tpCobranca.Name = "tpCobranca";
            this.tpCobranca.Padding = new System.Windows.Forms.Padding(16);
            this.tpCobranca.Size = new System.Drawing.Size(771, 444);
            this.tpCobranca.Text = "Pagamento/Cobrança";
            // 
            // gpDuplicatas
            // 
            this.gpDuplicatas.Controls.Add(this.pnDuplicatasGrid);
            this.gpDuplicatas.Controls.Add(this.pnDuplicatas);
            this.gpDuplicatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpDuplicatas.Location = new System.Drawing.Point(16, 199);
            this.gpDuplicatas.Name = "gpDuplicatas";
            this.gpDuplicatas.Padding = new System.Windows.Forms.Padding(6);
            this.gpDuplicatas.Size = new System.Drawing.Size(483, 229);
            this.gpDuplicatas.TabIndex = 2;
            this.gpDuplicatas.Text = "Duplicatas";
            // 
            // pnDuplicatasGrid
            // 
            this.pnDuplicatasGrid.Controls.Add(this.dgvDuplicatas);
            this.pnDuplicatasGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDuplicatasGrid.Location = new System.Drawing.Point(107, 28);
            this.pnDuplicatasGrid.Name = "pnDuplicatasGrid";
            this.pnDuplicatasGrid.Size = new System.Drawing.Size(368, 193);
            this.pnDuplicatasGrid.TabIndex = 1;
            // 
            // dgvDuplicatas
            // 
            this.dgvDuplicatas.AllowUserToAddRows = false;
            this.dgvDuplicatas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvDuplicatas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDuplicatas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvDuplicatas.BackgroundColor = System.Drawing.Color.White;
            this.dgvDuplicatas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDuplicatas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDuplicatas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDuplicatas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDTitulo,
            this.colVencimento,
            this.colDocumento,
            this.colValor,
            this.colPortador,
            this.colEmissao,
            this.xcolNumControle,
            this.xcolIDGFinanceiro});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDuplicatas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDuplicatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDuplicatas.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvDuplicatas.Location = new System.Drawing.Point(2, 2);
            this.dgvDuplicatas.Name = "dgvDuplicatas";
            this.dgvDuplicatas.RowHeadersVisible = false;
            this.dgvDuplicatas.RowHeadersWidth = 62;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvDuplicatas.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDuplicatas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvDuplicatas.Size = new System.Drawing.Size(364, 189);
            this.dgvDuplicatas.TabIndex = 0;
            this.dgvDuplicatas.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDuplicatas_CellValidated);
            this.dgvDuplicatas.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvDuplicatas_CellValidating);
            this.dgvDuplicatas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvDuplicatas_EditingControlShowing);
            this.dgvDuplicatas.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvDuplicatas_RowsAdded);
            this.dgvDuplicatas.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvDuplicatas_RowsRemoved);
            this.dgvDuplicatas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDuplicatas_KeyDown);
            // 
            // colIDTitulo
            // 
            this.colIDTitulo.DataPropertyName = "idTitulo";
            this.colIDTitulo.HeaderText = "idTitulo";
            this.colIDTitulo.MinimumWidth = 8;
            this.colIDTitulo.Name = "colIDTitulo";
            this.colIDTitulo.Visible = false;
            this.colIDTitulo.Width = 47;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "vencimento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            dataGridViewCellStyle5.NullValue = null;
            this.colVencimento.DefaultCellStyle = dataGridViewCellStyle5;
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.MaxInputLength = 10;
            this.colVencimento.MinimumWidth = 8;
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.Width = 87;
            // 
            // colDocumento
            // 
            this.colDocumento.DataPropertyName = "documento";
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.MaxInputLength = 15;
            this.colDocumento.MinimumWidth = 8;
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.ReadOnly = true;
            this.colDocumento.Width = 86;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "valor";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle6;
            this.colValor.HeaderText = "Valor";
            this.colValor.MinimumWidth = 8;
            this.colValor.Name = "colValor";
            this.colValor.Width = 56;
            // 
            // colPortador
            // 
            this.colPortador.DataPropertyName = "portador";
            this.colPortador.HeaderText = "Portador";
            this.colPortador.MaxInputLength = 25;
            this.colPortador.MinimumWidth = 8;
            this.colPortador.Name = "colPortador";
            this.colPortador.Width = 74;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "emissao";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "d";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle7;
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.MaxInputLength = 10;
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.Width = 70;
            // 
            // xcolNumControle
            // 
            this.xcolNumControle.DataPropertyName = "NumControle";
            this.xcolNumControle.HeaderText = "NumControle";
            this.xcolNumControle.MinimumWidth = 8;
            this.xcolNumControle.Name = "xcolNumControle";
            this.xcolNumControle.Visible = false;
            this.xcolNumControle.Width = 94;
            // 
            // xcolIDGFinanceiro
            // 
            this.xcolIDGFinanceiro.DataPropertyName = "idGFinanceiro";
            this.xcolIDGFinanceiro.HeaderText = "IDGFinanceiro";
            this.xcolIDGFinanceiro.MinimumWidth = 8;
            this.xcolIDGFinanceiro.Name = "xcolIDGFinanceiro";
            this.xcolIDGFinanceiro.Visible = false;
            this.xcolIDGFinanceiro.Width = 99;
            // 
            // pnDuplicatas
            // 
            this.pnDuplicatas.Controls.Add(this.btLimparDuplicata);
            this.pnDuplicatas.Controls.Add(this.btExcluirDuplicata);
            this.pnDuplicatas.Controls.Add(this.btGerarDuplicata);
            this.pnDuplicatas.Controls.Add(this.label24);
            this.pnDuplicatas.Controls.Add(this.txt1Vencto);
            this.pnDuplicatas.Controls.Add(this.label22);
            this.pnDuplicatas.Controls.Add(this.txtQtdParcela);
            this.pnDuplicatas.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnDuplicatas.Location = new System.Drawing.Point(8, 28);
            this.pnDuplicatas.Name = "pnDuplicatas";
            this.pnDuplicatas.Size = new System.Drawing.Size(99, 193);
            this.pnDuplicatas.TabIndex = 23;
            // 
            // btLimparDuplicata
            // 
            this.btLimparDuplicata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btLimparDuplicata.Location = new System.Drawing.Point(9, 167);
            this.btLimparDuplicata.Name = "btLimparDuplicata";
            this.btLimparDuplicata.Size = new System.Drawing.Size(79, 23);
            this.btLimparDuplicata.TabIndex = 4;
            this.btLimparDuplicata.Text = "Limpar";
            this.btLimparDuplicata.Click += new System.EventHandler(this.btLimparDuplicata_Click);
            // 
            // btExcluirDuplicata
            // 
            this.btExcluirDuplicata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btExcluirDuplicata.Location = new System.Drawing.Point(9, 137);
            this.btExcluirDuplicata.Name = "btExcluirDuplicata";
            this.btExcluirDuplicata.Size = new System.Drawing.Size(79, 23);
            this.btExcluirDuplicata.TabIndex = 3;
            this.btExcluirDuplicata.Text = "Excluir";
            this.btExcluirDuplicata.Click += new System.EventHandler(this.btExcluirDuplicata_Click);
            // 
            // btGerarDuplicata
            // 
            this.btGerarDuplicata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGerarDuplicata.Location = new System.Drawing.Point(9, 108);
            this.btGerarDuplicata.Name = "btGerarDuplicata";
            this.btGerarDuplicata.Size = new System.Drawing.Size(79, 23);
            this.btGerarDuplicata.TabIndex = 2;
            this.btGerarDuplicata.Text = "Gerar";
            this.btGerarDuplicata.Click += new System.EventHandler(this.btGerarDuplicata_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label24.Location = new System.Drawing.Point(9, 10);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(73, 13);
            this.label24.TabIndex = 21;
            this.label24.Text = "Qtd. parcelas:";
            // 
            // txt1Vencto
            // 
            this.txt1Vencto.AceitarEditar = true;
            this.txt1Vencto.AceitarVazio = true;
            this.txt1Vencto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt1Vencto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txt1Vencto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txt1Vencto.EnterToTab = true;
            this.txt1Vencto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1Vencto.Location = new System.Drawing.Point(9, 74);
            this.txt1Vencto.Margin = new System.Windows.Forms.Padding(3, 3, 9, 3);
            this.txt1Vencto.MaxLength = 10;
            this.txt1Vencto.Name = "txt1Vencto";
            this.txt1Vencto.Size = new System.Drawing.Size(80, 21);
            this.txt1Vencto.TabIndex = 1;
            this.txt1Vencto.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt1Vencto.Valor = new System.DateTime(0L);
            this.txt1Vencto.ValorNullable = null;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label22.Location = new System.Drawing.Point(9, 58);
            this.label22.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 13);
            this.label22.TabIndex = 19;
            this.label22.Text = "1º Vencimento:";
            // 
            // txtQtdParcela
            // 
            this.txtQtdParcela.AceitarEditar = true;
            this.txtQtdParcela.AceitarNegativo = false;
            this.txtQtdParcela.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQtdParcela.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtdParcela.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQtdParcela.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQtdParcela.CasasDecimais = ((short)(0));
            this.txtQtdParcela.EnterToTab = true;
            this.txtQtdParcela.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdParcela.ForeColor = System.Drawing.Color.Black;
            this.txtQtdParcela.Location = new System.Drawing.Point(9, 26);
            this.txtQtdParcela.Name = "txtQtdParcela";
            this.txtQtdParcela.Porcentagem = false;
            this.txtQtdParcela.Size = new System.Drawing.Size(80, 21);
            this.txtQtdParcela.TabIndex = 0;
            this.txtQtdParcela.Text = "1";
            this.txtQtdParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdParcela.UserAlterPercent = false;
            // 
            // gpFatura
            // 
            this.gpFatura.Controls.Add(this.pnFatura);
            this.gpFatura.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpFatura.Location = new System.Drawing.Point(16, 77);
            this.gpFatura.Name = "gpFatura";
            this.gpFatura.Size = new System.Drawing.Size(483, 122);
            this.gpFatura.TabIndex = 1;
            this.gpFatura.Text = "Fatura";
            // 
            // pnFatura
            // 
            this.pnFatura.Controls.Add(this.label103);
            this.pnFatura.Controls.Add(this.cboCentroP);
            this.pnFatura.Controls.Add(this.txtFaturaValLiquido);
            this.pnFatura.Controls.Add(this.txtFaturaNumero);
            this.pnFatura.Controls.Add(this.label90);
            this.pnFatura.Controls.Add(this.label89);
            this.pnFatura.Controls.Add(this.txtFaturaValDesconto);
            this.pnFatura.Controls.Add(this.label88);
            this.pnFatura.Controls.Add(this.txtFaturaValOriginal);
            this.pnFatura.Controls.Add(this.label87);
            this.pnFatura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFatura.Location = new System.Drawing.Point(2, 22);
            this.pnFatura.Name = "pnFatura";
            this.pnFatura.Padding = new System.Windows.Forms.Padding(12);
            this.pnFatura.Size = new System.Drawing.Size(479, 98);
            this.pnFatura.TabIndex = 21;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(15, 65);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(86, 13);
            this.label103.TabIndex = 658;
            this.label103.Text = "Centro de Custo:";
            // 
            // cboCentroP
            // 
            this.cboCentroP.AceitarIndiceZero = true;
            this.cboCentroP.AceitarVazio = false;
            this.cboCentroP.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCentroP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCentroP.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCentroP.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCentroP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCentroP.EnterToTab = true;
            this.cboCentroP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCentroP.FormattingEnabled = true;
            this.cboCentroP.Items.AddRange(new object[] {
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
            this.cboCentroP.Location = new System.Drawing.Point(107, 62);
            this.cboCentroP.Name = "cboCentroP";
            this.cboCentroP.Size = new System.Drawing.Size(357, 21);
            this.cboCentroP.TabIndex = 21;
            // 
            // txtFaturaValLiquido
            // 
            this.txtFaturaValLiquido.AceitarEditar = true;
            this.txtFaturaValLiquido.AceitarNegativo = false;
        }
    }

    }
