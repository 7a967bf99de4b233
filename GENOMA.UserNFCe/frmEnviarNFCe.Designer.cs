namespace GENOMA.UserNFCe
{
    partial class frmEnviarNFCe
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnviarNFCe));
            this.btSair = new System.Windows.Forms.Button();
            this.btConsultar = new System.Windows.Forms.Button();
            this.btAjuda = new System.Windows.Forms.Button();
            this.btLog = new System.Windows.Forms.Button();
            this.tmrConsulta = new System.Windows.Forms.Timer(this.components);
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAlterarChaveNFCe = new System.Windows.Forms.ToolStripMenuItem();
            this.pnLog = new System.Windows.Forms.Panel();
            this.lbLog = new System.Windows.Forms.ListBox();
            this.ctxMenu.SuspendLayout();
            this.pnLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // btSair
            // 
            this.btSair.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btSair.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btSair.Enabled = false;
            this.btSair.Image = global::GENOMA.UserNFCe.Properties.Resources.fechar;
            this.btSair.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btSair.Location = new System.Drawing.Point(440, 145);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(138, 27);
            this.btSair.TabIndex = 9;
            this.btSair.Text = "[ESC] - Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // btConsultar
            // 
            this.btConsultar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btConsultar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btConsultar.Enabled = false;
            this.btConsultar.Image = global::GENOMA.UserNFCe.Properties.Resources.lupa;
            this.btConsultar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btConsultar.Location = new System.Drawing.Point(152, 145);
            this.btConsultar.Name = "btConsultar";
            this.btConsultar.Size = new System.Drawing.Size(138, 27);
            this.btConsultar.TabIndex = 5;
            this.btConsultar.Text = "[F3] - Consultar";
            // 
            // btAjuda
            // 
            this.btAjuda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAjuda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAjuda.Image = global::GENOMA.UserNFCe.Properties.Resources.ajuda16;
            this.btAjuda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btAjuda.Location = new System.Drawing.Point(296, 145);
            this.btAjuda.Name = "btAjuda";
            this.btAjuda.Size = new System.Drawing.Size(138, 27);
            this.btAjuda.TabIndex = 6;
            this.btAjuda.Text = "[F1] - Ajuda";
            this.btAjuda.Click += new System.EventHandler(this.btAjuda_Click);
            // 
            // btLog
            // 
            this.btLog.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLog.Image = global::GENOMA.UserNFCe.Properties.Resources.table_edit;
            this.btLog.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btLog.Location = new System.Drawing.Point(8, 145);
            this.btLog.Name = "btLog";
            this.btLog.Size = new System.Drawing.Size(138, 27);
            this.btLog.TabIndex = 7;
            this.btLog.Text = "Arquivo de Log";
            this.btLog.Click += new System.EventHandler(this.btLog_Click);
            // 
            // tmrConsulta
            // 
            this.tmrConsulta.Interval = 1000;
            this.tmrConsulta.Tick += new System.EventHandler(this.tmrConsulta_Tick);
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAlterarChaveNFCe});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(211, 26);
            // 
            // mnuAlterarChaveNFCe
            // 
            this.mnuAlterarChaveNFCe.Image = global::GENOMA.UserNFCe.Properties.Resources.table_edit;
            this.mnuAlterarChaveNFCe.Name = "mnuAlterarChaveNFCe";
            this.mnuAlterarChaveNFCe.Size = new System.Drawing.Size(210, 22);
            this.mnuAlterarChaveNFCe.Text = "Alterar Chave de Acesso...";
            this.mnuAlterarChaveNFCe.Click += new System.EventHandler(this.mnuAlterarChaveNFCe_Click);
            // 
            // pnLog
            // 
            this.pnLog.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.pnLog.Controls.Add(this.lbLog);
            this.pnLog.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnLog.Location = new System.Drawing.Point(8, 8);
            this.pnLog.Margin = new System.Windows.Forms.Padding(2);
            this.pnLog.Name = "pnLog";
            this.pnLog.Padding = new System.Windows.Forms.Padding(5);
            this.pnLog.Size = new System.Drawing.Size(570, 132);
            this.pnLog.TabIndex = 31;
            // 
            // lbLog
            // 
            this.lbLog.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.lbLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbLog.Font = new System.Drawing.Font("Consolas", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbLog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbLog.FormattingEnabled = true;
            this.lbLog.Items.AddRange(new object[] {
            "Atividade:"});
            this.lbLog.Location = new System.Drawing.Point(5, 5);
            this.lbLog.Margin = new System.Windows.Forms.Padding(2);
            this.lbLog.Name = "lbLog";
            this.lbLog.Size = new System.Drawing.Size(560, 122);
            this.lbLog.TabIndex = 0;
            this.lbLog.DoubleClick += new System.EventHandler(this.lbLog_DoubleClick);
            // 
            // frmEnviarNFCe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 183);
            this.ContextMenuStrip = this.ctxMenu;
            this.ControlBox = false;
            this.Controls.Add(this.pnLog);
            this.Controls.Add(this.btSair);
            this.Controls.Add(this.btConsultar);
            this.Controls.Add(this.btAjuda);
            this.Controls.Add(this.btLog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEnviarNFCe";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aguarde...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEnviarNFCe_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEnviarNFCe_FormClosed);
            this.Load += new System.EventHandler(this.frmEnviarNFCe_Load);
            this.Shown += new System.EventHandler(this.frmEnviarNFCe_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEnviarNFCe_KeyDown);
            this.ctxMenu.ResumeLayout(false);
            this.pnLog.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Button btConsultar;
        private System.Windows.Forms.Timer tmrConsulta;
        private System.Windows.Forms.Button btAjuda;
        private System.Windows.Forms.Button btLog;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterarChaveNFCe;
        private System.Windows.Forms.Button btSair;
        private System.Windows.Forms.Panel pnLog;
        private System.Windows.Forms.ListBox lbLog;
    }
}
