namespace GENOMA.UserInterface
{
    partial class frmJalteviaAccera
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
            this.lblPeriodo = new System.Windows.Forms.Label();
            this.dtpInicial = new System.Windows.Forms.DateTimePicker();
            this.lblAte = new System.Windows.Forms.Label();
            this.dtpFinal = new System.Windows.Forms.DateTimePicker();
            this.lblPasta = new System.Windows.Forms.Label();
            this.txtPasta = new zFerramentas.zCaixaTexto();
            this.btPasta = new DevExpress.XtraEditors.SimpleButton();
            this.lstArquivos = new System.Windows.Forms.ListBox();
            this.btGerar = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(560, 42);
            this.lblTitulo.Text = "Exportar Jaltevia-Accera";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPeriodo
            // 
            this.lblPeriodo.AutoSize = true;
            this.lblPeriodo.Location = new System.Drawing.Point(12, 57);
            this.lblPeriodo.Text = "Período:";
            // 
            // dtpInicial
            // 
            this.dtpInicial.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpInicial.Location = new System.Drawing.Point(70, 54);
            this.dtpInicial.Name = "dtpInicial";
            this.dtpInicial.Size = new System.Drawing.Size(110, 21);
            this.dtpInicial.TabIndex = 0;
            // 
            // lblAte
            // 
            this.lblAte.AutoSize = true;
            this.lblAte.Location = new System.Drawing.Point(190, 57);
            this.lblAte.Text = "até";
            // 
            // dtpFinal
            // 
            this.dtpFinal.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFinal.Location = new System.Drawing.Point(220, 54);
            this.dtpFinal.Name = "dtpFinal";
            this.dtpFinal.Size = new System.Drawing.Size(110, 21);
            this.dtpFinal.TabIndex = 1;
            // 
            // lblPasta
            // 
            this.lblPasta.AutoSize = true;
            this.lblPasta.Location = new System.Drawing.Point(12, 87);
            this.lblPasta.Text = "Pasta:";
            // 
            // txtPasta
            // 
            this.txtPasta.AceitarVazio = true;
            this.txtPasta.Location = new System.Drawing.Point(70, 84);
            this.txtPasta.Name = "txtPasta";
            this.txtPasta.Size = new System.Drawing.Size(440, 21);
            this.txtPasta.TabIndex = 2;
            // 
            // btPasta
            // 
            this.btPasta.Location = new System.Drawing.Point(516, 83);
            this.btPasta.Name = "btPasta";
            this.btPasta.Size = new System.Drawing.Size(30, 23);
            this.btPasta.TabIndex = 3;
            this.btPasta.Text = "...";
            this.btPasta.Click += new System.EventHandler(this.btPasta_Click);
            // 
            // lstArquivos
            // 
            this.lstArquivos.Location = new System.Drawing.Point(12, 116);
            this.lstArquivos.Name = "lstArquivos";
            this.lstArquivos.Size = new System.Drawing.Size(534, 108);
            this.lstArquivos.TabIndex = 4;
            // 
            // btGerar
            // 
            this.btGerar.Location = new System.Drawing.Point(340, 234);
            this.btGerar.Name = "btGerar";
            this.btGerar.Size = new System.Drawing.Size(110, 25);
            this.btGerar.TabIndex = 5;
            this.btGerar.Text = "&Gerar arquivos";
            this.btGerar.Click += new System.EventHandler(this.btGerar_Click);
            // 
            // btFechar
            // 
            this.btFechar.Location = new System.Drawing.Point(456, 234);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(90, 25);
            this.btFechar.TabIndex = 6;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmJalteviaAccera
            // 
            this.ClientSize = new System.Drawing.Size(560, 270);
            this.Controls.Add(this.btFechar);
            this.Controls.Add(this.btGerar);
            this.Controls.Add(this.lstArquivos);
            this.Controls.Add(this.btPasta);
            this.Controls.Add(this.txtPasta);
            this.Controls.Add(this.lblPasta);
            this.Controls.Add(this.dtpFinal);
            this.Controls.Add(this.lblAte);
            this.Controls.Add(this.dtpInicial);
            this.Controls.Add(this.lblPeriodo);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmJalteviaAccera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Exportar Jaltevia-Accera";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblPeriodo;
        private System.Windows.Forms.DateTimePicker dtpInicial;
        private System.Windows.Forms.Label lblAte;
        private System.Windows.Forms.DateTimePicker dtpFinal;
        private System.Windows.Forms.Label lblPasta;
        private zFerramentas.zCaixaTexto txtPasta;
        private DevExpress.XtraEditors.SimpleButton btPasta;
        private System.Windows.Forms.ListBox lstArquivos;
        private DevExpress.XtraEditors.SimpleButton btGerar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
