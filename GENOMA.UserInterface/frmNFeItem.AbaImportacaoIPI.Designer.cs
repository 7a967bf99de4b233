using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;
using DevExpress.XtraEditors;
using GENOMA.Modelos;
using zFerramentas;
using static zFerramentas.zCaixaCombo;


namespace GENOMA.UserInterface
{
    public partial class frmNFeItem : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only the CBS and IBS state/municipal rate boxes trigger recalculation; DI, II and IPI
        /// tabs start hidden.
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtAliquotaCBS.EnterToTab =  true;
            this.txtAliquotaCBS.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaCBS.ForeColor =  System.Drawing.Color.Black;
            this.txtAliquotaCBS.Location =  new System.Drawing.Point(423, 127);
            this.txtAliquotaCBS.Name =  "txtAliquotaCBS";
            this.txtAliquotaCBS.Porcentagem =  true;
            this.txtAliquotaCBS.Size =  new System.Drawing.Size(72, 21);
            this.txtAliquotaCBS.TabIndex =  290;
            this.txtAliquotaCBS.Text =  "0,0000%";
            this.txtAliquotaCBS.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaCBS.UserAlterPercent =  false;
            this.txtAliquotaCBS.TextChanged +=  new System.EventHandler(this.CalculosIBSCBS_TextChanged);
            //
            // label92
            //
            this.label92.AutoSize =  true;
            this.label92.Location =  new System.Drawing.Point(276, 157);
            this.label92.Name =  "label92";
            this.label92.Size =  new System.Drawing.Size(141, 13);
            this.label92.TabIndex =  293;
            this.label92.Text =  "Percentual Diferimento CBS:";
            //
            // txtPDifCBS
            //
            this.txtPDifCBS.AceitarEditar =  true;
            this.txtPDifCBS.AceitarNegativo =  false;
            this.txtPDifCBS.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtPDifCBS.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPDifCBS.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPDifCBS.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtPDifCBS.CasasDecimais =  ((short)(4));
            this.txtPDifCBS.Enabled =  false;
            this.txtPDifCBS.EnterToTab =  true;
            this.txtPDifCBS.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPDifCBS.ForeColor =  System.Drawing.Color.Black;
            this.txtPDifCBS.Location =  new System.Drawing.Point(423, 154);
            this.txtPDifCBS.Name =  "txtPDifCBS";
            this.txtPDifCBS.Porcentagem =  true;
            this.txtPDifCBS.Size =  new System.Drawing.Size(72, 21);
            this.txtPDifCBS.TabIndex =  291;
            this.txtPDifCBS.Text =  "0,0000%";
            this.txtPDifCBS.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPDifCBS.UserAlterPercent =  false;
            //
            // label93
            //
            this.label93.AutoSize =  true;
            this.label93.Location =  new System.Drawing.Point(343, 130);
            this.label93.Name =  "label93";
            this.label93.Size =  new System.Drawing.Size(74, 13);
            this.label93.TabIndex =  292;
            this.label93.Text =  "Alíquota CBS:";
            //
            // txtPRedCBS
            //
            this.txtPRedCBS.AceitarEditar =  true;
            this.txtPRedCBS.AceitarNegativo =  false;
            this.txtPRedCBS.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtPRedCBS.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPRedCBS.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPRedCBS.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtPRedCBS.CasasDecimais =  ((short)(4));
            this.txtPRedCBS.Enabled =  false;
            this.txtPRedCBS.EnterToTab =  true;
            this.txtPRedCBS.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRedCBS.ForeColor =  System.Drawing.Color.Black;
            this.txtPRedCBS.Location =  new System.Drawing.Point(423, 181);
            this.txtPRedCBS.Name =  "txtPRedCBS";
            this.txtPRedCBS.Porcentagem =  true;
            this.txtPRedCBS.Size =  new System.Drawing.Size(72, 21);
            this.txtPRedCBS.TabIndex =  292;
            this.txtPRedCBS.Text =  "0,0000%";
            this.txtPRedCBS.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPRedCBS.UserAlterPercent =  false;
            //
            // txtPRedIBS
            //
            this.txtPRedIBS.AceitarEditar =  true;
            this.txtPRedIBS.AceitarNegativo =  false;
            this.txtPRedIBS.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtPRedIBS.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPRedIBS.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPRedIBS.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtPRedIBS.CasasDecimais =  ((short)(4));
            this.txtPRedIBS.Enabled =  false;
            this.txtPRedIBS.EnterToTab =  true;
            this.txtPRedIBS.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPRedIBS.ForeColor =  System.Drawing.Color.Black;
            this.txtPRedIBS.Location =  new System.Drawing.Point(177, 208);
            this.txtPRedIBS.Name =  "txtPRedIBS";
            this.txtPRedIBS.Porcentagem =  true;
            this.txtPRedIBS.Size =  new System.Drawing.Size(72, 21);
            this.txtPRedIBS.TabIndex =  285;
            this.txtPRedIBS.Text =  "0,0000%";
            this.txtPRedIBS.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPRedIBS.UserAlterPercent =  false;
            //
            // txtAliquotaEfetCBS
            //
            this.txtAliquotaEfetCBS.AceitarEditar =  true;
            this.txtAliquotaEfetCBS.AceitarNegativo =  false;
            this.txtAliquotaEfetCBS.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtAliquotaEfetCBS.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaEfetCBS.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaEfetCBS.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtAliquotaEfetCBS.CasasDecimais =  ((short)(4));
            this.txtAliquotaEfetCBS.Enabled =  false;
            this.txtAliquotaEfetCBS.EnterToTab =  true;
            this.txtAliquotaEfetCBS.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaEfetCBS.ForeColor =  System.Drawing.Color.Black;
            this.txtAliquotaEfetCBS.Location =  new System.Drawing.Point(423, 208);
            this.txtAliquotaEfetCBS.Name =  "txtAliquotaEfetCBS";
            this.txtAliquotaEfetCBS.Porcentagem =  true;
            this.txtAliquotaEfetCBS.Size =  new System.Drawing.Size(72, 21);
            this.txtAliquotaEfetCBS.TabIndex =  293;
            this.txtAliquotaEfetCBS.Text =  "0,0000%";
            this.txtAliquotaEfetCBS.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaEfetCBS.UserAlterPercent =  false;
            //
            // txtPDifIBS
            //
            this.txtPDifIBS.AceitarEditar =  true;
            this.txtPDifIBS.AceitarNegativo =  false;
            this.txtPDifIBS.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtPDifIBS.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPDifIBS.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPDifIBS.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtPDifIBS.CasasDecimais =  ((short)(4));
            this.txtPDifIBS.Enabled =  false;
            this.txtPDifIBS.EnterToTab =  true;
            this.txtPDifIBS.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPDifIBS.ForeColor =  System.Drawing.Color.Black;
            this.txtPDifIBS.Location =  new System.Drawing.Point(177, 181);
            this.txtPDifIBS.Name =  "txtPDifIBS";
            this.txtPDifIBS.Porcentagem =  true;
            this.txtPDifIBS.Size =  new System.Drawing.Size(72, 21);
            this.txtPDifIBS.TabIndex =  284;
            this.txtPDifIBS.Text =  "0,0000%";
            this.txtPDifIBS.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPDifIBS.UserAlterPercent =  false;
            //
            // txtAliquotaEfetIBS
            //
            this.txtAliquotaEfetIBS.AceitarEditar =  true;
            this.txtAliquotaEfetIBS.AceitarNegativo =  false;
            this.txtAliquotaEfetIBS.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtAliquotaEfetIBS.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaEfetIBS.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaEfetIBS.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtAliquotaEfetIBS.CasasDecimais =  ((short)(4));
            this.txtAliquotaEfetIBS.Enabled =  false;
            this.txtAliquotaEfetIBS.EnterToTab =  true;
            this.txtAliquotaEfetIBS.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaEfetIBS.ForeColor =  System.Drawing.Color.Black;
            this.txtAliquotaEfetIBS.Location =  new System.Drawing.Point(177, 235);
            this.txtAliquotaEfetIBS.Name =  "txtAliquotaEfetIBS";
            this.txtAliquotaEfetIBS.Porcentagem =  true;
            this.txtAliquotaEfetIBS.Size =  new System.Drawing.Size(72, 21);
            this.txtAliquotaEfetIBS.TabIndex =  286;
            this.txtAliquotaEfetIBS.Text =  "0,0000%";
            this.txtAliquotaEfetIBS.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaEfetIBS.UserAlterPercent =  false;
            //
            // txtAliquotaIBSMun
            //
            this.txtAliquotaIBSMun.AceitarEditar =  true;
            this.txtAliquotaIBSMun.AceitarNegativo =  false;
            this.txtAliquotaIBSMun.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtAliquotaIBSMun.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaIBSMun.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaIBSMun.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtAliquotaIBSMun.CasasDecimais =  ((short)(4));
            this.txtAliquotaIBSMun.Enabled =  false;
            this.txtAliquotaIBSMun.EnterToTab =  true;
            this.txtAliquotaIBSMun.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaIBSMun.ForeColor =  System.Drawing.Color.Black;
            this.txtAliquotaIBSMun.Location =  new System.Drawing.Point(177, 154);
            this.txtAliquotaIBSMun.Name =  "txtAliquotaIBSMun";
            this.txtAliquotaIBSMun.Porcentagem =  true;
            this.txtAliquotaIBSMun.Size =  new System.Drawing.Size(72, 21);
            this.txtAliquotaIBSMun.TabIndex =  283;
            this.txtAliquotaIBSMun.Text =  "0,0000%";
            this.txtAliquotaIBSMun.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIBSMun.UserAlterPercent =  false;
            this.txtAliquotaIBSMun.TextChanged +=  new System.EventHandler(this.CalculosIBSCBS_TextChanged);
            //
            // txtAliquotaIBSUF
            //
            this.txtAliquotaIBSUF.AceitarEditar =  true;
            this.txtAliquotaIBSUF.AceitarNegativo =  false;
            this.txtAliquotaIBSUF.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtAliquotaIBSUF.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaIBSUF.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaIBSUF.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtAliquotaIBSUF.CasasDecimais =  ((short)(4));
            this.txtAliquotaIBSUF.Enabled =  false;
            this.txtAliquotaIBSUF.EnterToTab =  true;
            this.txtAliquotaIBSUF.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaIBSUF.ForeColor =  System.Drawing.Color.Black;
            this.txtAliquotaIBSUF.Location =  new System.Drawing.Point(177, 127);
            this.txtAliquotaIBSUF.Name =  "txtAliquotaIBSUF";
            this.txtAliquotaIBSUF.Porcentagem =  true;
            this.txtAliquotaIBSUF.Size =  new System.Drawing.Size(72, 21);
            this.txtAliquotaIBSUF.TabIndex =  282;
            this.txtAliquotaIBSUF.Text =  "0,0000%";
            this.txtAliquotaIBSUF.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIBSUF.UserAlterPercent =  false;
            this.txtAliquotaIBSUF.TextChanged +=  new System.EventHandler(this.CalculosIBSCBS_TextChanged);
            //
            // tabDI
            //
            this.tabDI.Controls.Add(this.pnDI);
            this.tabDI.Name =  "tabDI";
            this.tabDI.PageVisible =  false;
            this.tabDI.Size =  new System.Drawing.Size(661, 444);
            this.tabDI.Text =  "Declaração de Importação";
            //
            // pnDI
            //
            this.pnDI.Controls.Add(this.groupControl7);
            this.pnDI.Controls.Add(this.panel2);
            this.pnDI.Controls.Add(this.groupControl8);
            this.pnDI.Controls.Add(this.label7);
            this.pnDI.Controls.Add(this.txtCodExportador);
            this.pnDI.Controls.Add(this.label6);
            this.pnDI.Controls.Add(this.txtDataRegistro);
            this.pnDI.Controls.Add(this.label1);
            this.pnDI.Controls.Add(this.txtNumeroDI);
            this.pnDI.Dock =  System.Windows.Forms.DockStyle.Fill;
            this.pnDI.Location =  new System.Drawing.Point(0, 0);
            this.pnDI.Name =  "pnDI";
            this.pnDI.Padding =  new System.Windows.Forms.Padding(24, 0, 24, 24);
            this.pnDI.Size =  new System.Drawing.Size(661, 444);
            this.pnDI.TabIndex =  0;
            //
            // groupControl7
            //
            this.groupControl7.Controls.Add(this.label10);
            this.groupControl7.Controls.Add(this.txtData);
            this.groupControl7.Controls.Add(this.label9);
            this.groupControl7.Controls.Add(this.cboUF);
            this.groupControl7.Controls.Add(this.label8);
            this.groupControl7.Controls.Add(this.txtDesembLocal);
            this.groupControl7.Dock =  System.Windows.Forms.DockStyle.Bottom;
            this.groupControl7.Location =  new System.Drawing.Point(24, 90);
            this.groupControl7.Name =  "groupControl7";
            this.groupControl7.Size =  new System.Drawing.Size(613, 102);
            this.groupControl7.TabIndex =  3;
            this.groupControl7.Text =  "Desembaraço aduaneiro";
            //
            // label10
            //
            this.label10.AutoSize =  true;
            this.label10.Location =  new System.Drawing.Point(168, 41);
            this.label10.Name =  "label10";
            this.label10.Size =  new System.Drawing.Size(33, 13);
            this.label10.TabIndex =  15;
            this.label10.Text =  "Data:";
            //
            // txtData
            //
            this.txtData.AceitarEditar =  true;
            this.txtData.AceitarVazio =  true;
            this.txtData.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtData.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtData.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtData.EnterToTab =  true;
            this.txtData.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.Location =  new System.Drawing.Point(207, 38);
            this.txtData.MaxLength =  10;
            this.txtData.Name =  "txtData";
            this.txtData.Size =  new System.Drawing.Size(72, 21);
            this.txtData.TabIndex =  4;
            this.txtData.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            this.txtData.Valor =  new System.DateTime(0L);
            this.txtData.ValorNullable = default(System.DateTime?);
            //
            // label9
            //
            this.label9.AutoSize =  true;
            this.label9.Location =  new System.Drawing.Point(90, 41);
            this.label9.Name =  "label9";
            this.label9.Size =  new System.Drawing.Size(24, 13);
            this.label9.TabIndex =  13;
            this.label9.Text =  "UF:";
            //
            // cboUF
            //
            this.cboUF.AceitarIndiceZero =  true;
            this.cboUF.AceitarVazio =  true;
            this.cboUF.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboUF.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboUF.BackColorAoSair =  System.Drawing.Color.Empty;
            this.cboUF.CharacterCasing =  zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboUF.DropDownStyle =  System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUF.EnterToTab =  true;
            this.cboUF.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboUF.FormattingEnabled =  true;
            this.cboUF.Location =  new System.Drawing.Point(120, 38);
            this.cboUF.Name =  "cboUF";
            this.cboUF.Size =  new System.Drawing.Size(42, 21);
            this.cboUF.TabIndex =  3;
            //
            // label8
            //
            this.label8.AutoSize =  true;
            this.label8.Location =  new System.Drawing.Point(78, 68);
            this.label8.Name =  "label8";
            this.label8.Size =  new System.Drawing.Size(36, 13);
            this.label8.TabIndex =  7;
            this.label8.Text =  "Local:";
            this.label8.TextAlign =  System.Drawing.ContentAlignment.TopRight;
            //
            // txtDesembLocal
            //
            this.txtDesembLocal.AceitarEditar =  true;
            this.txtDesembLocal.AceitarVazio =  true;
            this.txtDesembLocal.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDesembLocal.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDesembLocal.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtDesembLocal.CharacterCasing =  System.Windows.Forms.CharacterCasing.Upper;
            this.txtDesembLocal.DisableCaret =  false;
            this.txtDesembLocal.DisableSelection =  false;
            this.txtDesembLocal.EnterToTab =  true;
            this.txtDesembLocal.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDesembLocal.Location =  new System.Drawing.Point(120, 65);
            this.txtDesembLocal.MaxLength =  60;
            this.txtDesembLocal.Name =  "txtDesembLocal";
            this.txtDesembLocal.Size =  new System.Drawing.Size(443, 21);
            this.txtDesembLocal.TabIndex =  5;
            //
            // panel2
            //
            this.panel2.Dock =  System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location =  new System.Drawing.Point(24, 192);
            this.panel2.Name =  "panel2";
            this.panel2.Size =  new System.Drawing.Size(613, 5);
            this.panel2.TabIndex =  14;
            //
            // groupControl8
            //
            this.groupControl8.Controls.Add(this.btAddAdicao);
            this.groupControl8.Controls.Add(this.btRemoveAdicao);
            this.groupControl8.Controls.Add(this.dgvAdicoes);
            this.groupControl8.Dock =  System.Windows.Forms.DockStyle.Bottom;
            this.groupControl8.Location =  new System.Drawing.Point(24, 197);
            this.groupControl8.Name =  "groupControl8";
            this.groupControl8.Size =  new System.Drawing.Size(613, 223);
            this.groupControl8.TabIndex =  7;
            this.groupControl8.Text =  "Adição";
            //
            // btAddAdicao
            //
            this.btAddAdicao.BackColor =  System.Drawing.Color.Transparent;
            this.btAddAdicao.BackgroundImage =  global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btAddAdicao.BackgroundImageLayout =  System.Windows.Forms.ImageLayout.Stretch;
            this.btAddAdicao.Cursor =  System.Windows.Forms.Cursors.Hand;
            this.btAddAdicao.FlatAppearance.BorderSize =  0;
            this.btAddAdicao.FlatStyle =  System.Windows.Forms.FlatStyle.Flat;
            this.btAddAdicao.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddAdicao.ForeColor =  System.Drawing.Color.Navy;
            this.btAddAdicao.ImagemClique =  global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btAddAdicao.ImagemFundo =  global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btAddAdicao.ImagemInativo =  global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btAddAdicao.ImagemMouse =  global::GENOMA.UserInterface.Properties.Resources.table_add;
            this.btAddAdicao.Location =  new System.Drawing.Point(570, 3);
            this.btAddAdicao.Name =  "btAddAdicao";
            this.btAddAdicao.Size =  new System.Drawing.Size(16, 16);
            this.btAddAdicao.TabIndex =  7;
            this.btAddAdicao.UseVisualStyleBackColor =  false;
            this.btAddAdicao.Click +=  new System.EventHandler(this.btAddAdicao_Click);
            //
            // btRemoveAdicao
            //
            this.btRemoveAdicao.BackColor =  System.Drawing.Color.Transparent;
            this.btRemoveAdicao.BackgroundImage =  global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemoveAdicao.BackgroundImageLayout =  System.Windows.Forms.ImageLayout.Stretch;
            this.btRemoveAdicao.Cursor =  System.Windows.Forms.Cursors.Hand;
            this.btRemoveAdicao.FlatAppearance.BorderSize =  0;
            this.btRemoveAdicao.FlatStyle =  System.Windows.Forms.FlatStyle.Flat;
            this.btRemoveAdicao.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btRemoveAdicao.ForeColor =  System.Drawing.Color.Navy;
            this.btRemoveAdicao.ImagemClique =  global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemoveAdicao.ImagemFundo =  global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemoveAdicao.ImagemInativo =  global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemoveAdicao.ImagemMouse =  global::GENOMA.UserInterface.Properties.Resources.table_delete;
            this.btRemoveAdicao.Location =  new System.Drawing.Point(592, 3);
            this.btRemoveAdicao.Name =  "btRemoveAdicao";
            this.btRemoveAdicao.Size =  new System.Drawing.Size(16, 16);
            this.btRemoveAdicao.TabIndex =  8;
            this.btRemoveAdicao.UseVisualStyleBackColor =  false;
            this.btRemoveAdicao.Click +=  new System.EventHandler(this.btRemoveAdicao_Click);
            //
            // dgvAdicoes
            //
            this.dgvAdicoes.AllowUserToAddRows =  false;
            this.dgvAdicoes.AllowUserToDeleteRows =  false;
            dataGridViewCellStyle1.BackColor =  System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvAdicoes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAdicoes.AutoSizeColumnsMode =  System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvAdicoes.BackgroundColor =  System.Drawing.Color.White;
            this.dgvAdicoes.BorderStyle =  System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment =  System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor =  System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor =  System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode =  System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAdicoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAdicoes.ColumnHeadersHeightSizeMode =  System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAdicoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolidDFiscal,
            this.xcolidDFiscalItem,
            this.colnAdicao,
            this.colCodFabricante,
            this.colDesconto});
            dataGridViewCellStyle3.Alignment =  System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor =  System.Drawing.Color.White;
            dataGridViewCellStyle3.Font =  new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor =  System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor =  System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor =  System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode =  System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAdicoes.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAdicoes.Dock =  System.Windows.Forms.DockStyle.Fill;
            this.dgvAdicoes.GridColor =  System.Drawing.Color.Gainsboro;
            this.dgvAdicoes.Location =  new System.Drawing.Point(2, 22);
            this.dgvAdicoes.Name =  "dgvAdicoes";
            dataGridViewCellStyle4.Alignment =  System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor =  System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font =  new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor =  System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor =  System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor =  System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode =  System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAdicoes.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvAdicoes.RowHeadersVisible =  false;
            dataGridViewCellStyle5.SelectionBackColor =  System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle5.SelectionForeColor =  System.Drawing.Color.White;
            this.dgvAdicoes.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvAdicoes.SelectionMode =  System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvAdicoes.Size =  new System.Drawing.Size(609, 199);
            this.dgvAdicoes.TabIndex =  1;
            this.dgvAdicoes.CellValidating +=  new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvAdicoes_CellValidating);
            this.dgvAdicoes.EditingControlShowing +=  new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvAdicoes_EditingControlShowing);
            //
            // xcolidDFiscal
            //
            this.xcolidDFiscal.HeaderText =  "idDFiscal";
            this.xcolidDFiscal.Name =  "xcolidDFiscal";
            this.xcolidDFiscal.ReadOnly =  true;
            this.xcolidDFiscal.Visible =  false;
            this.xcolidDFiscal.Width =  54;
            //
            // xcolidDFiscalItem
            //
            this.xcolidDFiscalItem.HeaderText =  "idDFiscalItem";
            this.xcolidDFiscalItem.Name =  "xcolidDFiscalItem";
            this.xcolidDFiscalItem.ReadOnly =  true;
            this.xcolidDFiscalItem.Visible =  false;
            this.xcolidDFiscalItem.Width =  76;
            //
            // colnAdicao
            //
            dataGridViewCellStyle6.Alignment =  System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format =  "000";
            dataGridViewCellStyle6.NullValue = null;
            this.colnAdicao.DefaultCellStyle = dataGridViewCellStyle6;
            this.colnAdicao.HeaderText =  "Nº";
            this.colnAdicao.MaxInputLength =  3;
            this.colnAdicao.Name =  "colnAdicao";
            this.colnAdicao.Width =  44;
            //
            // colCodFabricante
            //
            this.colCodFabricante.HeaderText =  "Código do fabricante";
            this.colCodFabricante.MaxInputLength =  60;
            this.colCodFabricante.Name =  "colCodFabricante";
            this.colCodFabricante.Width =  121;
            //
            // colDesconto
            //
            dataGridViewCellStyle7.Alignment =  System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format =  "N2";
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDesconto.HeaderText =  "Desconto";
            this.colDesconto.MaxInputLength =  15;
            this.colDesconto.Name =  "colDesconto";
            this.colDesconto.Width =  77;
            //
            // label7
            //
            this.label7.AutoSize =  true;
            this.label7.Location =  new System.Drawing.Point(52, 62);
            this.label7.Name =  "label7";
            this.label7.Size =  new System.Drawing.Size(86, 13);
            this.label7.TabIndex =  5;
            this.label7.Text =  "Cód. Exportador:";
            //
            // txtCodExportador
            //
            this.txtCodExportador.AceitarEditar =  true;
            this.txtCodExportador.AceitarVazio =  true;
            this.txtCodExportador.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCodExportador.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCodExportador.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtCodExportador.CharacterCasing =  System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodExportador.DisableCaret =  false;
            this.txtCodExportador.DisableSelection =  false;
            this.txtCodExportador.EnterToTab =  true;
            this.txtCodExportador.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodExportador.Location =  new System.Drawing.Point(144, 59);
            this.txtCodExportador.MaxLength =  60;
            this.txtCodExportador.Name =  "txtCodExportador";
            this.txtCodExportador.Size =  new System.Drawing.Size(443, 21);
            this.txtCodExportador.TabIndex =  2;
            //
            // label6
            //
            this.label6.AutoSize =  true;
            this.label6.Location =  new System.Drawing.Point(250, 35);
            this.label6.Name =  "label6";
            this.label6.Size =  new System.Drawing.Size(85, 13);
            this.label6.TabIndex =  3;
            this.label6.Text =  "Data do registro:";
            //
            // txtDataRegistro
            //
            this.txtDataRegistro.AceitarEditar =  true;
            this.txtDataRegistro.AceitarVazio =  true;
            this.txtDataRegistro.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataRegistro.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataRegistro.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtDataRegistro.EnterToTab =  true;
            this.txtDataRegistro.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataRegistro.Location =  new System.Drawing.Point(341, 32);
            this.txtDataRegistro.MaxLength =  10;
            this.txtDataRegistro.Name =  "txtDataRegistro";
            this.txtDataRegistro.Size =  new System.Drawing.Size(72, 21);
            this.txtDataRegistro.TabIndex =  1;
            this.txtDataRegistro.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataRegistro.Valor =  new System.DateTime(0L);
            this.txtDataRegistro.ValorNullable = default(System.DateTime?);
            //
            // label1
            //
            this.label1.AutoSize =  true;
            this.label1.Location =  new System.Drawing.Point(62, 35);
            this.label1.Name =  "label1";
            this.label1.Size =  new System.Drawing.Size(76, 13);
            this.label1.TabIndex =  1;
            this.label1.Text =  "Número da DI:";
            //
            // txtNumeroDI
            //
            this.txtNumeroDI.AceitarEditar =  true;
            this.txtNumeroDI.AceitarVazio =  true;
            this.txtNumeroDI.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNumeroDI.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNumeroDI.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtNumeroDI.CharacterCasing =  System.Windows.Forms.CharacterCasing.Upper;
            this.txtNumeroDI.DisableCaret =  false;
            this.txtNumeroDI.DisableSelection =  false;
            this.txtNumeroDI.EnterToTab =  true;
            this.txtNumeroDI.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumeroDI.Location =  new System.Drawing.Point(144, 32);
            this.txtNumeroDI.MaxLength =  12;
            this.txtNumeroDI.Name =  "txtNumeroDI";
            this.txtNumeroDI.Size =  new System.Drawing.Size(100, 21);
            this.txtNumeroDI.TabIndex =  0;
            //
            // tabII
            //
            this.tabII.Controls.Add(this.pnII);
            this.tabII.Name =  "tabII";
            this.tabII.PageVisible =  false;
            this.tabII.Size =  new System.Drawing.Size(661, 444);
            this.tabII.Text =  "Imposto de Importação";
            //
            // pnII
            //
            this.pnII.Controls.Add(this.label12);
            this.pnII.Controls.Add(this.label11);
            this.pnII.Controls.Add(this.txtValor_II);
            this.pnII.Controls.Add(this.txtValorIOF_II);
            this.pnII.Controls.Add(this.txtDespAduaneiras_II);
            this.pnII.Controls.Add(this.txtBC_II);
            this.pnII.Controls.Add(this.label14);
            this.pnII.Controls.Add(this.label16);
            this.pnII.Dock =  System.Windows.Forms.DockStyle.Fill;
            this.pnII.Location =  new System.Drawing.Point(0, 0);
            this.pnII.Name =  "pnII";
            this.pnII.Padding =  new System.Windows.Forms.Padding(24, 0, 24, 24);
            this.pnII.Size =  new System.Drawing.Size(661, 444);
            this.pnII.TabIndex =  1;
            //
            // label12
            //
            this.label12.AutoSize =  true;
            this.label12.Location =  new System.Drawing.Point(80, 116);
            this.label12.Name =  "label12";
            this.label12.Size =  new System.Drawing.Size(58, 13);
            this.label12.TabIndex =  13;
            this.label12.Text =  "Valor do II:";
            //
            // label11
            //
            this.label11.AutoSize =  true;
            this.label11.Location =  new System.Drawing.Point(69, 89);
            this.label11.Name =  "label11";
            this.label11.Size =  new System.Drawing.Size(69, 13);
            this.label11.TabIndex =  12;
            this.label11.Text =  "Valor do IOF:";
            //
            // txtValor_II
            //
            this.txtValor_II.AceitarEditar =  true;
            this.txtValor_II.AceitarNegativo =  true;
            this.txtValor_II.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtValor_II.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValor_II.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValor_II.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtValor_II.CasasDecimais =  ((short)(2));
            this.txtValor_II.EnterToTab =  true;
            this.txtValor_II.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor_II.ForeColor =  System.Drawing.Color.Black;
            this.txtValor_II.Location =  new System.Drawing.Point(144, 113);
            this.txtValor_II.Name =  "txtValor_II";
            this.txtValor_II.Porcentagem =  false;
            this.txtValor_II.Size =  new System.Drawing.Size(100, 21);
            this.txtValor_II.TabIndex =  3;
            this.txtValor_II.Text =  "0,00";
            this.txtValor_II.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor_II.UserAlterPercent =  false;
            //
            // txtValorIOF_II
            //
            this.txtValorIOF_II.AceitarEditar =  true;
            this.txtValorIOF_II.AceitarNegativo =  true;
            this.txtValorIOF_II.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtValorIOF_II.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorIOF_II.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorIOF_II.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtValorIOF_II.CasasDecimais =  ((short)(2));
            this.txtValorIOF_II.EnterToTab =  true;
            this.txtValorIOF_II.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorIOF_II.ForeColor =  System.Drawing.Color.Black;
            this.txtValorIOF_II.Location =  new System.Drawing.Point(144, 86);
            this.txtValorIOF_II.Name =  "txtValorIOF_II";
            this.txtValorIOF_II.Porcentagem =  false;
            this.txtValorIOF_II.Size =  new System.Drawing.Size(100, 21);
            this.txtValorIOF_II.TabIndex =  2;
            this.txtValorIOF_II.Text =  "0,00";
            this.txtValorIOF_II.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorIOF_II.UserAlterPercent =  false;
            //
            // txtDespAduaneiras_II
            //
            this.txtDespAduaneiras_II.AceitarEditar =  true;
            this.txtDespAduaneiras_II.AceitarNegativo =  true;
            this.txtDespAduaneiras_II.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtDespAduaneiras_II.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDespAduaneiras_II.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDespAduaneiras_II.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtDespAduaneiras_II.CasasDecimais =  ((short)(2));
            this.txtDespAduaneiras_II.EnterToTab =  true;
            this.txtDespAduaneiras_II.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDespAduaneiras_II.ForeColor =  System.Drawing.Color.Black;
            this.txtDespAduaneiras_II.Location =  new System.Drawing.Point(144, 59);
            this.txtDespAduaneiras_II.Name =  "txtDespAduaneiras_II";
            this.txtDespAduaneiras_II.Porcentagem =  false;
            this.txtDespAduaneiras_II.Size =  new System.Drawing.Size(100, 21);
            this.txtDespAduaneiras_II.TabIndex =  1;
            this.txtDespAduaneiras_II.Text =  "0,00";
            this.txtDespAduaneiras_II.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDespAduaneiras_II.UserAlterPercent =  false;
            //
            // txtBC_II
            //
            this.txtBC_II.AceitarEditar =  true;
            this.txtBC_II.AceitarNegativo =  true;
            this.txtBC_II.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtBC_II.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtBC_II.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtBC_II.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtBC_II.CasasDecimais =  ((short)(2));
            this.txtBC_II.EnterToTab =  true;
            this.txtBC_II.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBC_II.ForeColor =  System.Drawing.Color.Black;
            this.txtBC_II.Location =  new System.Drawing.Point(144, 32);
            this.txtBC_II.Name =  "txtBC_II";
            this.txtBC_II.Porcentagem =  false;
            this.txtBC_II.Size =  new System.Drawing.Size(100, 21);
            this.txtBC_II.TabIndex =  0;
            this.txtBC_II.Text =  "0,00";
            this.txtBC_II.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBC_II.UserAlterPercent =  false;
            //
            // label14
            //
            this.label14.AutoSize =  true;
            this.label14.Location =  new System.Drawing.Point(26, 62);
            this.label14.Name =  "label14";
            this.label14.Size =  new System.Drawing.Size(112, 13);
            this.label14.TabIndex =  5;
            this.label14.Text =  "Despesas aduaneiras:";
            //
            // label16
            //
            this.label16.AutoSize =  true;
            this.label16.Location =  new System.Drawing.Point(48, 35);
            this.label16.Name =  "label16";
            this.label16.Size =  new System.Drawing.Size(90, 13);
            this.label16.TabIndex =  1;
            this.label16.Text =  "Valor da BC do II:";
            //
            // tabIPI
            //
            this.tabIPI.Controls.Add(this.gpIPIDevol);
            this.tabIPI.Controls.Add(this.lblValUnidIPI);
            this.tabIPI.Controls.Add(this.lblValorIPI);
            this.tabIPI.Controls.Add(this.lblQtdUnidPadraoIPI);
            this.tabIPI.Controls.Add(this.lblValBCIPI);
            this.tabIPI.Controls.Add(this.lblAliquotaIPI);
            this.tabIPI.Controls.Add(this.lblTipoCalculoIPI);
            this.tabIPI.Controls.Add(this.lblQtdSeloControle);
            this.tabIPI.Controls.Add(this.lblCodSeloControle);
            this.tabIPI.Controls.Add(this.lblCNPJProdutor);
            this.tabIPI.Controls.Add(this.lblCodigoEnquad);
            this.tabIPI.Controls.Add(this.lblClasseEnquad);
            this.tabIPI.Controls.Add(this.txtValorIPI);
            this.tabIPI.Controls.Add(this.txtValUnidIPI);
            this.tabIPI.Controls.Add(this.txtQtdUnidPadraoIPI);
            this.tabIPI.Controls.Add(this.txtAliquotaIPI);
            this.tabIPI.Controls.Add(this.txtValBCIPI);
            this.tabIPI.Controls.Add(this.cboTipoCalculoIPI);
            this.tabIPI.Controls.Add(this.txtQtdSeloControle);
            this.tabIPI.Controls.Add(this.txtCodSeloControle);
            this.tabIPI.Controls.Add(this.txtCNPJProdutor);
            this.tabIPI.Controls.Add(this.txtCodigoEnquad);
            this.tabIPI.Controls.Add(this.txtClasseEnquad);
            this.tabIPI.Controls.Add(this.lblSitTribIPI);
            this.tabIPI.Controls.Add(this.cboSitTribIPI);
            this.tabIPI.Name =  "tabIPI";
            this.tabIPI.PageVisible =  false;
            this.tabIPI.Size =  new System.Drawing.Size(661, 444);
            this.tabIPI.Text =  "IPI";
            //
            // gpIPIDevol
            //
            this.gpIPIDevol.Controls.Add(this.label80);
            this.gpIPIDevol.Controls.Add(this.label81);
            this.gpIPIDevol.Controls.Add(this.txtvIPIDevol);
            this.gpIPIDevol.Controls.Add(this.txtpDevol);
            this.gpIPIDevol.Location =  new System.Drawing.Point(261, 325);
            this.gpIPIDevol.Name =  "gpIPIDevol";
            this.gpIPIDevol.Size =  new System.Drawing.Size(323, 87);
            this.gpIPIDevol.TabIndex =  0;
            this.gpIPIDevol.Text =  "IPI Devolvido";
            //
            // label80
            //
            this.label80.AutoSize =  true;
            this.label80.Enabled =  false;
            this.label80.Location =  new System.Drawing.Point(80, 60);
            this.label80.Name =  "label80";
            this.label80.Size =  new System.Drawing.Size(114, 13);
            this.label80.TabIndex =  26;
            this.label80.Text =  "Valor do IPI devolvido:";
            //
            // label81
            //
            this.label81.AutoSize =  true;
            this.label81.Enabled =  false;
            this.label81.Location =  new System.Drawing.Point(14, 33);
            this.label81.Name =  "label81";
            this.label81.Size =  new System.Drawing.Size(180, 13);
            this.label81.TabIndex =  25;
            this.label81.Text =  "Percentual da mercadoria devolvida:";
            //
            // txtvIPIDevol
            //
            this.txtvIPIDevol.AceitarEditar =  true;
            this.txtvIPIDevol.AceitarNegativo =  false;
            this.txtvIPIDevol.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtvIPIDevol.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtvIPIDevol.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtvIPIDevol.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtvIPIDevol.CasasDecimais =  ((short)(2));
            this.txtvIPIDevol.EnterToTab =  true;
            this.txtvIPIDevol.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtvIPIDevol.ForeColor =  System.Drawing.Color.Black;
            this.txtvIPIDevol.Location =  new System.Drawing.Point(200, 57);
            this.txtvIPIDevol.Name =  "txtvIPIDevol";
            this.txtvIPIDevol.Porcentagem =  false;
            this.txtvIPIDevol.Size =  new System.Drawing.Size(114, 21);
            this.txtvIPIDevol.TabIndex =  1;
            this.txtvIPIDevol.Text =  "0,00";
            this.txtvIPIDevol.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtvIPIDevol.UserAlterPercent =  false;
            //
            // txtpDevol
            //
            this.txtpDevol.AceitarEditar =  true;
            this.txtpDevol.AceitarNegativo =  false;
            this.txtpDevol.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtpDevol.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtpDevol.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtpDevol.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtpDevol.CasasDecimais =  ((short)(2));
            this.txtpDevol.EnterToTab =  true;
            this.txtpDevol.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpDevol.ForeColor =  System.Drawing.Color.Black;
            this.txtpDevol.Location =  new System.Drawing.Point(200, 30);
            this.txtpDevol.Name =  "txtpDevol";
            this.txtpDevol.Porcentagem =  true;
            this.txtpDevol.Size =  new System.Drawing.Size(114, 21);
            this.txtpDevol.TabIndex =  0;
            this.txtpDevol.Text =  "0,00%";
            this.txtpDevol.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtpDevol.UserAlterPercent =  false;
            //
            // lblValUnidIPI
            //
            this.lblValUnidIPI.AutoSize =  true;
            this.lblValUnidIPI.Enabled =  false;
            this.lblValUnidIPI.Location =  new System.Drawing.Point(371, 251);
            this.lblValUnidIPI.Name =  "lblValUnidIPI";
            this.lblValUnidIPI.Size =  new System.Drawing.Size(93, 13);
            this.lblValUnidIPI.TabIndex =  23;
            this.lblValUnidIPI.Text =  "Valor por unidade:";
            //
            // lblValorIPI
            //
            this.lblValorIPI.AutoSize =  true;
            this.lblValorIPI.Enabled =  false;
            this.lblValorIPI.Location =  new System.Drawing.Point(112, 278);
            this.lblValorIPI.Name =  "lblValorIPI";
            this.lblValorIPI.Size =  new System.Drawing.Size(65, 13);
            this.lblValorIPI.TabIndex =  22;
            this.lblValorIPI.Text =  "Valor do IPI:";
            //
            // lblQtdUnidPadraoIPI
            //
            this.lblQtdUnidPadraoIPI.AutoSize =  true;
            this.lblQtdUnidPadraoIPI.Enabled =  false;
            this.lblQtdUnidPadraoIPI.Location =  new System.Drawing.Point(334, 224);
            this.lblQtdUnidPadraoIPI.Name =  "lblQtdUnidPadraoIPI";
            this.lblQtdUnidPadraoIPI.Size =  new System.Drawing.Size(130, 13);
            this.lblQtdUnidPadraoIPI.TabIndex =  21;
            this.lblQtdUnidPadraoIPI.Text =  "Qtd. total unidade padrão:";
            //
            // lblValBCIPI
            //
            this.lblValBCIPI.AutoSize =  true;
            this.lblValBCIPI.Enabled =  false;
            this.lblValBCIPI.Location =  new System.Drawing.Point(50, 224);
            this.lblValBCIPI.Name =  "lblValBCIPI";
            this.lblValBCIPI.Size =  new System.Drawing.Size(127, 13);
            this.lblValBCIPI.TabIndex =  20;
            this.lblValBCIPI.Text =  "Valor da base de cálculo:";
            //
            // lblAliquotaIPI
            //
            this.lblAliquotaIPI.AutoSize =  true;
            this.lblAliquotaIPI.Enabled =  false;
            this.lblAliquotaIPI.Location =  new System.Drawing.Point(127, 251);
            this.lblAliquotaIPI.Name =  "lblAliquotaIPI";
            this.lblAliquotaIPI.Size =  new System.Drawing.Size(50, 13);
            this.lblAliquotaIPI.TabIndex =  19;
            this.lblAliquotaIPI.Text =  "Alíquota:";
            //
            // lblTipoCalculoIPI
            //
            this.lblTipoCalculoIPI.AutoSize =  true;
            this.lblTipoCalculoIPI.Enabled =  false;
            this.lblTipoCalculoIPI.Location =  new System.Drawing.Point(94, 197);
            this.lblTipoCalculoIPI.Name =  "lblTipoCalculoIPI";
            this.lblTipoCalculoIPI.Size =  new System.Drawing.Size(83, 13);
            this.lblTipoCalculoIPI.TabIndex =  18;
            this.lblTipoCalculoIPI.Text =  "Tipo de cálculo:";
            //
            // lblQtdSeloControle
            //
            this.lblQtdSeloControle.AutoSize =  true;
            this.lblQtdSeloControle.Enabled =  false;
            this.lblQtdSeloControle.Location =  new System.Drawing.Point(54, 170);
            this.lblQtdSeloControle.Name =  "lblQtdSeloControle";
            this.lblQtdSeloControle.Size =  new System.Drawing.Size(123, 13);
            this.lblQtdSeloControle.TabIndex =  17;
            this.lblQtdSeloControle.Text =  "Qtd. do selo de controle:";
            //
            // lblCodSeloControle
            //
            this.lblCodSeloControle.AutoSize =  true;
            this.lblCodSeloControle.Enabled =  false;
            this.lblCodSeloControle.Location =  new System.Drawing.Point(41, 143);
            this.lblCodSeloControle.Name =  "lblCodSeloControle";
            this.lblCodSeloControle.Size =  new System.Drawing.Size(136, 13);
            this.lblCodSeloControle.TabIndex =  16;
            this.lblCodSeloControle.Text =  "Código do selo de controle:";
            //
            // lblCNPJProdutor
            //
            this.lblCNPJProdutor.AutoSize =  true;
            this.lblCNPJProdutor.Enabled =  false;
            this.lblCNPJProdutor.Location =  new System.Drawing.Point(83, 116);
            this.lblCNPJProdutor.Name =  "lblCNPJProdutor";
            this.lblCNPJProdutor.Size =  new System.Drawing.Size(94, 13);
            this.lblCNPJProdutor.TabIndex =  15;
            this.lblCNPJProdutor.Text =  "CNPJ do produtor:";
            //
            // lblCodigoEnquad
            //
            this.lblCodigoEnquad.AutoSize =  true;
            this.lblCodigoEnquad.Enabled =  false;
            this.lblCodigoEnquad.Location =  new System.Drawing.Point(42, 89);
            this.lblCodigoEnquad.Name =  "lblCodigoEnquad";
            this.lblCodigoEnquad.Size =  new System.Drawing.Size(135, 13);
            this.lblCodigoEnquad.TabIndex =  14;
            this.lblCodigoEnquad.Text =  "Código de enquadramento:";
            //
            // lblClasseEnquad
            //
            this.lblClasseEnquad.AutoSize =  true;
            this.lblClasseEnquad.Enabled =  false;
            this.lblClasseEnquad.Location =  new System.Drawing.Point(44, 62);
            this.lblClasseEnquad.Name =  "lblClasseEnquad";
            this.lblClasseEnquad.Size =  new System.Drawing.Size(133, 13);
            this.lblClasseEnquad.TabIndex =  13;
            this.lblClasseEnquad.Text =  "Classe de enquadramento:";
            //
            // txtValorIPI
            //
            this.txtValorIPI.AceitarEditar =  true;
            this.txtValorIPI.AceitarNegativo =  false;
            this.txtValorIPI.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtValorIPI.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorIPI.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorIPI.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtValorIPI.CasasDecimais =  ((short)(2));
            this.txtValorIPI.Enabled =  false;
            this.txtValorIPI.EnterToTab =  true;
            this.txtValorIPI.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorIPI.ForeColor =  System.Drawing.Color.Black;
            this.txtValorIPI.Location =  new System.Drawing.Point(183, 275);
            this.txtValorIPI.Name =  "txtValorIPI";
            this.txtValorIPI.Porcentagem =  false;
            this.txtValorIPI.Size =  new System.Drawing.Size(114, 21);
            this.txtValorIPI.TabIndex =  12;
            this.txtValorIPI.Text =  "0,00";
            this.txtValorIPI.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorIPI.UserAlterPercent =  false;
            //
            // txtValUnidIPI
            //
            this.txtValUnidIPI.AceitarEditar =  true;
            this.txtValUnidIPI.AceitarNegativo =  false;
            this.txtValUnidIPI.BackColorAoDesativarEdicao =  System.Drawing.Color.Empty;
            this.txtValUnidIPI.BackColorAoEntrar =  System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValUnidIPI.BackColorAoPassarMouse =  System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValUnidIPI.BackColorAoSair =  System.Drawing.Color.Empty;
            this.txtValUnidIPI.CasasDecimais =  ((short)(4));
            this.txtValUnidIPI.Enabled =  false;
            this.txtValUnidIPI.EnterToTab =  true;
            this.txtValUnidIPI.Font =  new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValUnidIPI.ForeColor =  System.Drawing.Color.Black;
            this.txtValUnidIPI.Location =  new System.Drawing.Point(470, 248);
            this.txtValUnidIPI.Name =  "txtValUnidIPI";
            this.txtValUnidIPI.Porcentagem =  false;
            this.txtValUnidIPI.Size =  new System.Drawing.Size(114, 21);
            this.txtValUnidIPI.TabIndex =  11;
            this.txtValUnidIPI.Text =  "0,0000";
            this.txtValUnidIPI.TextAlign =  System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValUnidIPI.UserAlterPercent =  false;
        }
    }
}
