namespace GENOMA.UserInterface
{
    partial class frmEstruturaDREGrupos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEstruturaDREGrupos));
            this.gpContas = new DevExpress.XtraEditors.GroupControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpItens = new DevExpress.XtraEditors.GroupControl();
            this.lnkRemover = new System.Windows.Forms.LinkLabel();
            this.lnkAdicionar = new System.Windows.Forms.LinkLabel();
            this.lstItens = new System.Windows.Forms.ListView();
            this.colCodigo = new System.Windows.Forms.ColumnHeader();
            this.colDescConta = new System.Windows.Forms.ColumnHeader();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtResultado = new zFerramentas.zCaixaTexto();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTitulo = new zFerramentas.zCaixaTexto();
            this.chkAposIRPJeCLSS = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.gpContas)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpItens)).BeginInit();
            this.gpItens.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpContas
            // 
            this.gpContas.Dock = System.Windows.Forms.DockStyle.Top;
            this.gpContas.Location = new System.Drawing.Point(0, 0);
            this.gpContas.Name = "gpContas";
            this.gpContas.Size = new System.Drawing.Size(646, 212);
            this.gpContas.TabIndex = 0;
            this.gpContas.Text = "Contas disponíveis no Plano de Contas";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gpItens);
            this.panel1.Controls.Add(this.splitterControl1);
            this.panel1.Controls.Add(this.gpContas);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(24, 109);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(646, 343);
            this.panel1.TabIndex = 1;
            // 
            // gpItens
            // 
            this.gpItens.Controls.Add(this.lnkRemover);
            this.gpItens.Controls.Add(this.lnkAdicionar);
            this.gpItens.Controls.Add(this.lstItens);
            this.gpItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpItens.Location = new System.Drawing.Point(0, 217);
            this.gpItens.Name = "gpItens";
            this.gpItens.Size = new System.Drawing.Size(646, 126);
            this.gpItens.TabIndex = 1;
            this.gpItens.Text = "Contas inseridas no Grupo";
            // 
            // lnkRemover
            // 
            this.lnkRemover.BackColor = System.Drawing.Color.Transparent;
            this.lnkRemover.Image = global::GENOMA.UserInterface.Properties.Resources.seta_acima2;
            this.lnkRemover.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkRemover.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkRemover.Location = new System.Drawing.Point(569, 3);
            this.lnkRemover.Name = "lnkRemover";
            this.lnkRemover.Size = new System.Drawing.Size(72, 16);
            this.lnkRemover.TabIndex = 12;
            this.lnkRemover.TabStop = true;
            this.lnkRemover.Text = "Remover";
            this.lnkRemover.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkRemover.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRemover_LinkClicked);
            // 
            // lnkAdicionar
            // 
            this.lnkAdicionar.BackColor = System.Drawing.Color.Transparent;
            this.lnkAdicionar.Image = global::GENOMA.UserInterface.Properties.Resources.seta_abaixo2;
            this.lnkAdicionar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkAdicionar.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lnkAdicionar.Location = new System.Drawing.Point(491, 3);
            this.lnkAdicionar.Name = "lnkAdicionar";
            this.lnkAdicionar.Size = new System.Drawing.Size(72, 16);
            this.lnkAdicionar.TabIndex = 11;
            this.lnkAdicionar.TabStop = true;
            this.lnkAdicionar.Text = "Adicionar";
            this.lnkAdicionar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lnkAdicionar.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAdicionar_LinkClicked);
            // 
            // lstItens
            // 
            this.lstItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colCodigo,
            this.colDescConta});
            this.lstItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstItens.FullRowSelect = true;
            this.lstItens.GridLines = true;
            this.lstItens.Location = new System.Drawing.Point(2, 22);
            this.lstItens.Name = "lstItens";
            this.lstItens.Size = new System.Drawing.Size(642, 102);
            this.lstItens.TabIndex = 10;
            this.lstItens.UseCompatibleStateImageBehavior = false;
            this.lstItens.View = System.Windows.Forms.View.Details;
            // 
            // colCodigo
            // 
            this.colCodigo.Text = "Código";
            this.colCodigo.Width = 120;
            // 
            // colDescConta
            // 
            this.colDescConta.Text = "Descrição da Conta";
            this.colDescConta.Width = 503;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 212);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(646, 5);
            this.splitterControl1.TabIndex = 5;
            this.splitterControl1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblInfo);
            this.panel2.Controls.Add(this.btOk);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(24, 452);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(646, 30);
            this.panel2.TabIndex = 3;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.Location = new System.Drawing.Point(0, 17);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(175, 13);
            this.lblInfo.TabIndex = 604;
            this.lblInfo.Text = "Nenhuma Conta inserida no Grupo.";
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(571, 7);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 603;
            this.btOk.Text = "&Ok";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(56, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(166, 13);
            this.label1.TabIndex = 32;
            this.label1.Text = "Descrição do resultado do Grupo:";
            // 
            // txtResultado
            // 
            this.txtResultado.AceitarEditar = true;
            this.txtResultado.AceitarVazio = true;
            this.txtResultado.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtResultado.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtResultado.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtResultado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtResultado.EnterToTab = true;
            this.txtResultado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtResultado.Location = new System.Drawing.Point(228, 59);
            this.txtResultado.MaxLength = 100;
            this.txtResultado.Name = "txtResultado";
            this.txtResultado.Size = new System.Drawing.Size(442, 21);
            this.txtResultado.TabIndex = 30;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(137, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "Título do Grupo:";
            // 
            // txtTitulo
            // 
            this.txtTitulo.AceitarEditar = true;
            this.txtTitulo.AceitarVazio = true;
            this.txtTitulo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTitulo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTitulo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTitulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTitulo.EnterToTab = true;
            this.txtTitulo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTitulo.Location = new System.Drawing.Point(228, 32);
            this.txtTitulo.MaxLength = 100;
            this.txtTitulo.Name = "txtTitulo";
            this.txtTitulo.Size = new System.Drawing.Size(442, 21);
            this.txtTitulo.TabIndex = 29;
            // 
            // chkAposIRPJeCLSS
            // 
            this.chkAposIRPJeCLSS.AutoSize = true;
            this.chkAposIRPJeCLSS.Location = new System.Drawing.Point(228, 86);
            this.chkAposIRPJeCLSS.Name = "chkAposIRPJeCLSS";
            this.chkAposIRPJeCLSS.Size = new System.Drawing.Size(337, 17);
            this.chkAposIRPJeCLSS.TabIndex = 33;
            this.chkAposIRPJeCLSS.Text = "Este grupo será apresentado após o lançamento do IRPJ e CSLL.";
            this.chkAposIRPJeCLSS.UseVisualStyleBackColor = true;
            // 
            // frmEstruturaDREGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(694, 506);
            this.Controls.Add(this.chkAposIRPJeCLSS);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtResultado);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTitulo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEstruturaDREGrupos";
            this.Padding = new System.Windows.Forms.Padding(24);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Estrutura DRE Grupo";
            ((System.ComponentModel.ISupportInitialize)(this.gpContas)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpItens)).EndInit();
            this.gpItens.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpContas;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl gpItens;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblInfo;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.ColumnHeader colCodigo;
        private System.Windows.Forms.ColumnHeader colDescConta;
        private System.Windows.Forms.LinkLabel lnkRemover;
        private System.Windows.Forms.LinkLabel lnkAdicionar;
        private zFerramentas.zCaixaTexto txtResultado;
        private zFerramentas.zCaixaTexto txtTitulo;
        private System.Windows.Forms.ListView lstItens;
        private System.Windows.Forms.CheckBox chkAposIRPJeCLSS;
    }
}
