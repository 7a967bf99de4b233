namespace GENOMA.UserInterface
{
    partial class frmNCM
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNCM));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabGeral = new DevExpress.XtraTab.XtraTabControl();
            this.tpNCM = new DevExpress.XtraTab.XtraTabPage();
            this.lnkBrivilia = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btProcessar = new DevExpress.XtraEditors.SimpleButton();
            this.btImportar = new DevExpress.XtraEditors.SimpleButton();
            this.txtArquivo = new zFerramentas.zCaixaTexto();
            this.lnkDeOlhoNoImposto = new System.Windows.Forms.LinkLabel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.gpProgresso = new DevExpress.XtraEditors.GroupControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblProgressoTitulo = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblInfoProgresso = new System.Windows.Forms.Label();
            this.pbProgresso = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabGeral)).BeginInit();
            this.tabGeral.SuspendLayout();
            this.tpNCM.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpProgresso)).BeginInit();
            this.gpProgresso.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabGeral);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(616, 469);
            this.panelControl1.TabIndex = 12;
            // 
            // tabGeral
            // 
            this.tabGeral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabGeral.Location = new System.Drawing.Point(5, 5);
            this.tabGeral.Name = "tabGeral";
            this.tabGeral.SelectedTabPage = this.tpNCM;
            this.tabGeral.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabGeral.Size = new System.Drawing.Size(609, 420);
            this.tabGeral.TabIndex = 603;
            this.tabGeral.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpNCM});
            // 
            // tpNCM
            // 
            this.tpNCM.Controls.Add(this.lnkBrivilia);
            this.tpNCM.Controls.Add(this.label3);
            this.tpNCM.Controls.Add(this.label2);
            this.tpNCM.Controls.Add(this.lblInfo);
            this.tpNCM.Controls.Add(this.btProcessar);
            this.tpNCM.Controls.Add(this.btImportar);
            this.tpNCM.Controls.Add(this.txtArquivo);
            this.tpNCM.Controls.Add(this.lnkDeOlhoNoImposto);
            this.tpNCM.Controls.Add(this.label15);
            this.tpNCM.Name = "tpNCM";
            this.tpNCM.Padding = new System.Windows.Forms.Padding(16);
            this.tpNCM.Size = new System.Drawing.Size(603, 414);
            // 
            // lnkBrivilia
            // 
            this.lnkBrivilia.AutoSize = true;
            this.lnkBrivilia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkBrivilia.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkBrivilia.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkBrivilia.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkBrivilia.Location = new System.Drawing.Point(16, 92);
            this.lnkBrivilia.Name = "lnkBrivilia";
            this.lnkBrivilia.Size = new System.Drawing.Size(162, 17);
            this.lnkBrivilia.TabIndex = 608;
            this.lnkBrivilia.TabStop = true;
            this.lnkBrivilia.Text = "https://instalar.fornecedor.example";
            this.lnkBrivilia.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkBrivilia_LinkClicked);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(16, 67);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.label3.Size = new System.Drawing.Size(417, 25);
            this.label3.TabIndex = 607;
            this.label3.Text = "Você também poderá baixar o arquivo mais facilmente no link abaixo:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(113, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 13);
            this.label2.TabIndex = 606;
            this.label2.Text = "Arquivo a ser processado:";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfo.ForeColor = System.Drawing.Color.Gray;
            this.lblInfo.Location = new System.Drawing.Point(19, 168);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(17, 17);
            this.lblInfo.TabIndex = 605;
            this.lblInfo.Text = "...";
            // 
            // btProcessar
            // 
            this.btProcessar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btProcessar.Image = global::GENOMA.UserInterface.Properties.Resources.Processes;
            this.btProcessar.Location = new System.Drawing.Point(496, 141);
            this.btProcessar.Name = "btProcessar";
            this.btProcessar.Size = new System.Drawing.Size(88, 23);
            this.btProcessar.TabIndex = 604;
            this.btProcessar.Text = "&Processar";
            this.btProcessar.Click += new System.EventHandler(this.btProcessar_Click);
            // 
            // btImportar
            // 
            this.btImportar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btImportar.Location = new System.Drawing.Point(19, 141);
            this.btImportar.Name = "btImportar";
            this.btImportar.Size = new System.Drawing.Size(88, 23);
            this.btImportar.TabIndex = 603;
            this.btImportar.Text = "&Importar";
            this.btImportar.Click += new System.EventHandler(this.btImportar_Click);
            // 
            // txtArquivo
            // 
            this.txtArquivo.AceitarEditar = true;
            this.txtArquivo.AceitarVazio = true;
            this.txtArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtArquivo.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtArquivo.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtArquivo.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtArquivo.DisableCaret = false;
            this.txtArquivo.DisableSelection = false;
            this.txtArquivo.EnterToTab = true;
            this.txtArquivo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArquivo.Location = new System.Drawing.Point(113, 142);
            this.txtArquivo.MaxLength = 1000;
            this.txtArquivo.Name = "txtArquivo";
            this.txtArquivo.Size = new System.Drawing.Size(377, 21);
            this.txtArquivo.TabIndex = 140;
            // 
            // lnkDeOlhoNoImposto
            // 
            this.lnkDeOlhoNoImposto.AutoSize = true;
            this.lnkDeOlhoNoImposto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lnkDeOlhoNoImposto.Dock = System.Windows.Forms.DockStyle.Top;
            this.lnkDeOlhoNoImposto.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkDeOlhoNoImposto.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lnkDeOlhoNoImposto.Location = new System.Drawing.Point(16, 50);
            this.lnkDeOlhoNoImposto.Name = "lnkDeOlhoNoImposto";
            this.lnkDeOlhoNoImposto.Size = new System.Drawing.Size(225, 17);
            this.lnkDeOlhoNoImposto.TabIndex = 139;
            this.lnkDeOlhoNoImposto.TabStop = true;
            this.lnkDeOlhoNoImposto.Text = "https://deolhonoimposto.ibpt.org.br/";
            this.lnkDeOlhoNoImposto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkDeOlhoNoImposto_LinkClicked);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Top;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Gray;
            this.label15.Location = new System.Drawing.Point(16, 16);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(569, 34);
            this.label15.TabIndex = 138;
            this.label15.Text = "O IBPT disponibiliza mesnsalmente, arquivo no padrão aprovado pela AFRAC, contendo a \r\ncarga tributária média por produto e serviço por Estado em formato csv no seguinte endereço:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btFechar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 425);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(609, 42);
            this.panel1.TabIndex = 600;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Location = new System.Drawing.Point(525, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(75, 23);
            this.btFechar.TabIndex = 602;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(616, 42);
            this.label1.TabIndex = 11;
            this.label1.Text = "Atualizar Tabela NCM/NBS";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gpProgresso
            // 
            this.gpProgresso.Controls.Add(this.panel7);
            this.gpProgresso.Location = new System.Drawing.Point(166, 189);
            this.gpProgresso.Name = "gpProgresso";
            this.gpProgresso.Size = new System.Drawing.Size(292, 120);
            this.gpProgresso.TabIndex = 54;
            this.gpProgresso.Text = "...";
            this.gpProgresso.Visible = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.lblProgressoTitulo);
            this.panel7.Controls.Add(this.panel6);
            this.panel7.Controls.Add(this.pbProgresso);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(2, 22);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(16);
            this.panel7.Size = new System.Drawing.Size(288, 96);
            this.panel7.TabIndex = 4;
            // 
            // lblProgressoTitulo
            // 
            this.lblProgressoTitulo.AutoSize = true;
            this.lblProgressoTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgressoTitulo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressoTitulo.Location = new System.Drawing.Point(16, 16);
            this.lblProgressoTitulo.Name = "lblProgressoTitulo";
            this.lblProgressoTitulo.Size = new System.Drawing.Size(204, 16);
            this.lblProgressoTitulo.TabIndex = 3;
            this.lblProgressoTitulo.Text = "Importando arquivo NCM/NBS.";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblInfoProgresso);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(16, 37);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(256, 20);
            this.panel6.TabIndex = 2;
            // 
            // lblInfoProgresso
            // 
            this.lblInfoProgresso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfoProgresso.Location = new System.Drawing.Point(0, 0);
            this.lblInfoProgresso.Name = "lblInfoProgresso";
            this.lblInfoProgresso.Size = new System.Drawing.Size(256, 20);
            this.lblInfoProgresso.TabIndex = 1;
            this.lblInfoProgresso.Text = "...";
            this.lblInfoProgresso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbProgresso
            // 
            this.pbProgresso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbProgresso.Location = new System.Drawing.Point(16, 57);
            this.pbProgresso.Name = "pbProgresso";
            this.pbProgresso.Size = new System.Drawing.Size(256, 23);
            this.pbProgresso.TabIndex = 0;
            // 
            // frmNCM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 511);
            this.Controls.Add(this.gpProgresso);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNCM";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Atualizar Tabela NCM/NBS";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmNCM_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmNCM_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabGeral)).EndInit();
            this.tabGeral.ResumeLayout(false);
            this.tpNCM.ResumeLayout(false);
            this.tpNCM.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpProgresso)).EndInit();
            this.gpProgresso.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabGeral;
        private DevExpress.XtraTab.XtraTabPage tpNCM;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.LinkLabel lnkDeOlhoNoImposto;
        private zFerramentas.zCaixaTexto txtArquivo;
        private DevExpress.XtraEditors.GroupControl gpProgresso;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblProgressoTitulo;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblInfoProgresso;
        private System.Windows.Forms.ProgressBar pbProgresso;
        private DevExpress.XtraEditors.SimpleButton btProcessar;
        private DevExpress.XtraEditors.SimpleButton btImportar;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.LinkLabel lnkBrivilia;
        private System.Windows.Forms.Label label3;
    }
}
