namespace GENOMA.UserInterface
{
    partial class ctrRelatCatalogoJaltevia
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

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvRelatCatalogo = new zFerramentas.zGrade();
            this.pnRodape = new System.Windows.Forms.Panel();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.lblLocalizar = new System.Windows.Forms.Label();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.pnFerramentas.SuspendLayout();
            this.msMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatCatalogo)).BeginInit();
            this.pnRodape.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(871, 30);
            this.lblTitulo.Text = "Catálogo Jaltevia";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.Controls.Add(this.msMenu);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Size = new System.Drawing.Size(871, 30);
            // 
            // msMenu
            // 
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuOpcoes });
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(70, 30);
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImportar, this.toolStripSeparator1, this.mnuImprimir, this.mnuExportaExcel, this.toolStripSeparator2, this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuImportar
            // 
            this.mnuImportar.Image = global::GENOMA.UserInterface.Properties.Resources.down_seta;
            this.mnuImportar.Name = "mnuImportar";
            this.mnuImportar.Text = "Importar catálogo...";
            this.mnuImportar.Click += new System.EventHandler(this.mnuImportar_Click);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // dgvRelatCatalogo
            // 
            this.dgvRelatCatalogo.AllowUserToAddRows = false;
            this.dgvRelatCatalogo.AllowUserToDeleteRows = false;
            this.dgvRelatCatalogo.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatCatalogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatCatalogo.Name = "dgvRelatCatalogo";
            this.dgvRelatCatalogo.ReadOnly = true;
            this.dgvRelatCatalogo.RowHeadersVisible = false;
            this.dgvRelatCatalogo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // pnRodape
            // 
            this.pnRodape.Controls.Add(this.lblQtdRegistros);
            this.pnRodape.Controls.Add(this.lblLocalizar);
            this.pnRodape.Controls.Add(this.txtLocalizar);
            this.pnRodape.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnRodape.Name = "pnRodape";
            this.pnRodape.Size = new System.Drawing.Size(871, 30);
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.AutoSize = true;
            this.lblQtdRegistros.Location = new System.Drawing.Point(6, 9);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Text = "...";
            // 
            // lblLocalizar
            // 
            this.lblLocalizar.AutoSize = true;
            this.lblLocalizar.Location = new System.Drawing.Point(300, 9);
            this.lblLocalizar.Text = "Localizar (código IP):";
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLocalizar.Location = new System.Drawing.Point(420, 5);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(200, 21);
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // ctrRelatCatalogoJaltevia
            // 
            this.Controls.Add(this.dgvRelatCatalogo);
            this.Controls.Add(this.pnRodape);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Name = "ctrRelatCatalogoJaltevia";
            this.Size = new System.Drawing.Size(871, 450);
            this.Load += new System.EventHandler(this.ctrRelatCatalogoJaltevia_Load);
            this.pnFerramentas.ResumeLayout(false);
            this.pnFerramentas.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatCatalogo)).EndInit();
            this.pnRodape.ResumeLayout(false);
            this.pnRodape.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuImportar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private zFerramentas.zGrade dgvRelatCatalogo;
        private System.Windows.Forms.Panel pnRodape;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.Label lblLocalizar;
        private zFerramentas.zCaixaTexto txtLocalizar;
    }
}
