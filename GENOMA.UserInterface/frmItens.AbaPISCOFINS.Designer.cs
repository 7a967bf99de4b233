using System;
using DevExpress.XtraEditors;
using GENOMA.UserInterface;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using zFerramentas;
using GENOMA.Modelos;
using System.Data.SqlClient;
using GENOMA.DAL;


//FRENTE CAIXA GENOMA
namespace GENOMA.UserInterface
{
    public partial class frmItens : System.Windows.Forms.Form
    {
        #region RUST-TRIBUTOS
        private void InitializeComponentPart6()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            //
            // txtAliquotaEfetCBS
            //
            this.txtAliquotaEfetCBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaEfetCBS.UserAlterPercent = false;
            //
            // txtPDifIBS
            //
            this.txtPDifIBS.AceitarEditar = true;
            this.txtPDifIBS.AceitarNegativo = false;
            this.txtPDifIBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPDifIBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPDifIBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPDifIBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPDifIBS.CasasDecimais = ((short)(4));
            this.txtPDifIBS.EnterToTab = true;
            this.txtPDifIBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPDifIBS.ForeColor = System.Drawing.Color.Black;
            this.txtPDifIBS.Location = new System.Drawing.Point(398, 129);
            this.txtPDifIBS.Name = "txtPDifIBS";
            this.txtPDifIBS.Porcentagem = true;
            this.txtPDifIBS.Size = new System.Drawing.Size(72, 21);
            this.txtPDifIBS.TabIndex = 254;
            this.txtPDifIBS.Text = "0,0000%";
            this.txtPDifIBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPDifIBS.UserAlterPercent = false;

            //
            // txtAliquotaEfetIBS
            //
            this.txtAliquotaEfetIBS.AceitarEditar = true;
            this.txtAliquotaEfetIBS.AceitarNegativo = false;
            this.txtAliquotaEfetIBS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaEfetIBS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaEfetIBS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaEfetIBS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaEfetIBS.CasasDecimais = ((short)(4));
            this.txtAliquotaEfetIBS.EnterToTab = true;
            this.txtAliquotaEfetIBS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaEfetIBS.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaEfetIBS.Location = new System.Drawing.Point(398, 183);
            this.txtAliquotaEfetIBS.Name = "txtAliquotaEfetIBS";
            this.txtAliquotaEfetIBS.Porcentagem = true;
            this.txtAliquotaEfetIBS.Size = new System.Drawing.Size(72, 21);
            this.txtAliquotaEfetIBS.TabIndex = 258;
            this.txtAliquotaEfetIBS.Text = "0,0000%";
            this.txtAliquotaEfetIBS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaEfetIBS.UserAlterPercent = false;

            //
            // txtAliquotaIBSMun
            //
            this.txtAliquotaIBSMun.AceitarEditar = true;
            this.txtAliquotaIBSMun.AceitarNegativo = false;
            this.txtAliquotaIBSMun.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaIBSMun.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaIBSMun.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaIBSMun.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaIBSMun.CasasDecimais = ((short)(4));
            this.txtAliquotaIBSMun.EnterToTab = true;
            this.txtAliquotaIBSMun.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaIBSMun.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaIBSMun.Location = new System.Drawing.Point(600, 102);
            this.txtAliquotaIBSMun.Name = "txtAliquotaIBSMun";
            this.txtAliquotaIBSMun.Porcentagem = true;
            this.txtAliquotaIBSMun.Size = new System.Drawing.Size(72, 21);
            this.txtAliquotaIBSMun.TabIndex = 252;
            this.txtAliquotaIBSMun.Text = "0,0000%";
            this.txtAliquotaIBSMun.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIBSMun.UserAlterPercent = false;
            this.txtAliquotaIBSMun.TextChanged += new System.EventHandler(this.CalculosIBSCBS_TextChanged);
            //
            // txtAliquotaIBSUF
            //
            this.txtAliquotaIBSUF.AceitarEditar = true;
            this.txtAliquotaIBSUF.AceitarNegativo = false;
            this.txtAliquotaIBSUF.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaIBSUF.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaIBSUF.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaIBSUF.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaIBSUF.CasasDecimais = ((short)(4));
            this.txtAliquotaIBSUF.EnterToTab = true;
            this.txtAliquotaIBSUF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaIBSUF.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaIBSUF.Location = new System.Drawing.Point(398, 102);
            this.txtAliquotaIBSUF.Name = "txtAliquotaIBSUF";
            this.txtAliquotaIBSUF.Porcentagem = true;
            this.txtAliquotaIBSUF.Size = new System.Drawing.Size(72, 21);
            this.txtAliquotaIBSUF.TabIndex = 251;
            this.txtAliquotaIBSUF.Text = "0,0000%";
            this.txtAliquotaIBSUF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaIBSUF.UserAlterPercent = false;
            this.txtAliquotaIBSUF.TextChanged += new System.EventHandler(this.CalculosIBSCBS_TextChanged);
            // 
            // tpTribUFDestinoRT
            // 
            this.tpTribUFDestinoRT.Appearance.PageClient.BackColor = System.Drawing.Color.LightGray;
            this.tpTribUFDestinoRT.Appearance.PageClient.Options.UseBackColor = true;
            this.tpTribUFDestinoRT.Controls.Add(this.groupControl2);
            this.tpTribUFDestinoRT.Name = "tpTribUFDestinoRT";
            this.tpTribUFDestinoRT.Padding = new System.Windows.Forms.Padding(8);
            this.tpTribUFDestinoRT.PageVisible = false;
            this.tpTribUFDestinoRT.Size = new System.Drawing.Size(709, 363);
            this.tpTribUFDestinoRT.Text = "Tributação IBS no Estado de Destino";
            // 
            // groupControl2
            // 
            this.groupControl2.ContextMenuStrip = this.ctxMenuGrupo;
            this.groupControl2.Controls.Add(this.dgvItensAtend);
            this.groupControl2.Controls.Add(this.treeView2);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(8, 8);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(693, 347);
            this.groupControl2.TabIndex = 13;
            this.groupControl2.Text = "Informe os percentuais que deverão ser aplicados para IBS no estado de destino da operação interestadual:";
            // 
            // dgvItensAtend
            // 
            this.dgvItensAtend.AllowUserToAddRows = false;
            this.dgvItensAtend.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvItensAtend.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;

            this.dgvItensAtend.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvItensAtend.BackgroundColor = System.Drawing.Color.White;
            this.dgvItensAtend.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItensAtend.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.dgvItensAtend.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItensAtend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolidUF,
            this.colDescricaoUF,
            this.colpIBSUFDest,
            this.colpDifIBSUFDest,
            this.colpRedAliqIBSUFDest,
            this.colpAliqEfetIBSUFDest});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItensAtend.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgvItensAtend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvItensAtend.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvItensAtend.Location = new System.Drawing.Point(2, 22);
            this.dgvItensAtend.Name = "dgvItensAtend";
            this.dgvItensAtend.RowHeadersVisible = false;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.White;
            this.dgvItensAtend.RowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvItensAtend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvItensAtend.Size = new System.Drawing.Size(689, 323);
            this.dgvItensAtend.TabIndex = 13;
            // 
            // xcolidUF
            // 
            this.xcolidUF.DataPropertyName = "idEstado";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.xcolidUF.DefaultCellStyle = dataGridViewCellStyle14;
            this.xcolidUF.HeaderText = "Sigla";
            this.xcolidUF.Name = "xcolidUF";
            this.xcolidUF.ReadOnly = true;
            this.xcolidUF.Visible = false;
            this.xcolidUF.Width = 35;
            // 
            // colDescricaoUF
            // 
            this.colDescricaoUF.DataPropertyName = "Descricao";
            this.colDescricaoUF.HeaderText = "Estado";
            this.colDescricaoUF.Name = "colDescricaoUF";
            this.colDescricaoUF.ReadOnly = true;
            this.colDescricaoUF.Width = 65;
            // 
            // colpIBSUFDest
            // 
            this.colpIBSUFDest.DataPropertyName = "pIBSUFDest";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N4";
            this.colpIBSUFDest.DefaultCellStyle = dataGridViewCellStyle15;
            this.colpIBSUFDest.HeaderText = "Alíquota IBS UF";
            this.colpIBSUFDest.Name = "colpIBSUFDest";
            this.colpIBSUFDest.Width = 86;
            // 
            // colpDifIBSUFDest
            // 
            this.colpDifIBSUFDest.DataPropertyName = "pDifIBSUFDest";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N4";
            this.colpDifIBSUFDest.DefaultCellStyle = dataGridViewCellStyle16;
            this.colpDifIBSUFDest.HeaderText = "Percentual Diferimento IBS UF";
            this.colpDifIBSUFDest.Name = "colpDifIBSUFDest";
            this.colpDifIBSUFDest.Width = 132;
            // 
            // colpRedAliqIBSUFDest
            // 
            this.colpRedAliqIBSUFDest.DataPropertyName = "pRedAliqIBSUFDest";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N4";
            this.colpRedAliqIBSUFDest.DefaultCellStyle = dataGridViewCellStyle17;
            this.colpRedAliqIBSUFDest.HeaderText = "Percentual Redução IBS";
            this.colpRedAliqIBSUFDest.Name = "colpRedAliqIBSUFDest";
            this.colpRedAliqIBSUFDest.Width = 120;
            // 
            // colpAliqEfetIBSUFDest
            // 
            this.colpAliqEfetIBSUFDest.DataPropertyName = "pAliqEfetIBSUFDest";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N4";
            this.colpAliqEfetIBSUFDest.DefaultCellStyle = dataGridViewCellStyle18;
            this.colpAliqEfetIBSUFDest.HeaderText = "Alíquota Efetiva IBS";
            this.colpAliqEfetIBSUFDest.Name = "colpAliqEfetIBSUFDest";
            this.colpAliqEfetIBSUFDest.Width = 102;
            // 
            // treeView2
            // 
            this.treeView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView2.ContextMenuStrip = this.ctxMenuGrupo;
            this.treeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView2.ImageIndex = 0;
            this.treeView2.ImageList = this.imageList1;
            this.treeView2.Location = new System.Drawing.Point(2, 22);
            this.treeView2.Name = "treeView2";
            this.treeView2.SelectedImageIndex = 1;
            this.treeView2.Size = new System.Drawing.Size(689, 323);
            this.treeView2.TabIndex = 12;
            // 
            // tpISSQN
            // 
            this.tpISSQN.Controls.Add(this.label39);
            this.tpISSQN.Controls.Add(this.txtCNAE);
            this.tpISSQN.Controls.Add(this.label30);
            this.tpISSQN.Controls.Add(this.txtpFCPServico);
            this.tpISSQN.Controls.Add(this.label10);
            this.tpISSQN.Controls.Add(this.txtCodServico);
            this.tpISSQN.Controls.Add(this.cboSituacaoTribISS);
            this.tpISSQN.Controls.Add(this.label34);
            this.tpISSQN.Controls.Add(this.label33);
            this.tpISSQN.Controls.Add(this.txtAliquotaISS);
            this.tpISSQN.Controls.Add(this.gpLeiComplementar);
            this.tpISSQN.Name = "tpISSQN";
            this.tpISSQN.Padding = new System.Windows.Forms.Padding(24);
            this.tpISSQN.PageVisible = false;
            this.tpISSQN.Size = new System.Drawing.Size(731, 405);
            this.tpISSQN.Text = "Tributação ISSQN";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(118, 57);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(39, 13);
            this.label39.TabIndex = 66;
            this.label39.Text = "CNAE:";
            // 
            // txtCNAE
            // 
            this.txtCNAE.AceitarVazio = true;
            this.txtCNAE.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCNAE.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCNAE.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCNAE.DisableCaret = false;
            this.txtCNAE.DisableSelection = false;
            this.txtCNAE.EnterToTab = true;
            this.txtCNAE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCNAE.Location = new System.Drawing.Point(163, 54);
            this.txtCNAE.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtCNAE.MaxLength = 10;
            this.txtCNAE.Name = "txtCNAE";
            this.txtCNAE.QuantDigitos = 0;
            this.txtCNAE.Size = new System.Drawing.Size(121, 21);
            this.txtCNAE.TabIndex = 1;
            this.txtCNAE.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(376, 30);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(220, 13);
            this.label30.TabIndex = 64;
            this.label30.Text = "Percentual do Fundo de Combate a Pobreza:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtpFCPServico
            //
            this.txtpFCPServico.AceitarEditar = true;
            this.txtpFCPServico.AceitarNegativo = true;
            this.txtpFCPServico.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtpFCPServico.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtpFCPServico.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtpFCPServico.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtpFCPServico.CasasDecimais = ((short)(2));
            this.txtpFCPServico.EnterToTab = true;
            this.txtpFCPServico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpFCPServico.ForeColor = System.Drawing.Color.Black;
            this.txtpFCPServico.Location = new System.Drawing.Point(602, 27);
            this.txtpFCPServico.Name = "txtpFCPServico";
            this.txtpFCPServico.Porcentagem = true;
            this.txtpFCPServico.Size = new System.Drawing.Size(102, 21);
            this.txtpFCPServico.TabIndex = 3;
            this.txtpFCPServico.Text = "0,00%";
            this.txtpFCPServico.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtpFCPServico.UserAlterPercent = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(376, 57);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(159, 13);
            this.label10.TabIndex = 26;
            this.label10.Text = "Código do serviço no município:";
            // 
            // txtCodServico
            // 
            this.txtCodServico.AceitarEditar = true;
            this.txtCodServico.AceitarVazio = true;
            this.txtCodServico.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCodServico.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCodServico.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCodServico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodServico.DisableCaret = false;
            this.txtCodServico.DisableSelection = false;
            this.txtCodServico.EnterToTab = true;
            this.txtCodServico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCodServico.Location = new System.Drawing.Point(541, 54);
            this.txtCodServico.MaxLength = 20;
            this.txtCodServico.Name = "txtCodServico";
            this.txtCodServico.Size = new System.Drawing.Size(163, 21);
            this.txtCodServico.TabIndex = 4;
            // 
            // cboSituacaoTribISS
            // 
            this.cboSituacaoTribISS.AceitarIndiceZero = true;
            this.cboSituacaoTribISS.AceitarVazio = false;
            this.cboSituacaoTribISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboSituacaoTribISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboSituacaoTribISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboSituacaoTribISS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboSituacaoTribISS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSituacaoTribISS.EnterToTab = true;
            this.cboSituacaoTribISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboSituacaoTribISS.FormattingEnabled = true;
            this.cboSituacaoTribISS.Items.AddRange(new object[] {
            "1 - OPERAÇÃO TRIBUTÁVEL",
            "2 - IMUNIDADE",
            "3 - EXPORTAÇÃO DE SERVIÇO",
            "4 - NÃO INCIDÊNCIA"});
            this.cboSituacaoTribISS.Location = new System.Drawing.Point(163, 81);
            this.cboSituacaoTribISS.Name = "cboSituacaoTribISS";
            this.cboSituacaoTribISS.Size = new System.Drawing.Size(541, 21);
            this.cboSituacaoTribISS.TabIndex = 2;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(40, 84);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(117, 13);
            this.label34.TabIndex = 24;
            this.label34.Text = "Situação da tributação:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(107, 30);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(50, 13);
            this.label33.TabIndex = 23;
            this.label33.Text = "Alíquota:";
            // 
            // txtAliquotaISS
            // 
            this.txtAliquotaISS.AceitarEditar = true;
            this.txtAliquotaISS.AceitarNegativo = false;
            this.txtAliquotaISS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtAliquotaISS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtAliquotaISS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtAliquotaISS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtAliquotaISS.CasasDecimais = ((short)(4));
            this.txtAliquotaISS.EnterToTab = true;
            this.txtAliquotaISS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAliquotaISS.ForeColor = System.Drawing.Color.Black;
            this.txtAliquotaISS.Location = new System.Drawing.Point(163, 27);
            this.txtAliquotaISS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtAliquotaISS.Name = "txtAliquotaISS";
            this.txtAliquotaISS.Porcentagem = true;
            this.txtAliquotaISS.Size = new System.Drawing.Size(121, 21);
            this.txtAliquotaISS.TabIndex = 0;
            this.txtAliquotaISS.Text = "0,0000%";
            this.txtAliquotaISS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAliquotaISS.UserAlterPercent = false;
            // 
            // gpLeiComplementar
            // 
            this.gpLeiComplementar.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpLeiComplementar.Controls.Add(this.tvListaServico);
            this.gpLeiComplementar.Location = new System.Drawing.Point(24, 108);
            this.gpLeiComplementar.Name = "gpLeiComplementar";
            this.gpLeiComplementar.Size = new System.Drawing.Size(683, 250);
            this.gpLeiComplementar.TabIndex = 5;
            this.gpLeiComplementar.Text = "Item da Lista de Serviços (Lei Complementar 116/03):";
            // 
            // tvListaServico
            // 
            this.tvListaServico.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvListaServico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvListaServico.ImageIndex = 0;
            this.tvListaServico.ImageList = this.imageList1;
            this.tvListaServico.Location = new System.Drawing.Point(2, 22);
            this.tvListaServico.Name = "tvListaServico";
            this.tvListaServico.SelectedImageIndex = 1;
            this.tvListaServico.Size = new System.Drawing.Size(679, 226);
            this.tvListaServico.TabIndex = 5;
            this.tvListaServico.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvListaServico_AfterCollapse);
            this.tvListaServico.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvListaServico_AfterExpand);
            // 
            // tpPISCOFINS
            // 
            this.tpPISCOFINS.Controls.Add(this.gpCOFINS);
            this.tpPISCOFINS.Controls.Add(this.gpPIS);
            this.tpPISCOFINS.Controls.Add(this.panel4);
            this.tpPISCOFINS.Name = "tpPISCOFINS";
            this.tpPISCOFINS.Padding = new System.Windows.Forms.Padding(24);
            this.tpPISCOFINS.Size = new System.Drawing.Size(731, 405);
            this.tpPISCOFINS.Text = "PIS e COFINS";
            // 
            // gpCOFINS
            // 
            this.gpCOFINS.Controls.Add(this.lblVAliquotaCOFINSST);
            this.gpCOFINS.Controls.Add(this.lblPAliquotaCOFINSST);
            this.gpCOFINS.Controls.Add(this.lblTipoCalculoCOFINSST);
            this.gpCOFINS.Controls.Add(this.cboTipoCalculoCOFINSST);
            this.gpCOFINS.Controls.Add(this.lblTipoCalculoCOFINS);
            this.gpCOFINS.Controls.Add(this.cboTipoCalculoCOFINS);
            this.gpCOFINS.Controls.Add(this.lblVAliquotaCOFINS);
            this.gpCOFINS.Controls.Add(this.lblPAliquotaCOFINS);
            this.gpCOFINS.Controls.Add(this.txtVAliquotaCOFINSST);
            this.gpCOFINS.Controls.Add(this.txtPAliquotaCOFINSST);
            this.gpCOFINS.Controls.Add(this.txtVAliquotaCOFINS);
            this.gpCOFINS.Controls.Add(this.txtPAliquotaCOFINS);
            this.gpCOFINS.Controls.Add(this.label54);
            this.gpCOFINS.Controls.Add(this.cboCSTCOFINS);
            this.gpCOFINS.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpCOFINS.Location = new System.Drawing.Point(24, 173);
            this.gpCOFINS.Name = "gpCOFINS";
            this.gpCOFINS.Size = new System.Drawing.Size(683, 143);
            this.gpCOFINS.TabIndex = 1;
            this.gpCOFINS.Text = "COFINS - Contribuição para o Financiamento da Seguridade Social";
            // 
            // lblVAliquotaCOFINSST
            // 
            this.lblVAliquotaCOFINSST.AutoSize = true;
            this.lblVAliquotaCOFINSST.Location = new System.Drawing.Point(397, 116);
            this.lblVAliquotaCOFINSST.Name = "lblVAliquotaCOFINSST";
            this.lblVAliquotaCOFINSST.Size = new System.Drawing.Size(169, 13);
            this.lblVAliquotaCOFINSST.TabIndex = 46;
            this.lblVAliquotaCOFINSST.Text = "$ Alíquota - Substituição tributária:";
            // 
            // lblPAliquotaCOFINSST
            // 
            this.lblPAliquotaCOFINSST.AutoSize = true;
            this.lblPAliquotaCOFINSST.Location = new System.Drawing.Point(395, 89);
            this.lblPAliquotaCOFINSST.Name = "lblPAliquotaCOFINSST";
            this.lblPAliquotaCOFINSST.Size = new System.Drawing.Size(171, 13);
            this.lblPAliquotaCOFINSST.TabIndex = 45;
            this.lblPAliquotaCOFINSST.Text = "% Alíquota - Substituição tributária:";
            // 
            // lblTipoCalculoCOFINSST
            // 
            this.lblTipoCalculoCOFINSST.AutoSize = true;
            this.lblTipoCalculoCOFINSST.Enabled = false;
            this.lblTipoCalculoCOFINSST.Location = new System.Drawing.Point(373, 62);
            this.lblTipoCalculoCOFINSST.Name = "lblTipoCalculoCOFINSST";
            this.lblTipoCalculoCOFINSST.Size = new System.Drawing.Size(193, 13);
            this.lblTipoCalculoCOFINSST.TabIndex = 44;
            this.lblTipoCalculoCOFINSST.Text = "Tipo de cálculo - Substituição tributária:";
            // 
            // cboTipoCalculoCOFINSST
            // 
            this.cboTipoCalculoCOFINSST.AceitarIndiceZero = true;
            this.cboTipoCalculoCOFINSST.AceitarVazio = true;
            this.cboTipoCalculoCOFINSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipoCalculoCOFINSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipoCalculoCOFINSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoCalculoCOFINSST.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoCalculoCOFINSST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCalculoCOFINSST.Enabled = false;
            this.cboTipoCalculoCOFINSST.EnterToTab = true;
            this.cboTipoCalculoCOFINSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoCalculoCOFINSST.FormattingEnabled = true;
            this.cboTipoCalculoCOFINSST.Items.AddRange(new object[] {
            "",
            "Percentual",
            "Em Valor"});
            this.cboTipoCalculoCOFINSST.Location = new System.Drawing.Point(572, 59);
            this.cboTipoCalculoCOFINSST.Name = "cboTipoCalculoCOFINSST";
            this.cboTipoCalculoCOFINSST.Size = new System.Drawing.Size(88, 21);
            this.cboTipoCalculoCOFINSST.TabIndex = 43;
            this.cboTipoCalculoCOFINSST.SelectedIndexChanged += new System.EventHandler(this.cboTipoCalculoCOFINSST_SelectedIndexChanged);
            // 
            // lblTipoCalculoCOFINS
            // 
            this.lblTipoCalculoCOFINS.AutoSize = true;
            this.lblTipoCalculoCOFINS.Enabled = false;
            this.lblTipoCalculoCOFINS.Location = new System.Drawing.Point(31, 62);
            this.lblTipoCalculoCOFINS.Name = "lblTipoCalculoCOFINS";
            this.lblTipoCalculoCOFINS.Size = new System.Drawing.Size(83, 13);
            this.lblTipoCalculoCOFINS.TabIndex = 42;
            this.lblTipoCalculoCOFINS.Text = "Tipo de cálculo:";
            // 
            // cboTipoCalculoCOFINS
            // 
            this.cboTipoCalculoCOFINS.AceitarIndiceZero = true;
            this.cboTipoCalculoCOFINS.AceitarVazio = true;
            this.cboTipoCalculoCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipoCalculoCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipoCalculoCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoCalculoCOFINS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoCalculoCOFINS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCalculoCOFINS.Enabled = false;
            this.cboTipoCalculoCOFINS.EnterToTab = true;
            this.cboTipoCalculoCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoCalculoCOFINS.FormattingEnabled = true;
            this.cboTipoCalculoCOFINS.Items.AddRange(new object[] {
            "",
            "Percentual",
            "Em Valor"});
            this.cboTipoCalculoCOFINS.Location = new System.Drawing.Point(120, 59);
            this.cboTipoCalculoCOFINS.Name = "cboTipoCalculoCOFINS";
            this.cboTipoCalculoCOFINS.Size = new System.Drawing.Size(88, 21);
            this.cboTipoCalculoCOFINS.TabIndex = 41;
            this.cboTipoCalculoCOFINS.SelectedIndexChanged += new System.EventHandler(this.cboTipoCalculoCOFINS_SelectedIndexChanged);
            // 
            // lblVAliquotaCOFINS
            // 
            this.lblVAliquotaCOFINS.AutoSize = true;
            this.lblVAliquotaCOFINS.Location = new System.Drawing.Point(55, 116);
            this.lblVAliquotaCOFINS.Name = "lblVAliquotaCOFINS";
            this.lblVAliquotaCOFINS.Size = new System.Drawing.Size(59, 13);
            this.lblVAliquotaCOFINS.TabIndex = 40;
            this.lblVAliquotaCOFINS.Text = "$ Alíquota:";
            // 
            // lblPAliquotaCOFINS
            // 
            this.lblPAliquotaCOFINS.AutoSize = true;
            this.lblPAliquotaCOFINS.Location = new System.Drawing.Point(53, 89);
            this.lblPAliquotaCOFINS.Name = "lblPAliquotaCOFINS";
            this.lblPAliquotaCOFINS.Size = new System.Drawing.Size(61, 13);
            this.lblPAliquotaCOFINS.TabIndex = 39;
            this.lblPAliquotaCOFINS.Text = "% Alíquota:";
            // 
            // txtVAliquotaCOFINSST
            // 
            this.txtVAliquotaCOFINSST.AceitarEditar = true;
            this.txtVAliquotaCOFINSST.AceitarNegativo = false;
            this.txtVAliquotaCOFINSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtVAliquotaCOFINSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVAliquotaCOFINSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVAliquotaCOFINSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVAliquotaCOFINSST.CasasDecimais = ((short)(2));
            this.txtVAliquotaCOFINSST.EnterToTab = true;
            this.txtVAliquotaCOFINSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVAliquotaCOFINSST.ForeColor = System.Drawing.Color.Black;
            this.txtVAliquotaCOFINSST.Location = new System.Drawing.Point(572, 113);
            this.txtVAliquotaCOFINSST.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtVAliquotaCOFINSST.Name = "txtVAliquotaCOFINSST";
            this.txtVAliquotaCOFINSST.Porcentagem = false;
            this.txtVAliquotaCOFINSST.Size = new System.Drawing.Size(88, 21);
            this.txtVAliquotaCOFINSST.TabIndex = 9;
            this.txtVAliquotaCOFINSST.Text = "0,00";
            this.txtVAliquotaCOFINSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVAliquotaCOFINSST.UserAlterPercent = false;
            // 
            // txtPAliquotaCOFINSST
            // 
            this.txtPAliquotaCOFINSST.AceitarEditar = true;
            this.txtPAliquotaCOFINSST.AceitarNegativo = false;
            this.txtPAliquotaCOFINSST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPAliquotaCOFINSST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPAliquotaCOFINSST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPAliquotaCOFINSST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPAliquotaCOFINSST.CasasDecimais = ((short)(2));
            this.txtPAliquotaCOFINSST.EnterToTab = true;
            this.txtPAliquotaCOFINSST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAliquotaCOFINSST.ForeColor = System.Drawing.Color.Black;
            this.txtPAliquotaCOFINSST.Location = new System.Drawing.Point(572, 86);
            this.txtPAliquotaCOFINSST.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtPAliquotaCOFINSST.Name = "txtPAliquotaCOFINSST";
            this.txtPAliquotaCOFINSST.Porcentagem = true;
            this.txtPAliquotaCOFINSST.Size = new System.Drawing.Size(88, 21);
            this.txtPAliquotaCOFINSST.TabIndex = 8;
            this.txtPAliquotaCOFINSST.Text = "0,00%";
            this.txtPAliquotaCOFINSST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPAliquotaCOFINSST.UserAlterPercent = false;
            // 
            // txtVAliquotaCOFINS
            // 
            this.txtVAliquotaCOFINS.AceitarEditar = true;
            this.txtVAliquotaCOFINS.AceitarNegativo = false;
            this.txtVAliquotaCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtVAliquotaCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVAliquotaCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVAliquotaCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVAliquotaCOFINS.CasasDecimais = ((short)(2));
            this.txtVAliquotaCOFINS.EnterToTab = true;
            this.txtVAliquotaCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVAliquotaCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtVAliquotaCOFINS.Location = new System.Drawing.Point(120, 113);
            this.txtVAliquotaCOFINS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtVAliquotaCOFINS.Name = "txtVAliquotaCOFINS";
            this.txtVAliquotaCOFINS.Porcentagem = false;
            this.txtVAliquotaCOFINS.Size = new System.Drawing.Size(88, 21);
            this.txtVAliquotaCOFINS.TabIndex = 7;
            this.txtVAliquotaCOFINS.Text = "0,00";
            this.txtVAliquotaCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVAliquotaCOFINS.UserAlterPercent = false;
            // 
            // txtPAliquotaCOFINS
            // 
            this.txtPAliquotaCOFINS.AceitarEditar = true;
            this.txtPAliquotaCOFINS.AceitarNegativo = false;
            this.txtPAliquotaCOFINS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPAliquotaCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPAliquotaCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPAliquotaCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPAliquotaCOFINS.CasasDecimais = ((short)(2));
            this.txtPAliquotaCOFINS.EnterToTab = true;
            this.txtPAliquotaCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAliquotaCOFINS.ForeColor = System.Drawing.Color.Black;
            this.txtPAliquotaCOFINS.Location = new System.Drawing.Point(120, 86);
            this.txtPAliquotaCOFINS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtPAliquotaCOFINS.Name = "txtPAliquotaCOFINS";
            this.txtPAliquotaCOFINS.Porcentagem = true;
            this.txtPAliquotaCOFINS.Size = new System.Drawing.Size(88, 21);
            this.txtPAliquotaCOFINS.TabIndex = 6;
            this.txtPAliquotaCOFINS.Text = "0,00%";
            this.txtPAliquotaCOFINS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPAliquotaCOFINS.UserAlterPercent = false;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(19, 35);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(95, 13);
            this.label54.TabIndex = 1;
            this.label54.Text = "Situação tributária:";
            // 
            // cboCSTCOFINS
            // 
            this.cboCSTCOFINS.AceitarIndiceZero = true;
            this.cboCSTCOFINS.AceitarVazio = false;
            this.cboCSTCOFINS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCSTCOFINS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCSTCOFINS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCSTCOFINS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCSTCOFINS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCSTCOFINS.EnterToTab = true;
            this.cboCSTCOFINS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCSTCOFINS.FormattingEnabled = true;
            this.cboCSTCOFINS.Items.AddRange(new object[] {
            "01 - Operação Tributável com Alíquota Básica",
            "02 - Operação Tributável com Alíquota Diferenciada",
            "03 - Operação Tributável com Alíquota por Unidade de Medida de Produto",
            "04 - Operação Tributável Monofásica - Revenda a Alíquota Zero",
            "05 - Operação Tributável por Substituição Tributária",
            "06 - Operação Tributável a Alíquota Zero",
            "07 - Operação Isenta da Contribuição",
            "08 - Operação sem Incidência da Contribuição",
            "09 - Operação com Suspensão da Contribuição",
            "49 - Outras Operações de Saída"});
            this.cboCSTCOFINS.Location = new System.Drawing.Point(120, 32);
            this.cboCSTCOFINS.Name = "cboCSTCOFINS";
            this.cboCSTCOFINS.Size = new System.Drawing.Size(540, 21);
            this.cboCSTCOFINS.TabIndex = 5;
            this.cboCSTCOFINS.SelectedIndexChanged += new System.EventHandler(this.AjustarOpcoesPISCOFINS_SelectedIndexChanged);
            // 
            // gpPIS
            // 
            this.gpPIS.Controls.Add(this.lblTipoCalculoPISST);
            this.gpPIS.Controls.Add(this.cboTipoCalculoPISST);
            this.gpPIS.Controls.Add(this.lblTipoCalculoPIS);
            this.gpPIS.Controls.Add(this.cboTipoCalculoPIS);
            this.gpPIS.Controls.Add(this.lblVAliquotaPISST);
            this.gpPIS.Controls.Add(this.lblPAliquotaPISST);
            this.gpPIS.Controls.Add(this.lblVAliquotaPIS);
            this.gpPIS.Controls.Add(this.lblPAliquotaPIS);
            this.gpPIS.Controls.Add(this.txtVAliquotaPISST);
            this.gpPIS.Controls.Add(this.txtPAliquotaPISST);
            this.gpPIS.Controls.Add(this.txtVAliquotaPIS);
            this.gpPIS.Controls.Add(this.txtPAliquotaPIS);
            this.gpPIS.Controls.Add(this.label37);
            this.gpPIS.Controls.Add(this.cboCSTPIS);
            this.gpPIS.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpPIS.Location = new System.Drawing.Point(24, 30);
            this.gpPIS.Name = "gpPIS";
            this.gpPIS.Size = new System.Drawing.Size(683, 143);
            this.gpPIS.TabIndex = 0;
            this.gpPIS.Text = "PIS - Programa de Integração Social";
            // 
            // lblTipoCalculoPISST
            // 
            this.lblTipoCalculoPISST.AutoSize = true;
            this.lblTipoCalculoPISST.Enabled = false;
            this.lblTipoCalculoPISST.Location = new System.Drawing.Point(373, 62);
            this.lblTipoCalculoPISST.Name = "lblTipoCalculoPISST";
            this.lblTipoCalculoPISST.Size = new System.Drawing.Size(193, 13);
            this.lblTipoCalculoPISST.TabIndex = 38;
            this.lblTipoCalculoPISST.Text = "Tipo de cálculo - Substituição tributária:";
            // 
            // cboTipoCalculoPISST
            // 
            this.cboTipoCalculoPISST.AceitarIndiceZero = true;
            this.cboTipoCalculoPISST.AceitarVazio = true;
            this.cboTipoCalculoPISST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipoCalculoPISST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipoCalculoPISST.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoCalculoPISST.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoCalculoPISST.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCalculoPISST.Enabled = false;
            this.cboTipoCalculoPISST.EnterToTab = true;
            this.cboTipoCalculoPISST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoCalculoPISST.FormattingEnabled = true;
            this.cboTipoCalculoPISST.Items.AddRange(new object[] {
            "",
            "Percentual",
            "Em Valor"});
            this.cboTipoCalculoPISST.Location = new System.Drawing.Point(572, 59);
            this.cboTipoCalculoPISST.Name = "cboTipoCalculoPISST";
            this.cboTipoCalculoPISST.Size = new System.Drawing.Size(88, 21);
            this.cboTipoCalculoPISST.TabIndex = 37;
            this.cboTipoCalculoPISST.SelectedIndexChanged += new System.EventHandler(this.cboTipoCalculoPISST_SelectedIndexChanged);
            // 
            // lblTipoCalculoPIS
            // 
            this.lblTipoCalculoPIS.AutoSize = true;
            this.lblTipoCalculoPIS.Enabled = false;
            this.lblTipoCalculoPIS.Location = new System.Drawing.Point(31, 62);
            this.lblTipoCalculoPIS.Name = "lblTipoCalculoPIS";
            this.lblTipoCalculoPIS.Size = new System.Drawing.Size(83, 13);
            this.lblTipoCalculoPIS.TabIndex = 36;
            this.lblTipoCalculoPIS.Text = "Tipo de cálculo:";
            // 
            // cboTipoCalculoPIS
            // 
            this.cboTipoCalculoPIS.AceitarIndiceZero = true;
            this.cboTipoCalculoPIS.AceitarVazio = true;
            this.cboTipoCalculoPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipoCalculoPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipoCalculoPIS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoCalculoPIS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTipoCalculoPIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoCalculoPIS.Enabled = false;
            this.cboTipoCalculoPIS.EnterToTab = true;
            this.cboTipoCalculoPIS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoCalculoPIS.FormattingEnabled = true;
            this.cboTipoCalculoPIS.Items.AddRange(new object[] {
            "",
            "Percentual",
            "Em Valor"});
            this.cboTipoCalculoPIS.Location = new System.Drawing.Point(120, 59);
            this.cboTipoCalculoPIS.Name = "cboTipoCalculoPIS";
            this.cboTipoCalculoPIS.Size = new System.Drawing.Size(88, 21);
            this.cboTipoCalculoPIS.TabIndex = 35;
            this.cboTipoCalculoPIS.SelectedIndexChanged += new System.EventHandler(this.cboTipoCalculoPIS_SelectedIndexChanged);
            // 
            // lblVAliquotaPISST
            // 
            this.lblVAliquotaPISST.AutoSize = true;
            this.lblVAliquotaPISST.Location = new System.Drawing.Point(397, 116);
            this.lblVAliquotaPISST.Name = "lblVAliquotaPISST";
            this.lblVAliquotaPISST.Size = new System.Drawing.Size(169, 13);
            this.lblVAliquotaPISST.TabIndex = 32;
            this.lblVAliquotaPISST.Text = "$ Alíquota - Substituição tributária:";
            // 
            // lblPAliquotaPISST
            // 
            this.lblPAliquotaPISST.AutoSize = true;
            this.lblPAliquotaPISST.Location = new System.Drawing.Point(395, 89);
            this.lblPAliquotaPISST.Name = "lblPAliquotaPISST";
            this.lblPAliquotaPISST.Size = new System.Drawing.Size(171, 13);
            this.lblPAliquotaPISST.TabIndex = 31;
            this.lblPAliquotaPISST.Text = "% Alíquota - Substituição tributária:";
            // 
            // lblVAliquotaPIS
            // 
            this.lblVAliquotaPIS.AutoSize = true;
            this.lblVAliquotaPIS.Location = new System.Drawing.Point(55, 116);
            this.lblVAliquotaPIS.Name = "lblVAliquotaPIS";
            this.lblVAliquotaPIS.Size = new System.Drawing.Size(59, 13);
            this.lblVAliquotaPIS.TabIndex = 30;
            this.lblVAliquotaPIS.Text = "$ Alíquota:";
            // 
            // lblPAliquotaPIS
            // 
            this.lblPAliquotaPIS.AutoSize = true;
            this.lblPAliquotaPIS.Location = new System.Drawing.Point(53, 89);
            this.lblPAliquotaPIS.Name = "lblPAliquotaPIS";
            this.lblPAliquotaPIS.Size = new System.Drawing.Size(61, 13);
            this.lblPAliquotaPIS.TabIndex = 29;
            this.lblPAliquotaPIS.Text = "% Alíquota:";
            // 
            // txtVAliquotaPISST
            // 
            this.txtVAliquotaPISST.AceitarEditar = true;
            this.txtVAliquotaPISST.AceitarNegativo = false;
            this.txtVAliquotaPISST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtVAliquotaPISST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVAliquotaPISST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVAliquotaPISST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVAliquotaPISST.CasasDecimais = ((short)(2));
            this.txtVAliquotaPISST.EnterToTab = true;
            this.txtVAliquotaPISST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVAliquotaPISST.ForeColor = System.Drawing.Color.Black;
            this.txtVAliquotaPISST.Location = new System.Drawing.Point(572, 113);
            this.txtVAliquotaPISST.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtVAliquotaPISST.Name = "txtVAliquotaPISST";
            this.txtVAliquotaPISST.Porcentagem = false;
            this.txtVAliquotaPISST.Size = new System.Drawing.Size(88, 21);
            this.txtVAliquotaPISST.TabIndex = 4;
            this.txtVAliquotaPISST.Text = "0,00";
            this.txtVAliquotaPISST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVAliquotaPISST.UserAlterPercent = false;
            // 
            // txtPAliquotaPISST
            // 
            this.txtPAliquotaPISST.AceitarEditar = true;
            this.txtPAliquotaPISST.AceitarNegativo = false;
            this.txtPAliquotaPISST.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPAliquotaPISST.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPAliquotaPISST.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPAliquotaPISST.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPAliquotaPISST.CasasDecimais = ((short)(2));
            this.txtPAliquotaPISST.EnterToTab = true;
            this.txtPAliquotaPISST.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAliquotaPISST.ForeColor = System.Drawing.Color.Black;
            this.txtPAliquotaPISST.Location = new System.Drawing.Point(572, 86);
            this.txtPAliquotaPISST.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtPAliquotaPISST.Name = "txtPAliquotaPISST";
            this.txtPAliquotaPISST.Porcentagem = true;
            this.txtPAliquotaPISST.Size = new System.Drawing.Size(88, 21);
            this.txtPAliquotaPISST.TabIndex = 3;
            this.txtPAliquotaPISST.Text = "0,00%";
            this.txtPAliquotaPISST.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPAliquotaPISST.UserAlterPercent = false;
            // 
            // txtVAliquotaPIS
            // 
            this.txtVAliquotaPIS.AceitarEditar = true;
            this.txtVAliquotaPIS.AceitarNegativo = false;
            this.txtVAliquotaPIS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtVAliquotaPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVAliquotaPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVAliquotaPIS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVAliquotaPIS.CasasDecimais = ((short)(2));
            this.txtVAliquotaPIS.EnterToTab = true;
            this.txtVAliquotaPIS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVAliquotaPIS.ForeColor = System.Drawing.Color.Black;
            this.txtVAliquotaPIS.Location = new System.Drawing.Point(120, 113);
            this.txtVAliquotaPIS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtVAliquotaPIS.Name = "txtVAliquotaPIS";
            this.txtVAliquotaPIS.Porcentagem = false;
            this.txtVAliquotaPIS.Size = new System.Drawing.Size(88, 21);
            this.txtVAliquotaPIS.TabIndex = 2;
            this.txtVAliquotaPIS.Text = "0,00";
            this.txtVAliquotaPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVAliquotaPIS.UserAlterPercent = false;
            // 
            // txtPAliquotaPIS
            // 
            this.txtPAliquotaPIS.AceitarEditar = true;
            this.txtPAliquotaPIS.AceitarNegativo = false;
            this.txtPAliquotaPIS.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtPAliquotaPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPAliquotaPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPAliquotaPIS.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPAliquotaPIS.CasasDecimais = ((short)(2));
            this.txtPAliquotaPIS.EnterToTab = true;
            this.txtPAliquotaPIS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPAliquotaPIS.ForeColor = System.Drawing.Color.Black;
            this.txtPAliquotaPIS.Location = new System.Drawing.Point(120, 86);
            this.txtPAliquotaPIS.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtPAliquotaPIS.Name = "txtPAliquotaPIS";
            this.txtPAliquotaPIS.Porcentagem = true;
            this.txtPAliquotaPIS.Size = new System.Drawing.Size(88, 21);
            this.txtPAliquotaPIS.TabIndex = 1;
            this.txtPAliquotaPIS.Text = "0,00%";
            this.txtPAliquotaPIS.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPAliquotaPIS.UserAlterPercent = false;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(19, 35);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(95, 13);
            this.label37.TabIndex = 1;
            this.label37.Text = "Situação tributária:";
            // 
            // cboCSTPIS
            // 
            this.cboCSTPIS.AceitarIndiceZero = true;
            this.cboCSTPIS.AceitarVazio = false;
            this.cboCSTPIS.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCSTPIS.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCSTPIS.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCSTPIS.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCSTPIS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCSTPIS.EnterToTab = true;
            this.cboCSTPIS.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCSTPIS.FormattingEnabled = true;
        }
        #endregion
    }
}
