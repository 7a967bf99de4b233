namespace GENOMA.UserInterface
{
    partial class frmNFFornItemDeParaCadastro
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
            this.lblFornecedor = new System.Windows.Forms.Label();
            this.cboFornecedor = new System.Windows.Forms.ComboBox();
            this.lblCPFCNPJ = new System.Windows.Forms.Label();
            this.lblCodFornItem = new System.Windows.Forms.Label();
            this.txtCodFornItem = new zFerramentas.zCaixaTexto();
            this.lblDesFornItem = new System.Windows.Forms.Label();
            this.txtDesFornItem = new zFerramentas.zCaixaTexto();
            this.lblCodBarras = new System.Windows.Forms.Label();
            this.txtCodBarras = new zFerramentas.zCaixaTexto();
            this.lblItem = new System.Windows.Forms.Label();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(520, 42);
            this.lblTitulo.Text = "De/Para de Item do Fornecedor";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.Location = new System.Drawing.Point(12, 57);
            this.lblFornecedor.Text = "Fornecedor:";
            // 
            // cboFornecedor
            // 
            this.cboFornecedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFornecedor.Location = new System.Drawing.Point(130, 54);
            this.cboFornecedor.Name = "cboFornecedor";
            this.cboFornecedor.Size = new System.Drawing.Size(250, 21);
            this.cboFornecedor.TabIndex = 0;
            this.cboFornecedor.SelectedIndexChanged += new System.EventHandler(this.cboFornecedor_SelectedIndexChanged);
            // 
            // lblCPFCNPJ
            // 
            this.lblCPFCNPJ.AutoSize = true;
            this.lblCPFCNPJ.Location = new System.Drawing.Point(390, 57);
            this.lblCPFCNPJ.Name = "lblCPFCNPJ";
            // 
            // lblCodFornItem
            // 
            this.lblCodFornItem.AutoSize = true;
            this.lblCodFornItem.Location = new System.Drawing.Point(12, 87);
            this.lblCodFornItem.Text = "Código no fornecedor:";
            // 
            // txtCodFornItem
            // 
            this.txtCodFornItem.Location = new System.Drawing.Point(130, 84);
            this.txtCodFornItem.Name = "txtCodFornItem";
            this.txtCodFornItem.Size = new System.Drawing.Size(140, 21);
            this.txtCodFornItem.TabIndex = 1;
            // 
            // lblDesFornItem
            // 
            this.lblDesFornItem.AutoSize = true;
            this.lblDesFornItem.Location = new System.Drawing.Point(12, 117);
            this.lblDesFornItem.Text = "Descrição na nota:";
            // 
            // txtDesFornItem
            // 
            this.txtDesFornItem.AceitarVazio = true;
            this.txtDesFornItem.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDesFornItem.Location = new System.Drawing.Point(130, 114);
            this.txtDesFornItem.Name = "txtDesFornItem";
            this.txtDesFornItem.Size = new System.Drawing.Size(378, 21);
            this.txtDesFornItem.TabIndex = 2;
            // 
            // lblCodBarras
            // 
            this.lblCodBarras.AutoSize = true;
            this.lblCodBarras.Location = new System.Drawing.Point(12, 147);
            this.lblCodBarras.Text = "Código de barras:";
            // 
            // txtCodBarras
            // 
            this.txtCodBarras.Location = new System.Drawing.Point(130, 144);
            this.txtCodBarras.Name = "txtCodBarras";
            this.txtCodBarras.Size = new System.Drawing.Size(140, 21);
            this.txtCodBarras.TabIndex = 3;
            this.txtCodBarras.Leave += new System.EventHandler(this.txtCodBarras_Leave);
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItem.Location = new System.Drawing.Point(280, 147);
            this.lblItem.Name = "lblItem";
            // 
            // btGravar
            // 
            this.btGravar.Location = new System.Drawing.Point(312, 185);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(100, 25);
            this.btGravar.TabIndex = 4;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(418, 185);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(90, 25);
            this.btCancelar.TabIndex = 5;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmNFFornItemDeParaCadastro
            // 
            this.ClientSize = new System.Drawing.Size(520, 222);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btGravar);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.txtCodBarras);
            this.Controls.Add(this.lblCodBarras);
            this.Controls.Add(this.txtDesFornItem);
            this.Controls.Add(this.lblDesFornItem);
            this.Controls.Add(this.txtCodFornItem);
            this.Controls.Add(this.lblCodFornItem);
            this.Controls.Add(this.lblCPFCNPJ);
            this.Controls.Add(this.cboFornecedor);
            this.Controls.Add(this.lblFornecedor);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFFornItemDeParaCadastro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "De/Para de Item do Fornecedor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.ComboBox cboFornecedor;
        private System.Windows.Forms.Label lblCPFCNPJ;
        private System.Windows.Forms.Label lblCodFornItem;
        private zFerramentas.zCaixaTexto txtCodFornItem;
        private System.Windows.Forms.Label lblDesFornItem;
        private zFerramentas.zCaixaTexto txtDesFornItem;
        private System.Windows.Forms.Label lblCodBarras;
        private zFerramentas.zCaixaTexto txtCodBarras;
        private System.Windows.Forms.Label lblItem;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
