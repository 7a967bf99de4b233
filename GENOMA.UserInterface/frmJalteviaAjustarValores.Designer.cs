using System.Windows.Forms;
using System;
using DevExpress.XtraEditors;

namespace GENOMA.UserInterface
{
    partial class frmJalteviaAjustarValores
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmJalteviaAjustarValores));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabArquivos = new DevExpress.XtraTab.XtraTabControl();
            this.tpArqRemessa = new DevExpress.XtraTab.XtraTabPage();
            this.tabDados = new DevExpress.XtraTab.XtraTabControl();
            this.tpItens = new DevExpress.XtraTab.XtraTabPage();
            this.pnControles = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.zpnCabecalho = new System.Windows.Forms.Panel();
            this.pnDetalhes = new System.Windows.Forms.Panel();
            this.lblDetalhesItem = new System.Windows.Forms.Label();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.pnCustoNF = new System.Windows.Forms.Panel();
            this.rbCustoNF = new System.Windows.Forms.RadioButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pnCutsoBC = new System.Windows.Forms.Panel();
            this.rbCustoBC = new System.Windows.Forms.RadioButton();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.pnMargem = new System.Windows.Forms.Panel();
            this.lblMargem = new System.Windows.Forms.Label();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.pnPreco = new System.Windows.Forms.Panel();
            this.lblPreco = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbCustoPreco = new System.Windows.Forms.RadioButton();
            this.rbPreco = new System.Windows.Forms.RadioButton();
            this.pnBotoes = new System.Windows.Forms.Panel();
            this.btAplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabArquivos)).BeginInit();
            this.tabArquivos.SuspendLayout();
            this.tpArqRemessa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDados)).BeginInit();
            this.tabDados.SuspendLayout();
            this.tpItens.SuspendLayout();
            this.zpnCabecalho.SuspendLayout();
            this.pnDetalhes.SuspendLayout();
            this.pnCustoNF.SuspendLayout();
            this.pnCutsoBC.SuspendLayout();
            this.pnMargem.SuspendLayout();
            this.pnPreco.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnBotoes.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabArquivos);
            this.panelControl1.Controls.Add(this.pnBotoes);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(884, 604);
            this.panelControl1.TabIndex = 8;
            // 
            // tabArquivos
            // 
            this.tabArquivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabArquivos.Location = new System.Drawing.Point(5, 5);
            this.tabArquivos.Name = "tabArquivos";
            this.tabArquivos.SelectedTabPage = this.tpArqRemessa;
            this.tabArquivos.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabArquivos.Size = new System.Drawing.Size(877, 555);
            this.tabArquivos.TabIndex = 603;
            this.tabArquivos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpArqRemessa});
            // 
            // tpArqRemessa
            // 
            this.tpArqRemessa.Controls.Add(this.tabDados);
            this.tpArqRemessa.Controls.Add(this.panel2);
            this.tpArqRemessa.Name = "tpArqRemessa";
            this.tpArqRemessa.Padding = new System.Windows.Forms.Padding(16);
            this.tpArqRemessa.Size = new System.Drawing.Size(871, 549);
            this.tpArqRemessa.Text = "Arquivo Remessa";
            // 
            // tabDados
            // 
            this.tabDados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDados.Location = new System.Drawing.Point(16, 16);
            this.tabDados.Name = "tabDados";
            this.tabDados.SelectedTabPage = this.tpItens;
            this.tabDados.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabDados.Size = new System.Drawing.Size(839, 473);
            this.tabDados.TabIndex = 143;
            this.tabDados.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpItens});
            // 
            // tpItens
            // 
            this.tpItens.AutoScroll = true;
            this.tpItens.Controls.Add(this.pnControles);
            this.tpItens.Controls.Add(this.panel1);
            this.tpItens.Controls.Add(this.zpnCabecalho);
            this.tpItens.Name = "tpItens";
            this.tpItens.Padding = new System.Windows.Forms.Padding(1);
            this.tpItens.Size = new System.Drawing.Size(833, 467);
            // 
            // pnControles
            // 
            this.pnControles.AutoScroll = true;
            this.pnControles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnControles.Location = new System.Drawing.Point(1, 32);
            this.pnControles.Name = "pnControles";
            this.pnControles.Size = new System.Drawing.Size(831, 434);
            this.pnControles.TabIndex = 16;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(1, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(831, 1);
            this.panel1.TabIndex = 15;
            // 
            // zpnCabecalho
            // 
            this.zpnCabecalho.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.zpnCabecalho.Controls.Add(this.pnDetalhes);
            this.zpnCabecalho.Controls.Add(this.labelControl8);
            this.zpnCabecalho.Controls.Add(this.pnCustoNF);
            this.zpnCabecalho.Controls.Add(this.labelControl1);
            this.zpnCabecalho.Controls.Add(this.pnCutsoBC);
            this.zpnCabecalho.Controls.Add(this.labelControl7);
            this.zpnCabecalho.Controls.Add(this.pnMargem);
            this.zpnCabecalho.Controls.Add(this.labelControl9);
            this.zpnCabecalho.Controls.Add(this.pnPreco);
            this.zpnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.zpnCabecalho.Location = new System.Drawing.Point(1, 1);
            this.zpnCabecalho.Name = "zpnCabecalho";
            this.zpnCabecalho.Size = new System.Drawing.Size(831, 30);
            this.zpnCabecalho.TabIndex = 14;
            // 
            // pnDetalhes
            // 
            this.pnDetalhes.Controls.Add(this.lblDetalhesItem);
            this.pnDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnDetalhes.Location = new System.Drawing.Point(0, 0);
            this.pnDetalhes.Name = "pnDetalhes";
            this.pnDetalhes.Size = new System.Drawing.Size(471, 30);
            this.pnDetalhes.TabIndex = 6;
            // 
            // lblDetalhesItem
            // 
            this.lblDetalhesItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDetalhesItem.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetalhesItem.ForeColor = System.Drawing.Color.Black;
            this.lblDetalhesItem.Location = new System.Drawing.Point(0, 0);
            this.lblDetalhesItem.Name = "lblDetalhesItem";
            this.lblDetalhesItem.Size = new System.Drawing.Size(471, 30);
            this.lblDetalhesItem.TabIndex = 3;
            this.lblDetalhesItem.Text = "Detalhes do Item";
            this.lblDetalhesItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl8.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(471, 0);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(5, 30);
            this.labelControl8.TabIndex = 3;
            // 
            // pnCustoNF
            // 
            this.pnCustoNF.Controls.Add(this.rbCustoNF);
            this.pnCustoNF.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnCustoNF.Location = new System.Drawing.Point(476, 0);
            this.pnCustoNF.Name = "pnCustoNF";
            this.pnCustoNF.Size = new System.Drawing.Size(90, 30);
            this.pnCustoNF.TabIndex = 2;
            // 
            // rbCustoNF
            // 
            this.rbCustoNF.Checked = true;
            this.rbCustoNF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbCustoNF.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rbCustoNF.ForeColor = System.Drawing.Color.Black;
            this.rbCustoNF.Location = new System.Drawing.Point(0, 0);
            this.rbCustoNF.Name = "rbCustoNF";
            this.rbCustoNF.Size = new System.Drawing.Size(90, 30);
            this.rbCustoNF.TabIndex = 139;
            this.rbCustoNF.TabStop = true;
            this.rbCustoNF.Text = "Custo NF";
            this.rbCustoNF.UseVisualStyleBackColor = true;
            this.rbCustoNF.CheckedChanged += new System.EventHandler(this.rbCustoNF_CheckedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(566, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(5, 30);
            this.labelControl1.TabIndex = 10;
            // 
            // pnCutsoBC
            // 
            this.pnCutsoBC.Controls.Add(this.rbCustoBC);
            this.pnCutsoBC.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnCutsoBC.Location = new System.Drawing.Point(571, 0);
            this.pnCutsoBC.Name = "pnCutsoBC";
            this.pnCutsoBC.Size = new System.Drawing.Size(90, 30);
            this.pnCutsoBC.TabIndex = 9;
            // 
            // rbCustoBC
            // 
            this.rbCustoBC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbCustoBC.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.rbCustoBC.ForeColor = System.Drawing.Color.Black;
            this.rbCustoBC.Location = new System.Drawing.Point(0, 0);
            this.rbCustoBC.Name = "rbCustoBC";
            this.rbCustoBC.Size = new System.Drawing.Size(90, 30);
            this.rbCustoBC.TabIndex = 140;
            this.rbCustoBC.Text = "Base 100";
            this.rbCustoBC.UseVisualStyleBackColor = true;
            this.rbCustoBC.CheckedChanged += new System.EventHandler(this.rbCustoBC_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl7.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(661, 0);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(5, 30);
            this.labelControl7.TabIndex = 5;
            // 
            // pnMargem
            // 
            this.pnMargem.Controls.Add(this.lblMargem);
            this.pnMargem.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnMargem.Location = new System.Drawing.Point(666, 0);
            this.pnMargem.Name = "pnMargem";
            this.pnMargem.Size = new System.Drawing.Size(75, 30);
            this.pnMargem.TabIndex = 4;
            // 
            // lblMargem
            // 
            this.lblMargem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMargem.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMargem.ForeColor = System.Drawing.Color.Black;
            this.lblMargem.Location = new System.Drawing.Point(0, 0);
            this.lblMargem.Name = "lblMargem";
            this.lblMargem.Size = new System.Drawing.Size(75, 30);
            this.lblMargem.TabIndex = 3;
            this.lblMargem.Text = "Margem";
            this.lblMargem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl9.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
            this.labelControl9.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(741, 0);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(5, 30);
            this.labelControl9.TabIndex = 12;
            // 
            // pnPreco
            // 
            this.pnPreco.Controls.Add(this.lblPreco);
            this.pnPreco.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnPreco.Location = new System.Drawing.Point(746, 0);
            this.pnPreco.Name = "pnPreco";
            this.pnPreco.Size = new System.Drawing.Size(85, 30);
            this.pnPreco.TabIndex = 11;
            // 
            // lblPreco
            // 
            this.lblPreco.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblPreco.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreco.ForeColor = System.Drawing.Color.Black;
            this.lblPreco.Location = new System.Drawing.Point(0, 0);
            this.lblPreco.Name = "lblPreco";
            this.lblPreco.Size = new System.Drawing.Size(85, 30);
            this.lblPreco.TabIndex = 3;
            this.lblPreco.Text = "Preço de venda";
            this.lblPreco.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbCustoPreco);
            this.panel2.Controls.Add(this.rbPreco);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(16, 489);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(839, 44);
            this.panel2.TabIndex = 147;
            // 
            // rbCustoPreco
            // 
            this.rbCustoPreco.AutoSize = true;
            this.rbCustoPreco.Checked = true;
            this.rbCustoPreco.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rbCustoPreco.Location = new System.Drawing.Point(0, 7);
            this.rbCustoPreco.Name = "rbCustoPreco";
            this.rbCustoPreco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.rbCustoPreco.Size = new System.Drawing.Size(839, 20);
            this.rbCustoPreco.TabIndex = 146;
            this.rbCustoPreco.TabStop = true;
            this.rbCustoPreco.Text = "Atualizar o \"Custo\", \"Custo médio\" e o \"Preço de Venda\", baseado em: Custo NF";
            this.rbCustoPreco.UseVisualStyleBackColor = true;
            // 
            // rbPreco
            // 
            this.rbPreco.AutoSize = true;
            this.rbPreco.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rbPreco.Location = new System.Drawing.Point(0, 27);
            this.rbPreco.Name = "rbPreco";
            this.rbPreco.Size = new System.Drawing.Size(839, 17);
            this.rbPreco.TabIndex = 147;
            this.rbPreco.Text = "Atualizar apenas o \"Preço de Venda\", baseado em: Custo NF";
            this.rbPreco.UseVisualStyleBackColor = true;
            // 
            // pnBotoes
            // 
            this.pnBotoes.Controls.Add(this.btAplicar);
            this.pnBotoes.Controls.Add(this.btCancelar);
            this.pnBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnBotoes.Location = new System.Drawing.Point(5, 560);
            this.pnBotoes.Name = "pnBotoes";
            this.pnBotoes.Size = new System.Drawing.Size(877, 42);
            this.pnBotoes.TabIndex = 600;
            // 
            // btAplicar
            // 
            this.btAplicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAplicar.Location = new System.Drawing.Point(712, 9);
            this.btAplicar.Name = "btAplicar";
            this.btAplicar.Size = new System.Drawing.Size(75, 23);
            this.btAplicar.TabIndex = 600;
            this.btAplicar.Text = "&Aplicar";
            this.btAplicar.Click += new System.EventHandler(this.btAplicar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Location = new System.Drawing.Point(793, 9);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            this.btCancelar.TabIndex = 601;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(884, 42);
            this.label1.TabIndex = 7;
            this.label1.Text = "Ajustar Valores";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmJalteviaAjustarValores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 646);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJalteviaAjustarValores";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajustar Valores";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmJalteviaAjustarValores_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmJalteviaAjustarValores_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabArquivos)).EndInit();
            this.tabArquivos.ResumeLayout(false);
            this.tpArqRemessa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDados)).EndInit();
            this.tabDados.ResumeLayout(false);
            this.tpItens.ResumeLayout(false);
            this.zpnCabecalho.ResumeLayout(false);
            this.pnDetalhes.ResumeLayout(false);
            this.pnCustoNF.ResumeLayout(false);
            this.pnCutsoBC.ResumeLayout(false);
            this.pnMargem.ResumeLayout(false);
            this.pnPreco.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgv;
        private PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabArquivos;
        private DevExpress.XtraTab.XtraTabPage tpArqRemessa;
        private Panel pnBotoes;
        private SimpleButton btAplicar;
        private SimpleButton btCancelar;
        private Label label1;
        private RadioButton rbCustoPreco;
        private DevExpress.XtraTab.XtraTabControl tabDados;
        private DevExpress.XtraTab.XtraTabPage tpItens;
        private Panel pnControles;
        private Panel panel1;
        private Panel zpnCabecalho;
        private Panel pnDetalhes;
        private Label lblDetalhesItem;
        private LabelControl labelControl8;
        private Panel pnCustoNF;
        private RadioButton rbCustoNF;
        private LabelControl labelControl1;
        private Panel pnCutsoBC;
        private RadioButton rbCustoBC;
        private LabelControl labelControl7;
        private Panel pnMargem;
        private Label lblMargem;
        private LabelControl labelControl9;
        private Panel pnPreco;
        private Label lblPreco;
        private RadioButton rbPreco;
        private Panel panel2;
    }
}
