namespace GENOMA.UserGeral
{
    partial class ControleSQL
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblResultado = new System.Windows.Forms.Label();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtComando = new zFerramentas.zCaixaTexto();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btExecutar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btAbrir = new System.Windows.Forms.ToolStripButton();
            this.btAtualizacao = new System.Windows.Forms.ToolStripButton();
            this.btImprimir = new System.Windows.Forms.ToolStripButton();
            this.btDestacarNulos = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btSair = new System.Windows.Forms.ToolStripButton();
            this.btLog = new System.Windows.Forms.ToolStripButton();
            this.panel4.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblResultado
            // 
            this.lblResultado.BackColor = System.Drawing.Color.White;
            this.lblResultado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblResultado.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResultado.Location = new System.Drawing.Point(0, 167);
            this.lblResultado.Name = "lblResultado";
            this.lblResultado.Size = new System.Drawing.Size(737, 270);
            this.lblResultado.TabIndex = 0;
            this.lblResultado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl2.Location = new System.Drawing.Point(0, 162);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(737, 5);
            this.splitterControl2.TabIndex = 0;
            this.splitterControl2.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtComando);
            this.panel4.Controls.Add(this.panel3);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 25);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(737, 137);
            this.panel4.TabIndex = 42;
            // 
            // txtComando
            // 
            this.txtComando.AceitarEditar = true;
            this.txtComando.AceitarVazio = false;
            this.txtComando.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtComando.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtComando.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtComando.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtComando.DisableCaret = false;
            this.txtComando.DisableSelection = false;
            this.txtComando.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtComando.EnterToTab = false;
            this.txtComando.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtComando.Location = new System.Drawing.Point(0, 1);
            this.txtComando.Multiline = true;
            this.txtComando.Name = "txtComando";
            this.txtComando.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtComando.Size = new System.Drawing.Size(737, 135);
            this.txtComando.TabIndex = 0;
            this.txtComando.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtComando_KeyDown);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Silver;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 136);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(737, 1);
            this.panel3.TabIndex = 44;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(737, 1);
            this.panel2.TabIndex = 43;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btExecutar,
            this.toolStripSeparator1,
            this.btAbrir,
            this.btAtualizacao,
            this.btImprimir,
            this.btDestacarNulos,
            this.btLog,
            this.toolStripSeparator2,
            this.btSair});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(737, 25);
            this.toolStrip1.TabIndex = 43;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btExecutar
            // 
            this.btExecutar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btExecutar.Image = global::GENOMA.UserGeral.Properties.Resources.icon_register;
            this.btExecutar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btExecutar.Name = "btExecutar";
            this.btExecutar.Size = new System.Drawing.Size(23, 22);
            this.btExecutar.Text = "Executar";
            this.btExecutar.Click += new System.EventHandler(this.btExecutar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btAbrir
            // 
            this.btAbrir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btAbrir.Image = global::GENOMA.UserGeral.Properties.Resources.restore;
            this.btAbrir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAbrir.Name = "btAbrir";
            this.btAbrir.Size = new System.Drawing.Size(23, 22);
            this.btAbrir.Text = "Abrir SQL";
            this.btAbrir.Click += new System.EventHandler(this.btAbrir_Click);
            // 
            // btAtualizacao
            // 
            this.btAtualizacao.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btAtualizacao.Image = global::GENOMA.UserGeral.Properties.Resources.database_go;
            this.btAtualizacao.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAtualizacao.Name = "btAtualizacao";
            this.btAtualizacao.Size = new System.Drawing.Size(23, 22);
            this.btAtualizacao.Text = "Atualização";
            this.btAtualizacao.Click += new System.EventHandler(this.btAtualizacao_Click);
            // 
            // btImprimir
            // 
            this.btImprimir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btImprimir.Image = global::GENOMA.UserGeral.Properties.Resources.printer;
            this.btImprimir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(23, 22);
            this.btImprimir.Text = "Imprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btDestacarNulos
            // 
            this.btDestacarNulos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDestacarNulos.Image = global::GENOMA.UserGeral.Properties.Resources.Alert_02;
            this.btDestacarNulos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDestacarNulos.Name = "btDestacarNulos";
            this.btDestacarNulos.Size = new System.Drawing.Size(23, 22);
            this.btDestacarNulos.Text = "Destacar nulos";
            this.btDestacarNulos.Click += new System.EventHandler(this.btDestacarNulos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btSair
            // 
            this.btSair.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btSair.Image = global::GENOMA.UserGeral.Properties.Resources.fechar;
            this.btSair.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(23, 22);
            this.btSair.Text = "Fechar";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // btLog
            // 
            this.btLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btLog.Image = global::GENOMA.UserGeral.Properties.Resources.magnifier;
            this.btLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btLog.Name = "btLog";
            this.btLog.Size = new System.Drawing.Size(23, 22);
            this.btLog.Text = "Visualizar Log";
            this.btLog.ToolTipText = "Visualizar Log";
            this.btLog.Click += new System.EventHandler(this.btLog_Click);
            // 
            // ControleSQL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.splitterControl2);
            this.Controls.Add(this.lblResultado);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ControleSQL";
            this.Size = new System.Drawing.Size(737, 437);
            this.Load += new System.EventHandler(this.ControleSQL_Load);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblResultado;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private System.Windows.Forms.Panel panel4;
        public zFerramentas.zCaixaTexto txtComando;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btExecutar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btAbrir;
        private System.Windows.Forms.ToolStripButton btAtualizacao;
        private System.Windows.Forms.ToolStripButton btImprimir;
        private System.Windows.Forms.ToolStripButton btDestacarNulos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btSair;
        private System.Windows.Forms.ToolStripButton btLog;
    }
}
