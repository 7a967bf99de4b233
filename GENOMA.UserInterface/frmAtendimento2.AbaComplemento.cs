/*
 * Sets position, size, font, colours, length limits and tooltips for the identifier, delivery,
 * discount and payment controls, and attaches their event handlers.
 */
using GENOMA.BLL;
using DevExpress.XtraEditors;
using GENOMA.DAL;
using GENOMA.Modelos;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Drawing;
using System.Net.Http;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using zFerramentas;
using Brivilia.GenomaERP.NFCe;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {
        /// <summary>
        /// The four delivery date and hour boxes all call EntregaDiferenca_Leave when focus leaves
        /// them.
        /// </summary>
        private void InitializeComponentPart5()
        {
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            this.txtRenavam.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRenavam.Location = new System.Drawing.Point(125, 149);
            this.txtRenavam.MaxLength = 11;
            this.txtRenavam.Name = "txtRenavam";
            this.txtRenavam.Size = new System.Drawing.Size(119, 21);
            this.txtRenavam.TabIndex = 23;
            this.txtRenavam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtIdentificador5
            // 
            this.txtIdentificador5.AceitarEditar = true;
            this.txtIdentificador5.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtIdentificador5, DevExpress.Utils.DefaultBoolean.True);
            this.txtIdentificador5.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIdentificador5.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtIdentificador5.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtIdentificador5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdentificador5.DisableCaret = false;
            this.txtIdentificador5.DisableSelection = false;
            this.txtIdentificador5.EnterToTab = true;
            this.txtIdentificador5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdentificador5.Location = new System.Drawing.Point(0, 149);
            this.txtIdentificador5.MaxLength = 20;
            this.txtIdentificador5.Name = "txtIdentificador5";
            this.txtIdentificador5.Size = new System.Drawing.Size(119, 21);
            this.txtIdentificador5.TabIndex = 16;
            // 
            // lblIdentificador5
            // 
            this.toolTip.SetAllowHtmlText(this.lblIdentificador5, DevExpress.Utils.DefaultBoolean.True);
            this.lblIdentificador5.AutoSize = true;
            this.lblIdentificador5.Location = new System.Drawing.Point(0, 133);
            this.lblIdentificador5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblIdentificador5.Name = "lblIdentificador5";
            this.lblIdentificador5.Size = new System.Drawing.Size(71, 13);
            this.lblIdentificador5.TabIndex = 640;
            this.lblIdentificador5.Text = "Identificador5";
            this.lblIdentificador5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificador4
            // 
            this.txtIdentificador4.AceitarEditar = true;
            this.txtIdentificador4.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtIdentificador4, DevExpress.Utils.DefaultBoolean.True);
            this.txtIdentificador4.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIdentificador4.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtIdentificador4.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtIdentificador4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdentificador4.DisableCaret = false;
            this.txtIdentificador4.DisableSelection = false;
            this.txtIdentificador4.EnterToTab = true;
            this.txtIdentificador4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdentificador4.Location = new System.Drawing.Point(125, 106);
            this.txtIdentificador4.MaxLength = 20;
            this.txtIdentificador4.Name = "txtIdentificador4";
            this.txtIdentificador4.Size = new System.Drawing.Size(119, 21);
            this.txtIdentificador4.TabIndex = 15;
            // 
            // lblIdentificador4
            // 
            this.toolTip.SetAllowHtmlText(this.lblIdentificador4, DevExpress.Utils.DefaultBoolean.True);
            this.lblIdentificador4.AutoSize = true;
            this.lblIdentificador4.Location = new System.Drawing.Point(125, 90);
            this.lblIdentificador4.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblIdentificador4.Name = "lblIdentificador4";
            this.lblIdentificador4.Size = new System.Drawing.Size(71, 13);
            this.lblIdentificador4.TabIndex = 639;
            this.lblIdentificador4.Text = "Identificador4";
            this.lblIdentificador4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificador3
            // 
            this.txtIdentificador3.AceitarEditar = true;
            this.txtIdentificador3.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtIdentificador3, DevExpress.Utils.DefaultBoolean.True);
            this.txtIdentificador3.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIdentificador3.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtIdentificador3.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtIdentificador3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdentificador3.DisableCaret = false;
            this.txtIdentificador3.DisableSelection = false;
            this.txtIdentificador3.EnterToTab = true;
            this.txtIdentificador3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdentificador3.Location = new System.Drawing.Point(0, 106);
            this.txtIdentificador3.MaxLength = 20;
            this.txtIdentificador3.Name = "txtIdentificador3";
            this.txtIdentificador3.Size = new System.Drawing.Size(119, 21);
            this.txtIdentificador3.TabIndex = 14;
            // 
            // lblIdentificador3
            // 
            this.toolTip.SetAllowHtmlText(this.lblIdentificador3, DevExpress.Utils.DefaultBoolean.True);
            this.lblIdentificador3.AutoSize = true;
            this.lblIdentificador3.Location = new System.Drawing.Point(0, 90);
            this.lblIdentificador3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblIdentificador3.Name = "lblIdentificador3";
            this.lblIdentificador3.Size = new System.Drawing.Size(71, 13);
            this.lblIdentificador3.TabIndex = 638;
            this.lblIdentificador3.Text = "Identificador3";
            this.lblIdentificador3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificador2
            // 
            this.txtIdentificador2.AceitarEditar = true;
            this.txtIdentificador2.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtIdentificador2, DevExpress.Utils.DefaultBoolean.True);
            this.txtIdentificador2.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIdentificador2.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtIdentificador2.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtIdentificador2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdentificador2.DisableCaret = false;
            this.txtIdentificador2.DisableSelection = false;
            this.txtIdentificador2.EnterToTab = true;
            this.txtIdentificador2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdentificador2.Location = new System.Drawing.Point(125, 63);
            this.txtIdentificador2.MaxLength = 20;
            this.txtIdentificador2.Name = "txtIdentificador2";
            this.txtIdentificador2.Size = new System.Drawing.Size(119, 21);
            this.txtIdentificador2.TabIndex = 13;
            // 
            // lblIdentificador2
            // 
            this.toolTip.SetAllowHtmlText(this.lblIdentificador2, DevExpress.Utils.DefaultBoolean.True);
            this.lblIdentificador2.AutoSize = true;
            this.lblIdentificador2.Location = new System.Drawing.Point(123, 47);
            this.lblIdentificador2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblIdentificador2.Name = "lblIdentificador2";
            this.lblIdentificador2.Size = new System.Drawing.Size(71, 13);
            this.lblIdentificador2.TabIndex = 637;
            this.lblIdentificador2.Text = "Identificador2";
            this.lblIdentificador2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtIdentificador1
            // 
            this.txtIdentificador1.AceitarEditar = true;
            this.txtIdentificador1.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtIdentificador1, DevExpress.Utils.DefaultBoolean.True);
            this.txtIdentificador1.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtIdentificador1.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtIdentificador1.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtIdentificador1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtIdentificador1.DisableCaret = false;
            this.txtIdentificador1.DisableSelection = false;
            this.txtIdentificador1.EnterToTab = true;
            this.txtIdentificador1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIdentificador1.Location = new System.Drawing.Point(0, 63);
            this.txtIdentificador1.MaxLength = 20;
            this.txtIdentificador1.Name = "txtIdentificador1";
            this.txtIdentificador1.Size = new System.Drawing.Size(119, 21);
            this.txtIdentificador1.TabIndex = 12;
            this.txtIdentificador1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtIdentificador1_KeyPress);
            this.txtIdentificador1.Leave += new System.EventHandler(this.txtIdentificador1_Leave);
            // 
            // lblIdentificador1
            // 
            this.toolTip.SetAllowHtmlText(this.lblIdentificador1, DevExpress.Utils.DefaultBoolean.True);
            this.lblIdentificador1.AutoSize = true;
            this.lblIdentificador1.Location = new System.Drawing.Point(0, 47);
            this.lblIdentificador1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblIdentificador1.Name = "lblIdentificador1";
            this.lblIdentificador1.Size = new System.Drawing.Size(71, 13);
            this.lblIdentificador1.TabIndex = 636;
            this.lblIdentificador1.Text = "Identificador1";
            this.lblIdentificador1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.toolTip.SetAllowHtmlText(this.label15, DevExpress.Utils.DefaultBoolean.True);
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(250, 4);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 13);
            this.label15.TabIndex = 635;
            this.label15.Text = "Prisma:";
            // 
            // txtPrisma
            // 
            this.txtPrisma.AceitarEditar = true;
            this.txtPrisma.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtPrisma, DevExpress.Utils.DefaultBoolean.True);
            this.txtPrisma.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPrisma.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPrisma.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPrisma.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrisma.DisableCaret = false;
            this.txtPrisma.DisableSelection = false;
            this.txtPrisma.EnterToTab = true;
            this.txtPrisma.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrisma.Location = new System.Drawing.Point(250, 20);
            this.txtPrisma.MaxLength = 5;
            this.txtPrisma.Name = "txtPrisma";
            this.txtPrisma.Size = new System.Drawing.Size(40, 21);
            this.txtPrisma.TabIndex = 17;
            // 
            // txtProblema
            // 
            this.txtProblema.AceitarEditar = true;
            this.txtProblema.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtProblema, DevExpress.Utils.DefaultBoolean.True);
            this.txtProblema.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProblema.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtProblema.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtProblema.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtProblema.DisableCaret = false;
            this.txtProblema.DisableSelection = false;
            this.txtProblema.EnterToTab = true;
            this.txtProblema.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProblema.Location = new System.Drawing.Point(0, 20);
            this.txtProblema.MaxLength = 100;
            this.txtProblema.Name = "txtProblema";
            this.txtProblema.Size = new System.Drawing.Size(244, 21);
            this.txtProblema.TabIndex = 11;
            // 
            // label9
            // 
            this.toolTip.SetAllowHtmlText(this.label9, DevExpress.Utils.DefaultBoolean.True);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(0, 4);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(103, 13);
            this.label9.TabIndex = 603;
            this.label9.Text = "Problema informado:";
            // 
            // zPainel1
            // 
            this.toolTip.SetAllowHtmlText(this.zPainel1, DevExpress.Utils.DefaultBoolean.True);
            this.zPainel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.zPainel1.BackColor2 = System.Drawing.Color.Empty;
            this.zPainel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.zPainel1.BorderColor = System.Drawing.Color.Empty;
            this.zPainel1.BorderWidth = 0;
            this.zPainel1.Controls.Add(this.lblDataEntregaDif);
            this.zPainel1.Controls.Add(this.txtEntregaPrev);
            this.zPainel1.Controls.Add(this.label11);
            this.zPainel1.Controls.Add(this.txtHoraEntregaPrev);
            this.zPainel1.Controls.Add(this.txtHoraEntrega);
            this.zPainel1.Controls.Add(this.label18);
            this.zPainel1.Controls.Add(this.label12);
            this.zPainel1.Controls.Add(this.txtEntrega);
            this.zPainel1.CurveMode = zFerramentas.CornerCurveMode.None;
            this.zPainel1.Location = new System.Drawing.Point(250, 43);
            this.zPainel1.Name = "zPainel1";
            this.zPainel1.Size = new System.Drawing.Size(126, 127);
            this.zPainel1.TabIndex = 19;
            this.zPainel1.TextPanel = null;
            // 
            // lblDataEntregaDif
            // 
            this.toolTip.SetAllowHtmlText(this.lblDataEntregaDif, DevExpress.Utils.DefaultBoolean.True);
            this.lblDataEntregaDif.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblDataEntregaDif.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataEntregaDif.Location = new System.Drawing.Point(0, 88);
            this.lblDataEntregaDif.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblDataEntregaDif.Name = "lblDataEntregaDif";
            this.lblDataEntregaDif.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.lblDataEntregaDif.Size = new System.Drawing.Size(126, 39);
            this.lblDataEntregaDif.TabIndex = 648;
            this.lblDataEntregaDif.Text = "...";
            this.lblDataEntregaDif.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtEntregaPrev
            // 
            this.txtEntregaPrev.AceitarEditar = true;
            this.txtEntregaPrev.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtEntregaPrev, DevExpress.Utils.DefaultBoolean.True);
            this.txtEntregaPrev.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEntregaPrev.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEntregaPrev.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEntregaPrev.EnterToTab = true;
            this.txtEntregaPrev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntregaPrev.Location = new System.Drawing.Point(3, 20);
            this.txtEntregaPrev.MaxLength = 10;
            this.txtEntregaPrev.Name = "txtEntregaPrev";
            this.txtEntregaPrev.Size = new System.Drawing.Size(76, 21);
            this.txtEntregaPrev.TabIndex = 19;
            this.txtEntregaPrev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEntregaPrev.Valor = new System.DateTime(((long)(0)));
            this.txtEntregaPrev.ValorNullable = null;
            this.txtEntregaPrev.Leave += new System.EventHandler(this.EntregaDiferenca_Leave);
            // 
            // label11
            // 
            this.toolTip.SetAllowHtmlText(this.label11, DevExpress.Utils.DefaultBoolean.True);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 47);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(64, 13);
            this.label11.TabIndex = 633;
            this.label11.Text = "Entrega dia:";
            // 
            // txtHoraEntregaPrev
            // 
            this.txtHoraEntregaPrev.AceitarEditar = true;
            this.txtHoraEntregaPrev.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtHoraEntregaPrev, DevExpress.Utils.DefaultBoolean.True);
            this.txtHoraEntregaPrev.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHoraEntregaPrev.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHoraEntregaPrev.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHoraEntregaPrev.EnterToTab = true;
            this.txtHoraEntregaPrev.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoraEntregaPrev.Location = new System.Drawing.Point(85, 20);
            this.txtHoraEntregaPrev.MostrarSegundos = false;
            this.txtHoraEntregaPrev.Name = "txtHoraEntregaPrev";
            this.txtHoraEntregaPrev.Size = new System.Drawing.Size(40, 21);
            this.txtHoraEntregaPrev.TabIndex = 20;
            this.txtHoraEntregaPrev.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHoraEntregaPrev.Leave += new System.EventHandler(this.EntregaDiferenca_Leave);
            // 
            // txtHoraEntrega
            // 
            this.txtHoraEntrega.AceitarEditar = true;
            this.txtHoraEntrega.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtHoraEntrega, DevExpress.Utils.DefaultBoolean.True);
            this.txtHoraEntrega.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHoraEntrega.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHoraEntrega.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHoraEntrega.EnterToTab = true;
            this.txtHoraEntrega.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHoraEntrega.Location = new System.Drawing.Point(85, 63);
            this.txtHoraEntrega.MostrarSegundos = false;
            this.txtHoraEntrega.Name = "txtHoraEntrega";
            this.txtHoraEntrega.Size = new System.Drawing.Size(40, 21);
            this.txtHoraEntrega.TabIndex = 22;
            this.txtHoraEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHoraEntrega.Leave += new System.EventHandler(this.EntregaDiferenca_Leave);
            // 
            // label18
            // 
            this.toolTip.SetAllowHtmlText(this.label18, DevExpress.Utils.DefaultBoolean.True);
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(3, 4);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(105, 13);
            this.label18.TabIndex = 646;
            this.label18.Text = "Previsão de entrega:";
            // 
            // label12
            // 
            this.toolTip.SetAllowHtmlText(this.label12, DevExpress.Utils.DefaultBoolean.True);
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(82, 47);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(33, 13);
            this.label12.TabIndex = 634;
            this.label12.Text = "Hora:";
            // 
            // txtEntrega
            // 
            this.txtEntrega.AceitarEditar = true;
            this.txtEntrega.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtEntrega, DevExpress.Utils.DefaultBoolean.True);
            this.txtEntrega.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEntrega.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEntrega.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEntrega.EnterToTab = true;
            this.txtEntrega.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEntrega.Location = new System.Drawing.Point(3, 63);
            this.txtEntrega.MaxLength = 10;
            this.txtEntrega.Name = "txtEntrega";
            this.txtEntrega.Size = new System.Drawing.Size(76, 21);
            this.txtEntrega.TabIndex = 21;
            this.txtEntrega.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEntrega.Valor = new System.DateTime(((long)(0)));
            this.txtEntrega.ValorNullable = null;
            this.txtEntrega.Leave += new System.EventHandler(this.EntregaDiferenca_Leave);
            // 
            // panel1
            // 
            this.toolTip.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.True);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.pnDescontoProduto);
            this.panel1.Controls.Add(this.pnDivisorDescontos);
            this.panel1.Controls.Add(this.pnDescontoServico);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(16, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 6);
            this.panel1.Size = new System.Drawing.Size(927, 66);
            this.panel1.TabIndex = 644;
            // 
            // label2
            // 
            this.toolTip.SetAllowHtmlText(this.label2, DevExpress.Utils.DefaultBoolean.True);
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(542, 60);
            this.label2.TabIndex = 643;
            this.label2.Text = "Atenção: ao aplicar descontos utilizando os recursos ao lado, todos os descontos e" +
    " acréscimos aplicados individualmente em cada item serão eliminados (zerados).";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnDescontoProduto
            // 
            this.toolTip.SetAllowHtmlText(this.pnDescontoProduto, DevExpress.Utils.DefaultBoolean.True);
            this.pnDescontoProduto.Controls.Add(this.btAplicarDescontoProd);
            this.pnDescontoProduto.Controls.Add(this.rbValorProd);
            this.pnDescontoProduto.Controls.Add(this.rbPercentualProd);
            this.pnDescontoProduto.Controls.Add(this.txtDescontoProduto);
            this.pnDescontoProduto.Controls.Add(this.chkDescontoProduto);
            this.pnDescontoProduto.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnDescontoProduto.Location = new System.Drawing.Point(542, 0);
            this.pnDescontoProduto.Name = "pnDescontoProduto";
            this.pnDescontoProduto.Padding = new System.Windows.Forms.Padding(3);
            this.pnDescontoProduto.Size = new System.Drawing.Size(190, 60);
            this.pnDescontoProduto.TabIndex = 0;
            // 
            // btAplicarDescontoProd
            // 
            this.toolTip.SetAllowHtmlText(this.btAplicarDescontoProd, DevExpress.Utils.DefaultBoolean.True);
            this.btAplicarDescontoProd.BackColor = System.Drawing.Color.Transparent;
            this.btAplicarDescontoProd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAplicarDescontoProd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAplicarDescontoProd.FlatAppearance.BorderSize = 0;
            this.btAplicarDescontoProd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAplicarDescontoProd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAplicarDescontoProd.ForeColor = System.Drawing.Color.Navy;
            this.btAplicarDescontoProd.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicarDescontoProd.ImagemClique = null;
            this.btAplicarDescontoProd.ImagemFundo = null;
            this.btAplicarDescontoProd.ImagemInativo = null;
            this.btAplicarDescontoProd.ImagemMouse = null;
            this.btAplicarDescontoProd.Location = new System.Drawing.Point(161, 30);
            this.btAplicarDescontoProd.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAplicarDescontoProd.Name = "btAplicarDescontoProd";
            this.btAplicarDescontoProd.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem14.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            toolTipTitleItem14.Appearance.Options.UseImage = true;
            toolTipTitleItem14.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            toolTipTitleItem14.Text = "Aplicar...";
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Aplicar Descontos Informados";
            superToolTip7.Items.Add(toolTipTitleItem14);
            superToolTip7.Items.Add(toolTipItem12);
            this.toolTip.SetSuperTip(this.btAplicarDescontoProd, superToolTip7);
            this.btAplicarDescontoProd.TabIndex = 610;
            this.btAplicarDescontoProd.UseVisualStyleBackColor = false;
            this.btAplicarDescontoProd.Click += new System.EventHandler(this.btAplicarDescontoProd_Click);
            // 
            // rbValorProd
            // 
            this.toolTip.SetAllowHtmlText(this.rbValorProd, DevExpress.Utils.DefaultBoolean.True);
            this.rbValorProd.AutoSize = true;
            this.rbValorProd.Enabled = false;
            this.rbValorProd.Location = new System.Drawing.Point(118, 32);
            this.rbValorProd.Name = "rbValorProd";
            this.rbValorProd.Size = new System.Drawing.Size(31, 17);
            this.rbValorProd.TabIndex = 3;
            this.rbValorProd.Text = "$";
            this.rbValorProd.UseVisualStyleBackColor = true;
            // 
            // rbPercentualProd
            // 
            this.toolTip.SetAllowHtmlText(this.rbPercentualProd, DevExpress.Utils.DefaultBoolean.True);
            this.rbPercentualProd.AutoSize = true;
            this.rbPercentualProd.Checked = true;
            this.rbPercentualProd.Enabled = false;
            this.rbPercentualProd.Location = new System.Drawing.Point(79, 32);
            this.rbPercentualProd.Name = "rbPercentualProd";
            this.rbPercentualProd.Size = new System.Drawing.Size(33, 17);
            this.rbPercentualProd.TabIndex = 2;
            this.rbPercentualProd.TabStop = true;
            this.rbPercentualProd.Text = "%";
            this.rbPercentualProd.UseVisualStyleBackColor = true;
            // 
            // txtDescontoProduto
            // 
            this.txtDescontoProduto.AceitarEditar = true;
            this.txtDescontoProduto.AceitarNegativo = true;
            this.toolTip.SetAllowHtmlText(this.txtDescontoProduto, DevExpress.Utils.DefaultBoolean.True);
            this.txtDescontoProduto.BackColorAoDesativarEdicao = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescontoProduto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescontoProduto.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtDescontoProduto.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescontoProduto.CasasDecimais = ((short)(2));
            this.txtDescontoProduto.Enabled = false;
            this.txtDescontoProduto.EnterToTab = true;
            this.txtDescontoProduto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescontoProduto.ForeColor = System.Drawing.Color.Black;
            this.txtDescontoProduto.Location = new System.Drawing.Point(8, 31);
            this.txtDescontoProduto.MaxLength = 10;
            this.txtDescontoProduto.Name = "txtDescontoProduto";
            this.txtDescontoProduto.Porcentagem = false;
            this.txtDescontoProduto.Size = new System.Drawing.Size(65, 21);
            this.txtDescontoProduto.TabIndex = 1;
            this.txtDescontoProduto.Text = "0,00";
            this.txtDescontoProduto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoProduto.UserAlterPercent = false;
            // 
            // chkDescontoProduto
            // 
            this.toolTip.SetAllowHtmlText(this.chkDescontoProduto, DevExpress.Utils.DefaultBoolean.True);
            this.chkDescontoProduto.AutoSize = true;
            this.chkDescontoProduto.Location = new System.Drawing.Point(8, 8);
            this.chkDescontoProduto.Name = "chkDescontoProduto";
            this.chkDescontoProduto.Size = new System.Drawing.Size(171, 17);
            this.chkDescontoProduto.TabIndex = 0;
            this.chkDescontoProduto.Text = "Aplicar descontos em produtos";
            this.chkDescontoProduto.UseVisualStyleBackColor = true;
            this.chkDescontoProduto.CheckedChanged += new System.EventHandler(this.chkDescontoProduto_CheckedChanged);
            // 
            // pnDivisorDescontos
            // 
            this.toolTip.SetAllowHtmlText(this.pnDivisorDescontos, DevExpress.Utils.DefaultBoolean.True);
            this.pnDivisorDescontos.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnDivisorDescontos.Location = new System.Drawing.Point(732, 0);
            this.pnDivisorDescontos.Name = "pnDivisorDescontos";
            this.pnDivisorDescontos.Size = new System.Drawing.Size(5, 60);
            this.pnDivisorDescontos.TabIndex = 644;
            // 
            // pnDescontoServico
            // 
            this.toolTip.SetAllowHtmlText(this.pnDescontoServico, DevExpress.Utils.DefaultBoolean.True);
            this.pnDescontoServico.Controls.Add(this.btAplicarDescontoServ);
            this.pnDescontoServico.Controls.Add(this.rbValorServ);
            this.pnDescontoServico.Controls.Add(this.rbPercentualServ);
            this.pnDescontoServico.Controls.Add(this.txtDescontoServico);
            this.pnDescontoServico.Controls.Add(this.chkDescontoServico);
            this.pnDescontoServico.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnDescontoServico.Location = new System.Drawing.Point(737, 0);
            this.pnDescontoServico.Name = "pnDescontoServico";
            this.pnDescontoServico.Padding = new System.Windows.Forms.Padding(3);
            this.pnDescontoServico.Size = new System.Drawing.Size(190, 60);
            this.pnDescontoServico.TabIndex = 611;
            // 
            // btAplicarDescontoServ
            // 
            this.toolTip.SetAllowHtmlText(this.btAplicarDescontoServ, DevExpress.Utils.DefaultBoolean.True);
            this.btAplicarDescontoServ.BackColor = System.Drawing.Color.Transparent;
            this.btAplicarDescontoServ.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAplicarDescontoServ.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAplicarDescontoServ.FlatAppearance.BorderSize = 0;
            this.btAplicarDescontoServ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAplicarDescontoServ.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAplicarDescontoServ.ForeColor = System.Drawing.Color.Navy;
            this.btAplicarDescontoServ.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicarDescontoServ.ImagemClique = null;
            this.btAplicarDescontoServ.ImagemFundo = null;
            this.btAplicarDescontoServ.ImagemInativo = null;
            this.btAplicarDescontoServ.ImagemMouse = null;
            this.btAplicarDescontoServ.Location = new System.Drawing.Point(161, 30);
            this.btAplicarDescontoServ.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAplicarDescontoServ.Name = "btAplicarDescontoServ";
            this.btAplicarDescontoServ.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem15.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            toolTipTitleItem15.Appearance.Options.UseImage = true;
            toolTipTitleItem15.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            toolTipTitleItem15.Text = "Aplicar...";
            toolTipItem13.LeftIndent = 6;
            toolTipItem13.Text = "Aplicar Descontos Informados";
            superToolTip8.Items.Add(toolTipTitleItem15);
            superToolTip8.Items.Add(toolTipItem13);
            this.toolTip.SetSuperTip(this.btAplicarDescontoServ, superToolTip8);
            this.btAplicarDescontoServ.TabIndex = 610;
            this.btAplicarDescontoServ.UseVisualStyleBackColor = false;
            this.btAplicarDescontoServ.Click += new System.EventHandler(this.btAplicarDescontoServ_Click);
            // 
            // rbValorServ
            // 
            this.toolTip.SetAllowHtmlText(this.rbValorServ, DevExpress.Utils.DefaultBoolean.True);
            this.rbValorServ.AutoSize = true;
            this.rbValorServ.Enabled = false;
            this.rbValorServ.Location = new System.Drawing.Point(118, 32);
            this.rbValorServ.Name = "rbValorServ";
            this.rbValorServ.Size = new System.Drawing.Size(31, 17);
            this.rbValorServ.TabIndex = 3;
            this.rbValorServ.Text = "$";
            this.rbValorServ.UseVisualStyleBackColor = true;
            // 
            // rbPercentualServ
            // 
            this.toolTip.SetAllowHtmlText(this.rbPercentualServ, DevExpress.Utils.DefaultBoolean.True);
            this.rbPercentualServ.AutoSize = true;
            this.rbPercentualServ.Checked = true;
            this.rbPercentualServ.Enabled = false;
            this.rbPercentualServ.Location = new System.Drawing.Point(79, 32);
            this.rbPercentualServ.Name = "rbPercentualServ";
            this.rbPercentualServ.Size = new System.Drawing.Size(33, 17);
            this.rbPercentualServ.TabIndex = 2;
            this.rbPercentualServ.TabStop = true;
            this.rbPercentualServ.Text = "%";
            this.rbPercentualServ.UseVisualStyleBackColor = true;
            // 
            // txtDescontoServico
            // 
            this.txtDescontoServico.AceitarEditar = true;
            this.txtDescontoServico.AceitarNegativo = true;
            this.toolTip.SetAllowHtmlText(this.txtDescontoServico, DevExpress.Utils.DefaultBoolean.True);
            this.txtDescontoServico.BackColorAoDesativarEdicao = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDescontoServico.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDescontoServico.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtDescontoServico.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDescontoServico.CasasDecimais = ((short)(2));
            this.txtDescontoServico.Enabled = false;
            this.txtDescontoServico.EnterToTab = true;
            this.txtDescontoServico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescontoServico.ForeColor = System.Drawing.Color.Black;
            this.txtDescontoServico.Location = new System.Drawing.Point(8, 31);
            this.txtDescontoServico.MaxLength = 10;
            this.txtDescontoServico.Name = "txtDescontoServico";
            this.txtDescontoServico.Porcentagem = false;
            this.txtDescontoServico.Size = new System.Drawing.Size(65, 21);
            this.txtDescontoServico.TabIndex = 1;
            this.txtDescontoServico.Text = "0,00";
            this.txtDescontoServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDescontoServico.UserAlterPercent = false;
            // 
            // chkDescontoServico
            // 
            this.toolTip.SetAllowHtmlText(this.chkDescontoServico, DevExpress.Utils.DefaultBoolean.True);
            this.chkDescontoServico.AutoSize = true;
            this.chkDescontoServico.Location = new System.Drawing.Point(8, 8);
            this.chkDescontoServico.Name = "chkDescontoServico";
            this.chkDescontoServico.Size = new System.Drawing.Size(169, 17);
            this.chkDescontoServico.TabIndex = 0;
            this.chkDescontoServico.Text = "Aplicar descontos em serviços";
            this.chkDescontoServico.UseVisualStyleBackColor = true;
            this.chkDescontoServico.CheckedChanged += new System.EventHandler(this.chkDescontoServico_CheckedChanged);
            // 
            // tpCobranca
            // 
            this.tpCobranca.Controls.Add(this.panel16);
            this.tpCobranca.Controls.Add(this.gpPagamento);
            this.tpCobranca.Name = "tpCobranca";
            this.tpCobranca.Padding = new System.Windows.Forms.Padding(16);
            this.tpCobranca.PageVisible = false;
            this.tpCobranca.Size = new System.Drawing.Size(959, 418);
            this.tpCobranca.Text = "Forma de pagamento";
            // 
            // panel16
            // 
            this.toolTip.SetAllowHtmlText(this.panel16, DevExpress.Utils.DefaultBoolean.True);
            this.panel16.BackColor = System.Drawing.Color.Transparent;
            this.panel16.Controls.Add(this.groupControl4);
            this.panel16.Controls.Add(this.splitterControl1);
            this.panel16.Controls.Add(this.groupControl5);
            this.panel16.Controls.Add(this.splitterControl2);
            this.panel16.Controls.Add(this.groupControl2);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(432, 16);
            this.panel16.Name = "panel16";
            this.panel16.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel16.Size = new System.Drawing.Size(511, 386);
            this.panel16.TabIndex = 605;
            // 
            // groupControl4
            // 
            this.toolTip.SetAllowHtmlText(this.groupControl4, DevExpress.Utils.DefaultBoolean.True);
            this.groupControl4.Controls.Add(this.txtFormaPagtoDetalhes);
            this.groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl4.Location = new System.Drawing.Point(5, 0);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(506, 176);
            this.groupControl4.TabIndex = 646;
            this.groupControl4.Text = "Detalhes sobre a forma de pagamento:";
            // 
            // txtFormaPagtoDetalhes
            // 
            this.txtFormaPagtoDetalhes.AceitarEditar = true;
            this.txtFormaPagtoDetalhes.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtFormaPagtoDetalhes, DevExpress.Utils.DefaultBoolean.True);
            this.txtFormaPagtoDetalhes.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtFormaPagtoDetalhes.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtFormaPagtoDetalhes.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtFormaPagtoDetalhes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFormaPagtoDetalhes.DisableCaret = false;
            this.txtFormaPagtoDetalhes.DisableSelection = false;
            this.txtFormaPagtoDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFormaPagtoDetalhes.EnterToTab = false;
            this.txtFormaPagtoDetalhes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFormaPagtoDetalhes.Location = new System.Drawing.Point(2, 22);
            this.txtFormaPagtoDetalhes.MaxLength = 3500;
            this.txtFormaPagtoDetalhes.Multiline = true;
            this.txtFormaPagtoDetalhes.Name = "txtFormaPagtoDetalhes";
            this.txtFormaPagtoDetalhes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFormaPagtoDetalhes.Size = new System.Drawing.Size(502, 152);
            this.txtFormaPagtoDetalhes.TabIndex = 21;
            // 
            // splitterControl1
            // 
            this.toolTip.SetAllowHtmlText(this.splitterControl1, DevExpress.Utils.DefaultBoolean.True);
            this.splitterControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.splitterControl1.Appearance.Options.UseBackColor = true;
            this.splitterControl1.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(5, 176);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(506, 5);
            this.splitterControl1.TabIndex = 648;
            this.splitterControl1.TabStop = false;
            // 
            // groupControl5
            // 
            this.toolTip.SetAllowHtmlText(this.groupControl5, DevExpress.Utils.DefaultBoolean.True);
            this.groupControl5.Controls.Add(this.btInfCpl);
            this.groupControl5.Controls.Add(this.txtInfCpl);
            this.groupControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl5.Location = new System.Drawing.Point(5, 181);
            this.groupControl5.Name = "groupControl5";
            this.groupControl5.Size = new System.Drawing.Size(506, 100);
            this.groupControl5.TabIndex = 649;
            this.groupControl5.Text = "Informações complementares de interesse do Contribuinte:";
            // 
            // btInfCpl
            // 
            this.toolTip.SetAllowHtmlText(this.btInfCpl, DevExpress.Utils.DefaultBoolean.True);
            this.btInfCpl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btInfCpl.BackColor = System.Drawing.Color.Transparent;
            this.btInfCpl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btInfCpl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btInfCpl.FlatAppearance.BorderSize = 0;
            this.btInfCpl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btInfCpl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btInfCpl.ForeColor = System.Drawing.Color.Navy;
            this.btInfCpl.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btInfCpl.ImagemClique = null;
            this.btInfCpl.ImagemFundo = null;
            this.btInfCpl.ImagemInativo = null;
            this.btInfCpl.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btInfCpl.Location = new System.Drawing.Point(483, 0);
            this.btInfCpl.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btInfCpl.Name = "btInfCpl";
            this.btInfCpl.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem16.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem16.Appearance.Options.UseImage = true;
            toolTipTitleItem16.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem16.Text = "Observação";
            toolTipItem14.LeftIndent = 6;
            toolTipItem14.Text = "Clique aqui para selecionar uma observação.";
            superToolTip9.Items.Add(toolTipTitleItem16);
            superToolTip9.Items.Add(toolTipItem14);
            this.toolTip.SetSuperTip(this.btInfCpl, superToolTip9);
            this.btInfCpl.TabIndex = 627;
            this.btInfCpl.UseVisualStyleBackColor = false;
            this.btInfCpl.Click += new System.EventHandler(this.btInfCpl_Click);
            // 
            // txtInfCpl
            // 
            this.txtInfCpl.AceitarEditar = true;
            this.txtInfCpl.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtInfCpl, DevExpress.Utils.DefaultBoolean.True);
            this.txtInfCpl.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInfCpl.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtInfCpl.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfCpl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfCpl.DisableCaret = false;
            this.txtInfCpl.DisableSelection = false;
            this.txtInfCpl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfCpl.EnterToTab = false;
            this.txtInfCpl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfCpl.Location = new System.Drawing.Point(2, 22);
            this.txtInfCpl.MaxLength = 3500;
            this.txtInfCpl.Multiline = true;
            this.txtInfCpl.Name = "txtInfCpl";
            this.txtInfCpl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfCpl.Size = new System.Drawing.Size(502, 76);
            this.txtInfCpl.TabIndex = 22;
            // 
            // splitterControl2
            // 
            this.toolTip.SetAllowHtmlText(this.splitterControl2, DevExpress.Utils.DefaultBoolean.True);
            this.splitterControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.splitterControl2.Appearance.Options.UseBackColor = true;
            this.splitterControl2.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(5, 281);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(506, 5);
            this.splitterControl2.TabIndex = 650;
            this.splitterControl2.TabStop = false;
            // 
            // groupControl2
            // 
            this.toolTip.SetAllowHtmlText(this.groupControl2, DevExpress.Utils.DefaultBoolean.True);
            this.groupControl2.Controls.Add(this.txtInfAdFisco);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupControl2.Location = new System.Drawing.Point(5, 286);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(506, 100);
            this.groupControl2.TabIndex = 647;
            this.groupControl2.Text = "Informações adicionais de interesse do Fisco:";
            // 
            // txtInfAdFisco
            // 
            this.txtInfAdFisco.AceitarEditar = true;
            this.txtInfAdFisco.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtInfAdFisco, DevExpress.Utils.DefaultBoolean.True);
            this.txtInfAdFisco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtInfAdFisco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtInfAdFisco.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtInfAdFisco.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInfAdFisco.DisableCaret = false;
            this.txtInfAdFisco.DisableSelection = false;
            this.txtInfAdFisco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInfAdFisco.EnterToTab = false;
            this.txtInfAdFisco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInfAdFisco.Location = new System.Drawing.Point(2, 22);
            this.txtInfAdFisco.MaxLength = 3500;
            this.txtInfAdFisco.Multiline = true;
            this.txtInfAdFisco.Name = "txtInfAdFisco";
            this.txtInfAdFisco.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtInfAdFisco.Size = new System.Drawing.Size(502, 76);
            this.txtInfAdFisco.TabIndex = 23;
            // 
            // gpPagamento
            // 
            this.toolTip.SetAllowHtmlText(this.gpPagamento, DevExpress.Utils.DefaultBoolean.True);
            this.gpPagamento.Controls.Add(this.pnDetalhePagto);
            this.gpPagamento.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpPagamento.Location = new System.Drawing.Point(16, 16);
            this.gpPagamento.Name = "gpPagamento";
            this.gpPagamento.Size = new System.Drawing.Size(416, 386);
            this.gpPagamento.TabIndex = 57;
            this.gpPagamento.Text = "Detalhes sobre o pagamento";
            // 
            // pnDetalhePagto
            // 
            this.toolTip.SetAllowHtmlText(this.pnDetalhePagto, DevExpress.Utils.DefaultBoolean.True);
            this.pnDetalhePagto.Controls.Add(this.gpPagamentos);
            this.pnDetalhePagto.Controls.Add(this.panel15);
            this.pnDetalhePagto.Controls.Add(this.panel9);
            this.pnDetalhePagto.Controls.Add(this.gpTotais);
            this.pnDetalhePagto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDetalhePagto.Location = new System.Drawing.Point(2, 22);
            this.pnDetalhePagto.Name = "pnDetalhePagto";
            this.pnDetalhePagto.Padding = new System.Windows.Forms.Padding(4);
            this.pnDetalhePagto.Size = new System.Drawing.Size(412, 362);
            this.pnDetalhePagto.TabIndex = 59;
            // 
            // gpPagamentos
            // 
            this.toolTip.SetAllowHtmlText(this.gpPagamentos, DevExpress.Utils.DefaultBoolean.True);
            this.gpPagamentos.Controls.Add(this.btRemovePagto);
            this.gpPagamentos.Controls.Add(this.dgvPagtos);
            this.gpPagamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpPagamentos.Location = new System.Drawing.Point(4, 50);
            this.gpPagamentos.Name = "gpPagamentos";
            this.gpPagamentos.Size = new System.Drawing.Size(404, 249);
            this.gpPagamentos.TabIndex = 58;
            this.gpPagamentos.Text = "Pagamentos Informados:";
            // 
            // btRemovePagto
            // 
            this.toolTip.SetAllowHtmlText(this.btRemovePagto, DevExpress.Utils.DefaultBoolean.True);
            this.btRemovePagto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRemovePagto.BackColor = System.Drawing.Color.Transparent;
            this.btRemovePagto.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btRemovePagto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRemovePagto.FlatAppearance.BorderSize = 0;
            this.btRemovePagto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btRemovePagto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRemovePagto.ForeColor = System.Drawing.Color.Navy;
            this.btRemovePagto.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemovePagto.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.table_delete;
        }
    }
}
