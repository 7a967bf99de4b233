namespace GENOMA.UserInterface
{
    partial class ctrRelatItensAtendCanceladosAnalitico
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Rotulo(string texto, int x) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, 13), AutoSize = true, Text = texto };

        private static DevExpress.XtraEditors.SimpleButton Botao(string nome, string texto, int x) =>
            new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(x, 8), Size = new System.Drawing.Size(75, 25), Text = texto, Name = nome };

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 42, BackColor = System.Drawing.Color.White, Font = new System.Drawing.Font("Calibri", 15.75F), Text = "Itens cancelados (analítico)", TextAlign = System.Drawing.ContentAlignment.MiddleLeft, Name = "lblTitulo" };
            this.pnFiltros = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Top, Height = 40, Name = "pnFiltros" };
            this.txtDataIni = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(78, 10), Size = new System.Drawing.Size(80, 21), Name = "txtDataIni", TabIndex = 0 };
            this.txtDataFim = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(186, 10), Size = new System.Drawing.Size(80, 21), Name = "txtDataFim", TabIndex = 1 };
            this.txtLocalizar = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(332, 10), Size = new System.Drawing.Size(160, 21), AceitarVazio = true, CharacterCasing = System.Windows.Forms.CharacterCasing.Upper, Name = "txtLocalizar", TabIndex = 2 };
            this.btAtualizar = Botao("btAtualizar", "&Atualizar", 500);
            this.btImprimir = Botao("btImprimir", "&Imprimir", 581);
            this.btExcel = Botao("btExcel", "&Excel", 662);
            this.btFechar = Botao("btFechar", "&Fechar", 743);
            this.lblPeriodo = Rotulo("Período de:", 8);
            this.lblAte = Rotulo("até", 162);
            this.pnFiltros.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPeriodo, this.txtDataIni, this.lblAte, this.txtDataFim,
                Rotulo("Localizar:", 272), this.txtLocalizar, this.btAtualizar, this.btImprimir, this.btExcel, this.btFechar });
            this.dgvRelat = new zFerramentas.zGrade { Dock = System.Windows.Forms.DockStyle.Fill, Name = "dgvRelat", TabIndex = 3,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false,
                BackgroundColor = System.Drawing.Color.White, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect };
            this.lblQtdRegistros = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 22, ForeColor = System.Drawing.Color.Gray, TextAlign = System.Drawing.ContentAlignment.MiddleLeft, Name = "lblQtdRegistros" };
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelat)).BeginInit();
            this.SuspendLayout();
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            this.btExcel.Click += new System.EventHandler(this.btExcel_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.dgvRelat.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvRelat_DataBindingComplete);
            // 
            // ctrRelatItensAtendCanceladosAnalitico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvRelat, this.lblQtdRegistros, this.pnFiltros, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "ctrRelatItensAtendCanceladosAnalitico";
            this.Size = new System.Drawing.Size(900, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelat)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnFiltros;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.Label lblAte;
        private zFerramentas.zCaixaDatas txtDataIni;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.SimpleButton btAtualizar;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btExcel;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private zFerramentas.zGrade dgvRelat;
        private System.Windows.Forms.Label lblQtdRegistros;
    }
}
