namespace GENOMA.UserNFCe
{
    partial class frmBaixaCrediario
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblBusca = new System.Windows.Forms.Label();
            this.txtBusca = new System.Windows.Forms.TextBox();
            this.btListar = new DevExpress.XtraEditors.SimpleButton();
            this.dgvTitulos = new System.Windows.Forms.DataGridView();
            this.btBaixar = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblBusca.Location = new System.Drawing.Point(12, 16);
            this.lblBusca.Name = "lblBusca";
            this.lblBusca.AutoSize = true;
            this.lblBusca.Text = "Cliente, CPF/CNPJ ou documento:";
            this.txtBusca.Location = new System.Drawing.Point(190, 12);
            this.txtBusca.Size = new System.Drawing.Size(300, 21);
            this.txtBusca.Name = "txtBusca";
            this.txtBusca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.btListar.Location = new System.Drawing.Point(498, 10);
            this.btListar.Size = new System.Drawing.Size(80, 25);
            this.btListar.Name = "btListar";
            this.btListar.Text = "&Localizar";
            this.btListar.Click += new System.EventHandler(this.btListar_Click);
            this.dgvTitulos.Location = new System.Drawing.Point(12, 42);
            this.dgvTitulos.Size = new System.Drawing.Size(616, 300);
            this.dgvTitulos.Name = "dgvTitulos";
            this.dgvTitulos.ReadOnly = true;
            this.dgvTitulos.AllowUserToAddRows = false;
            this.dgvTitulos.AllowUserToDeleteRows = false;
            this.dgvTitulos.MultiSelect = false;
            this.dgvTitulos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTitulos.RowHeadersVisible = false;
            this.dgvTitulos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvTitulos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTitulos_CellDoubleClick);
            this.btBaixar.Location = new System.Drawing.Point(400, 356);
            this.btBaixar.Size = new System.Drawing.Size(110, 30);
            this.btBaixar.Name = "btBaixar";
            this.btBaixar.Text = "&Baixar";
            this.btBaixar.Click += new System.EventHandler(this.btBaixar_Click);
            this.btSair.Location = new System.Drawing.Point(518, 356);
            this.btSair.Size = new System.Drawing.Size(110, 30);
            this.btSair.Name = "btSair";
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btSair, this.btBaixar, this.dgvTitulos, this.btListar, this.txtBusca, this.lblBusca });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.CancelButton = this.btSair;
            this.AcceptButton = this.btListar;
            this.Name = "frmBaixaCrediario";
            this.Text = "Baixa de Crediário";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblBusca;
        private System.Windows.Forms.TextBox txtBusca;
        private DevExpress.XtraEditors.SimpleButton btListar;
        private System.Windows.Forms.DataGridView dgvTitulos;
        private DevExpress.XtraEditors.SimpleButton btBaixar;
        private DevExpress.XtraEditors.SimpleButton btSair;
    }
}
