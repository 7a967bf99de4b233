namespace GENOMA.UserInterface
{
    partial class frmProducaoEtiquetas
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
            this.lblItem = new System.Windows.Forms.Label();
            this.lblLote = new System.Windows.Forms.Label();
            this.lblQuantidade = new System.Windows.Forms.Label();
            this.txtQuantidade = new zFerramentas.zCaixaNumeros();
            this.chkPreco = new System.Windows.Forms.CheckBox();
            this.lblImpressora = new System.Windows.Forms.Label();
            this.cboImpressora = new zFerramentas.zCaixaCombo();
            this.lblModelo = new System.Windows.Forms.Label();
            this.cboModelo = new System.Windows.Forms.ComboBox();
            this.btImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(480, 42);
            this.lblTitulo.Text = "Etiquetas da Ordem de Produção";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItem.Location = new System.Drawing.Point(12, 52);
            this.lblItem.Name = "lblItem";
            // 
            // lblLote
            // 
            this.lblLote.AutoSize = true;
            this.lblLote.Location = new System.Drawing.Point(12, 72);
            this.lblLote.Name = "lblLote";
            // 
            // lblQuantidade
            // 
            this.lblQuantidade.AutoSize = true;
            this.lblQuantidade.Location = new System.Drawing.Point(12, 101);
            this.lblQuantidade.Text = "Quantidade de etiquetas:";
            // 
            // txtQuantidade
            // 
            this.txtQuantidade.Location = new System.Drawing.Point(165, 98);
            this.txtQuantidade.MaxLength = 5;
            this.txtQuantidade.Name = "txtQuantidade";
            this.txtQuantidade.Size = new System.Drawing.Size(60, 21);
            this.txtQuantidade.TabIndex = 0;
            // 
            // chkPreco
            // 
            this.chkPreco.AutoSize = true;
            this.chkPreco.Checked = true;
            this.chkPreco.Location = new System.Drawing.Point(245, 100);
            this.chkPreco.Name = "chkPreco";
            this.chkPreco.TabIndex = 1;
            this.chkPreco.Text = "Imprimir o preço";
            // 
            // lblImpressora
            // 
            this.lblImpressora.AutoSize = true;
            this.lblImpressora.Location = new System.Drawing.Point(12, 131);
            this.lblImpressora.Text = "Impressora:";
            // 
            // cboImpressora
            // 
            this.cboImpressora.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImpressora.Location = new System.Drawing.Point(165, 128);
            this.cboImpressora.Name = "cboImpressora";
            this.cboImpressora.Size = new System.Drawing.Size(200, 21);
            this.cboImpressora.TabIndex = 2;
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(12, 161);
            this.lblModelo.Text = "Etiqueta (Brother):";
            // 
            // cboModelo
            // 
            this.cboModelo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModelo.Location = new System.Drawing.Point(165, 158);
            this.cboModelo.Name = "cboModelo";
            this.cboModelo.Size = new System.Drawing.Size(200, 21);
            this.cboModelo.TabIndex = 3;
            // 
            // btImprimir
            // 
            this.btImprimir.Location = new System.Drawing.Point(274, 195);
            this.btImprimir.Name = "btImprimir";
            this.btImprimir.Size = new System.Drawing.Size(100, 25);
            this.btImprimir.TabIndex = 4;
            this.btImprimir.Text = "&Imprimir";
            this.btImprimir.Click += new System.EventHandler(this.btImprimir_Click);
            // 
            // btFechar
            // 
            this.btFechar.Location = new System.Drawing.Point(380, 195);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(90, 25);
            this.btFechar.TabIndex = 5;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmProducaoEtiquetas
            // 
            this.ClientSize = new System.Drawing.Size(480, 232);
            this.Controls.Add(this.btFechar);
            this.Controls.Add(this.btImprimir);
            this.Controls.Add(this.cboModelo);
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.cboImpressora);
            this.Controls.Add(this.lblImpressora);
            this.Controls.Add(this.chkPreco);
            this.Controls.Add(this.txtQuantidade);
            this.Controls.Add(this.lblQuantidade);
            this.Controls.Add(this.lblLote);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProducaoEtiquetas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiquetas da Ordem de Produção";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label lblLote;
        private System.Windows.Forms.Label lblQuantidade;
        private zFerramentas.zCaixaNumeros txtQuantidade;
        private System.Windows.Forms.CheckBox chkPreco;
        private System.Windows.Forms.Label lblImpressora;
        private zFerramentas.zCaixaCombo cboImpressora;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.ComboBox cboModelo;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
