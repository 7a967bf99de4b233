/*
 * Lays out the bottom totals bar, the action buttons and the header panel; the credit and debit
 * labels and the eye picture all share btnOcultarCreditoDebito_Click.
 */
using GENOMA.BLL;
using Auxiliar;
using GENOMA.Modelos;
using QRCoder;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using zFerramentas;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;
using ConsultaPlaca;
using Newtonsoft.Json.Linq;
using System.Windows.Media;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TaskbarClock;
using static GENOMA.UserInterface.frmAtendimento2;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {
        /// <summary>
        /// The limit and difference labels start hidden and stay hidden until something sets
        /// Visible.
        /// </summary>
        void InitializeComponentPart8()
        {
            this.toolTip.SetAllowHtmlText(this.label47, DevExpress.Utils.DefaultBoolean.Default);
            this.label47.AutoSize = true;
            this.label47.Cursor = System.Windows.Forms.Cursors.Default;
            this.label47.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label47.Location = new System.Drawing.Point(16, 11);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(82, 13);
            this.label47.TabIndex = 47;
            this.label47.Text = "Transportadora:";
            // 
            // label30
            // 
            this.toolTip.SetAllowHtmlText(this.label30, DevExpress.Utils.DefaultBoolean.Default);
            this.label30.Dock = System.Windows.Forms.DockStyle.Top;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.DimGray;
            this.label30.Location = new System.Drawing.Point(16, 16);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(927, 44);
            this.label30.TabIndex = 0;
            this.label30.Text = "As informações nesta guia servem apenas para preenchimento das informações de tra" +
    "nsporte na NF-e.\r\nO valor informado será rateado entre os itens.";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel3
            // 
            this.toolTip.SetAllowHtmlText(this.panel3, DevExpress.Utils.DefaultBoolean.Default);
            this.panel3.Controls.Add(this.btnOcultarCreditoDebito);
            this.panel3.Controls.Add(this.lblValorDebito);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.lblValorCredito);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.labelControl6);
            this.panel3.Controls.Add(this.lblValorLimite);
            this.panel3.Controls.Add(this.lblLimite);
            this.panel3.Controls.Add(this.lblDivideDiferenca);
            this.panel3.Controls.Add(this.lblValorDiferenca);
            this.panel3.Controls.Add(this.lblDiferenca);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.lblValorSubtotal);
            this.panel3.Controls.Add(this.labelControl4);
            this.panel3.Controls.Add(this.lblTituloFrete);
            this.panel3.Controls.Add(this.lblValorFrete);
            this.panel3.Controls.Add(this.lblDivisorFrete);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.lblValorDesconto);
            this.panel3.Controls.Add(this.lblPercDesconto);
            this.panel3.Controls.Add(this.labelControl1);
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.lblValorAcrescimo);
            this.panel3.Controls.Add(this.lblPercAcrescimo);
            this.panel3.Controls.Add(this.labelControl2);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.lblValorTotal);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 534);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(4);
            this.panel3.Size = new System.Drawing.Size(968, 31);
            this.panel3.TabIndex = 633;
            // 
            // btnOcultarCreditoDebito
            // 
            this.toolTip.SetAllowHtmlText(this.btnOcultarCreditoDebito, DevExpress.Utils.DefaultBoolean.Default);
            this.btnOcultarCreditoDebito.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.btnOcultarCreditoDebito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOcultarCreditoDebito.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnOcultarCreditoDebito.Image = global::GENOMA.UserInterface.Properties.Resources.olho_block;
            this.btnOcultarCreditoDebito.Location = new System.Drawing.Point(414, 4);
            this.btnOcultarCreditoDebito.Name = "btnOcultarCreditoDebito";
            this.btnOcultarCreditoDebito.Size = new System.Drawing.Size(22, 23);
            this.btnOcultarCreditoDebito.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnOcultarCreditoDebito.TabIndex = 684;
            this.btnOcultarCreditoDebito.TabStop = false;
            this.btnOcultarCreditoDebito.Click += new System.EventHandler(this.btnOcultarCreditoDebito_Click);
            // 
            // lblValorDebito
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorDebito, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorDebito.AutoSize = true;
            this.lblValorDebito.BackColor = System.Drawing.Color.Transparent;
            this.lblValorDebito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblValorDebito.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblValorDebito.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorDebito.ForeColor = System.Drawing.Color.Crimson;
            this.lblValorDebito.Location = new System.Drawing.Point(383, 4);
            this.lblValorDebito.Name = "lblValorDebito";
            this.lblValorDebito.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorDebito.Size = new System.Drawing.Size(31, 23);
            this.lblValorDebito.TabIndex = 683;
            this.lblValorDebito.Text = "0,00";
            this.lblValorDebito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblValorDebito.Click += new System.EventHandler(this.btnOcultarCreditoDebito_Click);
            // 
            // label27
            // 
            this.toolTip.SetAllowHtmlText(this.label27, DevExpress.Utils.DefaultBoolean.Default);
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label27.Dock = System.Windows.Forms.DockStyle.Left;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(338, 4);
            this.label27.Name = "label27";
            this.label27.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label27.Size = new System.Drawing.Size(45, 23);
            this.label27.TabIndex = 682;
            this.label27.Text = "Débito:";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label27.Click += new System.EventHandler(this.btnOcultarCreditoDebito_Click);
            // 
            // lblValorCredito
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorCredito, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorCredito.AutoSize = true;
            this.lblValorCredito.BackColor = System.Drawing.Color.Transparent;
            this.lblValorCredito.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblValorCredito.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblValorCredito.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorCredito.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblValorCredito.Location = new System.Drawing.Point(307, 4);
            this.lblValorCredito.Name = "lblValorCredito";
            this.lblValorCredito.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorCredito.Size = new System.Drawing.Size(31, 23);
            this.lblValorCredito.TabIndex = 681;
            this.lblValorCredito.Text = "0,00";
            this.lblValorCredito.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblValorCredito.Click += new System.EventHandler(this.btnOcultarCreditoDebito_Click);
            // 
            // label21
            // 
            this.toolTip.SetAllowHtmlText(this.label21, DevExpress.Utils.DefaultBoolean.Default);
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label21.Dock = System.Windows.Forms.DockStyle.Left;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(258, 4);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label21.Size = new System.Drawing.Size(49, 23);
            this.label21.TabIndex = 680;
            this.label21.Text = "Crédito:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label21.Click += new System.EventHandler(this.btnOcultarCreditoDebito_Click);
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl6.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl6.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(242, 4);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(16, 23);
            this.labelControl6.TabIndex = 679;
            // 
            // lblValorLimite
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorLimite, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorLimite.AutoSize = true;
            this.lblValorLimite.BackColor = System.Drawing.Color.Red;
            this.lblValorLimite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblValorLimite.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblValorLimite.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorLimite.ForeColor = System.Drawing.Color.White;
            this.lblValorLimite.Location = new System.Drawing.Point(211, 4);
            this.lblValorLimite.Name = "lblValorLimite";
            this.lblValorLimite.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorLimite.Size = new System.Drawing.Size(31, 23);
            this.lblValorLimite.TabIndex = 675;
            this.lblValorLimite.Text = "0,00";
            this.lblValorLimite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblValorLimite.Visible = false;
            this.lblValorLimite.Click += new System.EventHandler(this.Limite_Click);
            // 
            // lblLimite
            // 
            this.toolTip.SetAllowHtmlText(this.lblLimite, DevExpress.Utils.DefaultBoolean.Default);
            this.lblLimite.AutoSize = true;
            this.lblLimite.BackColor = System.Drawing.Color.Red;
            this.lblLimite.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLimite.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblLimite.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLimite.ForeColor = System.Drawing.Color.White;
            this.lblLimite.Location = new System.Drawing.Point(111, 4);
            this.lblLimite.Name = "lblLimite";
            this.lblLimite.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblLimite.Size = new System.Drawing.Size(100, 23);
            this.lblLimite.TabIndex = 677;
            this.lblLimite.Text = "Limite disponível:";
            this.lblLimite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLimite.Visible = false;
            this.lblLimite.Click += new System.EventHandler(this.Limite_Click);
            // 
            // lblDivideDiferenca
            // 
            this.lblDivideDiferenca.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDivideDiferenca.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivideDiferenca.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblDivideDiferenca.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblDivideDiferenca.LineVisible = true;
            this.lblDivideDiferenca.Location = new System.Drawing.Point(95, 4);
            this.lblDivideDiferenca.Name = "lblDivideDiferenca";
            this.lblDivideDiferenca.Size = new System.Drawing.Size(16, 23);
            this.lblDivideDiferenca.TabIndex = 676;
            this.lblDivideDiferenca.Visible = false;
            // 
            // lblValorDiferenca
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorDiferenca, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorDiferenca.AutoSize = true;
            this.lblValorDiferenca.BackColor = System.Drawing.Color.Transparent;
            this.lblValorDiferenca.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblValorDiferenca.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorDiferenca.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblValorDiferenca.Location = new System.Drawing.Point(64, 4);
            this.lblValorDiferenca.Name = "lblValorDiferenca";
            this.lblValorDiferenca.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorDiferenca.Size = new System.Drawing.Size(31, 23);
            this.lblValorDiferenca.TabIndex = 659;
            this.lblValorDiferenca.Text = "0,00";
            this.lblValorDiferenca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblValorDiferenca.Visible = false;
            // 
            // lblDiferenca
            // 
            this.toolTip.SetAllowHtmlText(this.lblDiferenca, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDiferenca.AutoSize = true;
            this.lblDiferenca.BackColor = System.Drawing.Color.Transparent;
            this.lblDiferenca.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDiferenca.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiferenca.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblDiferenca.Location = new System.Drawing.Point(4, 4);
            this.lblDiferenca.Name = "lblDiferenca";
            this.lblDiferenca.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblDiferenca.Size = new System.Drawing.Size(60, 23);
            this.lblDiferenca.TabIndex = 658;
            this.lblDiferenca.Text = "Diferença:";
            this.lblDiferenca.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblDiferenca.Visible = false;
            // 
            // label8
            // 
            this.toolTip.SetAllowHtmlText(this.label8, DevExpress.Utils.DefaultBoolean.Default);
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Right;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(493, 4);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label8.Size = new System.Drawing.Size(54, 23);
            this.label8.TabIndex = 656;
            this.label8.Text = "Subtotal:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorSubtotal
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorSubtotal, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorSubtotal.AutoSize = true;
            this.lblValorSubtotal.BackColor = System.Drawing.Color.Transparent;
            this.lblValorSubtotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorSubtotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorSubtotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValorSubtotal.Location = new System.Drawing.Point(547, 4);
            this.lblValorSubtotal.Name = "lblValorSubtotal";
            this.lblValorSubtotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorSubtotal.Size = new System.Drawing.Size(31, 23);
            this.lblValorSubtotal.TabIndex = 657;
            this.lblValorSubtotal.Text = "0,00";
            this.lblValorSubtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl4
            // 
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl4.LineVisible = true;
            this.labelControl4.Location = new System.Drawing.Point(578, 4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 23);
            this.labelControl4.TabIndex = 649;
            // 
            // lblTituloFrete
            // 
            this.toolTip.SetAllowHtmlText(this.lblTituloFrete, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTituloFrete.AutoSize = true;
            this.lblTituloFrete.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloFrete.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblTituloFrete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloFrete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTituloFrete.Location = new System.Drawing.Point(594, 4);
            this.lblTituloFrete.Name = "lblTituloFrete";
            this.lblTituloFrete.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblTituloFrete.Size = new System.Drawing.Size(36, 23);
            this.lblTituloFrete.TabIndex = 661;
            this.lblTituloFrete.Text = "Frete:";
            this.lblTituloFrete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorFrete
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorFrete, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorFrete.AutoSize = true;
            this.lblValorFrete.BackColor = System.Drawing.Color.Transparent;
            this.lblValorFrete.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorFrete.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorFrete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValorFrete.Location = new System.Drawing.Point(630, 4);
            this.lblValorFrete.Name = "lblValorFrete";
            this.lblValorFrete.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorFrete.Size = new System.Drawing.Size(31, 23);
            this.lblValorFrete.TabIndex = 662;
            this.lblValorFrete.Text = "0,00";
            this.lblValorFrete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDivisorFrete
            // 
            this.lblDivisorFrete.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDivisorFrete.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblDivisorFrete.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.lblDivisorFrete.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblDivisorFrete.LineVisible = true;
            this.lblDivisorFrete.Location = new System.Drawing.Point(661, 4);
            this.lblDivisorFrete.Name = "lblDivisorFrete";
            this.lblDivisorFrete.Size = new System.Drawing.Size(16, 23);
            this.lblDivisorFrete.TabIndex = 660;
            // 
            // label5
            // 
            this.toolTip.SetAllowHtmlText(this.label5, DevExpress.Utils.DefaultBoolean.Default);
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Right;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(677, 4);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label5.Size = new System.Drawing.Size(60, 23);
            this.label5.TabIndex = 643;
            this.label5.Text = "Desconto:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorDesconto
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorDesconto, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorDesconto.AutoSize = true;
            this.lblValorDesconto.BackColor = System.Drawing.Color.Transparent;
            this.lblValorDesconto.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorDesconto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorDesconto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValorDesconto.Location = new System.Drawing.Point(737, 4);
            this.lblValorDesconto.Name = "lblValorDesconto";
            this.lblValorDesconto.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorDesconto.Size = new System.Drawing.Size(31, 23);
            this.lblValorDesconto.TabIndex = 644;
            this.lblValorDesconto.Text = "0,00";
            this.lblValorDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercDesconto
            // 
            this.toolTip.SetAllowHtmlText(this.lblPercDesconto, DevExpress.Utils.DefaultBoolean.Default);
            this.lblPercDesconto.AutoSize = true;
            this.lblPercDesconto.BackColor = System.Drawing.Color.Transparent;
            this.lblPercDesconto.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPercDesconto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercDesconto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblPercDesconto.Location = new System.Drawing.Point(768, 4);
            this.lblPercDesconto.Name = "lblPercDesconto";
            this.lblPercDesconto.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblPercDesconto.Size = new System.Drawing.Size(0, 23);
            this.lblPercDesconto.TabIndex = 664;
            this.lblPercDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(768, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(16, 23);
            this.labelControl1.TabIndex = 642;
            // 
            // label16
            // 
            this.toolTip.SetAllowHtmlText(this.label16, DevExpress.Utils.DefaultBoolean.Default);
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Dock = System.Windows.Forms.DockStyle.Right;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label16.Location = new System.Drawing.Point(784, 4);
            this.label16.Name = "label16";
            this.label16.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label16.Size = new System.Drawing.Size(66, 23);
            this.label16.TabIndex = 640;
            this.label16.Text = "Acréscimo:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorAcrescimo
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorAcrescimo, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorAcrescimo.AutoSize = true;
            this.lblValorAcrescimo.BackColor = System.Drawing.Color.Transparent;
            this.lblValorAcrescimo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorAcrescimo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorAcrescimo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValorAcrescimo.Location = new System.Drawing.Point(850, 4);
            this.lblValorAcrescimo.Name = "lblValorAcrescimo";
            this.lblValorAcrescimo.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorAcrescimo.Size = new System.Drawing.Size(31, 23);
            this.lblValorAcrescimo.TabIndex = 641;
            this.lblValorAcrescimo.Text = "0,00";
            this.lblValorAcrescimo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblPercAcrescimo
            // 
            this.toolTip.SetAllowHtmlText(this.lblPercAcrescimo, DevExpress.Utils.DefaultBoolean.Default);
            this.lblPercAcrescimo.AutoSize = true;
            this.lblPercAcrescimo.BackColor = System.Drawing.Color.Transparent;
            this.lblPercAcrescimo.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblPercAcrescimo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPercAcrescimo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblPercAcrescimo.Location = new System.Drawing.Point(881, 4);
            this.lblPercAcrescimo.Name = "lblPercAcrescimo";
            this.lblPercAcrescimo.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblPercAcrescimo.Size = new System.Drawing.Size(0, 23);
            this.lblPercAcrescimo.TabIndex = 663;
            this.lblPercAcrescimo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl2
            // 
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(881, 4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 23);
            this.labelControl2.TabIndex = 639;
            // 
            // label19
            // 
            this.toolTip.SetAllowHtmlText(this.label19, DevExpress.Utils.DefaultBoolean.Default);
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Dock = System.Windows.Forms.DockStyle.Right;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label19.Location = new System.Drawing.Point(897, 4);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.label19.Size = new System.Drawing.Size(36, 23);
            this.label19.TabIndex = 4;
            this.label19.Text = "Total:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblValorTotal
            // 
            this.toolTip.SetAllowHtmlText(this.lblValorTotal, DevExpress.Utils.DefaultBoolean.Default);
            this.lblValorTotal.AutoSize = true;
            this.lblValorTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblValorTotal.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblValorTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValorTotal.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValorTotal.Location = new System.Drawing.Point(933, 4);
            this.lblValorTotal.Name = "lblValorTotal";
            this.lblValorTotal.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.lblValorTotal.Size = new System.Drawing.Size(31, 23);
            this.lblValorTotal.TabIndex = 5;
            this.lblValorTotal.Text = "0,00";
            this.lblValorTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblValorTotal.TextChanged += new System.EventHandler(this.lblValorTotal_TextChanged);
            // 
            // panel2
            // 
            this.toolTip.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btEnviarWhats);
            this.panel2.Controls.Add(this.btExpPDF);
            this.panel2.Controls.Add(this.btConcluir);
            this.panel2.Controls.Add(this.btNegociacao);
            this.panel2.Controls.Add(this.btFinalizar);
            this.panel2.Controls.Add(this.btFechar);
            this.panel2.Controls.Add(this.btImprimir);
            this.panel2.Controls.Add(this.btNovo);
            this.panel2.Controls.Add(this.btGravar);
            this.panel2.Controls.Add(this.btCancelar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 596);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(977, 42);
            this.panel2.TabIndex = 604;
            // 
            // btEnviarWhats
            // 
            this.btEnviarWhats.Enabled = false;
            this.btEnviarWhats.Image = global::GENOMA.UserInterface.Properties.Resources.whatsapp_16;
            this.btEnviarWhats.Location = new System.Drawing.Point(184, 9);
            this.btEnviarWhats.Name = "btEnviarWhats";
            this.btEnviarWhats.Size = new System.Drawing.Size(70, 23);
            this.btEnviarWhats.TabIndex = 608;
            this.btEnviarWhats.Text = "Whats®";
            this.btEnviarWhats.Click += new System.EventHandler(this.btEnviarWhats_Click);
            // 
            // btExpPDF
            // 
            this.btExpPDF.Enabled = false;
            this.btExpPDF.Image = global::GENOMA.UserInterface.Properties.Resources.pdf_16;
            this.btExpPDF.Location = new System.Drawing.Point(108, 9);
            this.btExpPDF.Name = "btExpPDF";
            this.btExpPDF.Size = new System.Drawing.Size(70, 23);
            this.btExpPDF.TabIndex = 607;
            this.btExpPDF.Text = "PDF";
            this.btExpPDF.Click += new System.EventHandler(this.btExpPDF_Click);
            // 
            // btConcluir
            // 
            this.btConcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btConcluir.Enabled = false;
            this.btConcluir.Image = global::GENOMA.UserInterface.Properties.Resources.zAzul;
            this.btConcluir.Location = new System.Drawing.Point(260, 9);
            this.btConcluir.Name = "btConcluir";
            this.btConcluir.Size = new System.Drawing.Size(70, 23);
            this.btConcluir.TabIndex = 609;
            this.btConcluir.Text = "Concluir";
            this.btConcluir.Click += new System.EventHandler(this.btConcluir_Click);
            // 
            // btNegociacao
            // 
            this.btNegociacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btNegociacao.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16;
            this.btNegociacao.Location = new System.Drawing.Point(7, 9);
            this.btNegociacao.Name = "btNegociacao";
            this.btNegociacao.Size = new System.Drawing.Size(95, 23);
            this.btNegociacao.TabIndex = 606;
            this.btNegociacao.Text = "Negociação";
            this.btNegociacao.Click += new System.EventHandler(this.btNegociacao_Click);
            // 
            // btFinalizar
            // 
            this.btFinalizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btFinalizar.Image = global::GENOMA.UserInterface.Properties.Resources.x;
            this.btFinalizar.Location = new System.Drawing.Point(336, 9);
            this.btFinalizar.Name = "btFinalizar";
            this.btFinalizar.Size = new System.Drawing.Size(70, 23);
            this.btFinalizar.TabIndex = 610;
            this.btFinalizar.Text = "&Bloquear";
            this.btFinalizar.Visible = false;
            this.btFinalizar.Click += new System.EventHandler(this.btFinalizar_Click);
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(897, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(70, 23);
            this.btFechar.TabIndex = 604;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btImprimir
            // 
            this.btImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImprimir.Enabled = false;
            this.btImprimir.Location = new System.Drawing.Point(745, 9);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(70, 23);
            this.btImprimir.TabIndex = 602;
            this.btImprimir.Text = "&Imprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(593, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(70, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(669, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(70, 23);
            this.btGravar.TabIndex = 601;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Enabled = false;
            this.btCancelar.Location = new System.Drawing.Point(821, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(70, 23);
            this.btCancelar.TabIndex = 603;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // pnCabecalho
            // 
            this.toolTip.SetAllowHtmlText(this.pnCabecalho, DevExpress.Utils.DefaultBoolean.Default);
            this.pnCabecalho.Controls.Add(this.pnTipoAtendimento);
            this.pnCabecalho.Controls.Add(this.pnNumero);
            this.pnCabecalho.Controls.Add(this.pnStatus);
            this.pnCabecalho.Controls.Add(this.pnAbertura);
            this.pnCabecalho.Controls.Add(this.pnAtualizacao);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.pnCabecalho.Size = new System.Drawing.Size(984, 42);
            this.pnCabecalho.TabIndex = 12;
            // 
            // pnTipoAtendimento
            // 
            this.toolTip.SetAllowHtmlText(this.pnTipoAtendimento, DevExpress.Utils.DefaultBoolean.Default);
            this.pnTipoAtendimento.BackColor = System.Drawing.Color.White;
            this.pnTipoAtendimento.Controls.Add(this.cboTipoAtendimento);
            this.pnTipoAtendimento.Controls.Add(this.cboClasse);
            this.pnTipoAtendimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnTipoAtendimento.Location = new System.Drawing.Point(0, 1);
            this.pnTipoAtendimento.Name = "pnTipoAtendimento";
            this.pnTipoAtendimento.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.pnTipoAtendimento.Size = new System.Drawing.Size(554, 40);
            this.pnTipoAtendimento.TabIndex = 8;
            this.pnTipoAtendimento.Resize += new System.EventHandler(this.pnTipoAtendimento_Resize);
            // 
            // cboTipoAtendimento
            // 
            this.toolTip.SetAllowHtmlText(this.cboTipoAtendimento, DevExpress.Utils.DefaultBoolean.Default);
            this.cboTipoAtendimento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboTipoAtendimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoAtendimento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboTipoAtendimento.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoAtendimento.FormattingEnabled = true;
            this.cboTipoAtendimento.Items.AddRange(new object[] {
            "CONDICIONAL",
            "GARANTIA",
            "ORÇAMENTO",
            "ORDEM DE SERVIÇOS",
            "PEDIDO",
            "LOCAÇÃO",
            "BONIFICAÇÃO"});
            this.cboTipoAtendimento.Location = new System.Drawing.Point(3, 3);
            this.cboTipoAtendimento.Name = "cboTipoAtendimento";
            this.cboTipoAtendimento.Size = new System.Drawing.Size(276, 34);
            this.cboTipoAtendimento.TabIndex = 7;
            this.cboTipoAtendimento.SelectionChangeCommitted += new System.EventHandler(this.cboTipoAtendimento_SelectionChangeCommitted);
            // 
            // cboClasse
            // 
            this.toolTip.SetAllowHtmlText(this.cboClasse, DevExpress.Utils.DefaultBoolean.Default);
            this.cboClasse.ContextMenuStrip = this.mnuClasse;
            this.cboClasse.Dock = System.Windows.Forms.DockStyle.Right;
            this.cboClasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClasse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboClasse.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboClasse.FormattingEnabled = true;
            this.cboClasse.Items.AddRange(new object[] {
            "Condicional",
            "Garantia",
            "Orçamento",
            "Ordem de Serviços",
            "Pedido"});
            this.cboClasse.Location = new System.Drawing.Point(279, 3);
            this.cboClasse.Name = "cboClasse";
            this.cboClasse.Size = new System.Drawing.Size(275, 34);
            this.cboClasse.TabIndex = 8;
            // 
            // mnuClasse
            // 
            this.toolTip.SetAllowHtmlText(this.mnuClasse, DevExpress.Utils.DefaultBoolean.Default);
            this.mnuClasse.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.mnuClasse.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClasseNova,
            this.mnuClasseAlterar,
            this.toolStripSeparator3,
            this.mnuClasseAtualizar});
            this.mnuClasse.Name = "mnuClasse";
            this.mnuClasse.Size = new System.Drawing.Size(253, 76);
            // 
            // mnuClasseNova
            // 
            this.mnuClasseNova.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuClasseNova.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuClasseNova.Name = "mnuClasseNova";
            this.mnuClasseNova.Size = new System.Drawing.Size(252, 22);
            this.mnuClasseNova.Text = "Nova classificação...";
            this.mnuClasseNova.Click += new System.EventHandler(this.mnuClasseNova_Click);
            // 
            // mnuClasseAlterar
            // 
            this.mnuClasseAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuClasseAlterar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuClasseAlterar.Name = "mnuClasseAlterar";
            this.mnuClasseAlterar.Size = new System.Drawing.Size(252, 22);
            this.mnuClasseAlterar.Text = "Alterar classificação selecionada...";
            this.mnuClasseAlterar.Click += new System.EventHandler(this.mnuClasseAlterar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(249, 6);
            // 
            // mnuClasseAtualizar
            // 
            this.mnuClasseAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.mnuClasseAtualizar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuClasseAtualizar.Name = "mnuClasseAtualizar";
            this.mnuClasseAtualizar.Size = new System.Drawing.Size(252, 22);
            this.mnuClasseAtualizar.Text = "Atualizar lista";
            this.mnuClasseAtualizar.Click += new System.EventHandler(this.mnuClasseAtualizar_Click);
            // 
            // pnNumero
            // 
            this.toolTip.SetAllowHtmlText(this.pnNumero, DevExpress.Utils.DefaultBoolean.Default);
            this.pnNumero.BackColor = System.Drawing.Color.White;
            this.pnNumero.BackColor2 = System.Drawing.Color.LightGreen;
            this.pnNumero.Controls.Add(this.lblNumero2);
            this.pnNumero.Controls.Add(this.lblNumero1);
            this.pnNumero.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnNumero.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnNumero.Location = new System.Drawing.Point(554, 1);
            this.pnNumero.Name = "pnNumero";
            this.pnNumero.Size = new System.Drawing.Size(100, 40);
            this.pnNumero.TabIndex = 6;
            this.pnNumero.TextPanel = null;
            // 
            // lblNumero2
            // 
            this.toolTip.SetAllowHtmlText(this.lblNumero2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblNumero2.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNumero2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero2.Location = new System.Drawing.Point(0, 21);
            this.lblNumero2.Name = "lblNumero2";
            this.lblNumero2.Size = new System.Drawing.Size(100, 19);
            this.lblNumero2.TabIndex = 1;
            this.lblNumero2.Text = "...";
            this.lblNumero2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblNumero1
            // 
            this.toolTip.SetAllowHtmlText(this.lblNumero1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblNumero1.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNumero1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero1.Location = new System.Drawing.Point(0, 0);
            this.lblNumero1.Name = "lblNumero1";
            this.lblNumero1.Size = new System.Drawing.Size(100, 21);
            this.lblNumero1.TabIndex = 0;
            this.lblNumero1.Text = "Número";
            this.lblNumero1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnStatus
            // 
            this.toolTip.SetAllowHtmlText(this.pnStatus, DevExpress.Utils.DefaultBoolean.Default);
            this.pnStatus.BackColor = System.Drawing.Color.White;
            this.pnStatus.BackColor2 = System.Drawing.Color.LightGreen;
            this.pnStatus.Controls.Add(this.lblStatus2);
            this.pnStatus.Controls.Add(this.lblStatus1);
            this.pnStatus.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnStatus.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnStatus.Location = new System.Drawing.Point(654, 1);
            this.pnStatus.Name = "pnStatus";
            this.pnStatus.Size = new System.Drawing.Size(70, 40);
            this.pnStatus.TabIndex = 5;
            this.pnStatus.TextPanel = null;
            // 
            // lblStatus2
            // 
            this.toolTip.SetAllowHtmlText(this.lblStatus2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblStatus2.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblStatus2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus2.Location = new System.Drawing.Point(0, 21);
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Size = new System.Drawing.Size(70, 19);
            this.lblStatus2.TabIndex = 1;
        }
    }
}
