namespace GENOMA.UserInterface
{
    partial class frmPedidoCompraFechar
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
            this.lblNumero = new System.Windows.Forms.Label();
            this.txtNumero = new zFerramentas.zCaixaNumeros();
            this.lblModelo = new System.Windows.Forms.Label();
            this.txtModelo = new zFerramentas.zCaixaTexto();
            this.lblSerie = new System.Windows.Forms.Label();
            this.txtSerie = new zFerramentas.zCaixaTexto();
            this.btConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(420, 42);
            this.lblTitulo.Text = "Concluir Pedido de Compra";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFornecedor
            // 
            this.lblFornecedor.AutoSize = true;
            this.lblFornecedor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFornecedor.Location = new System.Drawing.Point(12, 52);
            this.lblFornecedor.Name = "lblFornecedor";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(12, 82);
            this.lblNumero.Text = "Nota fiscal nº:";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(100, 79);
            this.txtNumero.MaxLength = 9;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(90, 21);
            this.txtNumero.TabIndex = 0;
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(200, 82);
            this.lblModelo.Text = "Modelo:";
            // 
            // txtModelo
            // 
            this.txtModelo.Location = new System.Drawing.Point(250, 79);
            this.txtModelo.MaxLength = 2;
            this.txtModelo.Name = "txtModelo";
            this.txtModelo.Size = new System.Drawing.Size(35, 21);
            this.txtModelo.TabIndex = 1;
            this.txtModelo.Text = "55";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(295, 82);
            this.lblSerie.Text = "Série:";
            // 
            // txtSerie
            // 
            this.txtSerie.Location = new System.Drawing.Point(335, 79);
            this.txtSerie.MaxLength = 3;
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(40, 21);
            this.txtSerie.TabIndex = 2;
            this.txtSerie.Text = "1";
            // 
            // btConfirmar
            // 
            this.btConfirmar.Location = new System.Drawing.Point(214, 120);
            this.btConfirmar.Name = "btConfirmar";
            this.btConfirmar.Size = new System.Drawing.Size(100, 25);
            this.btConfirmar.TabIndex = 3;
            this.btConfirmar.Text = "C&onfirmar";
            this.btConfirmar.Click += new System.EventHandler(this.btConfirmar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(320, 120);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(90, 25);
            this.btCancelar.TabIndex = 4;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmPedidoCompraFechar
            // 
            this.ClientSize = new System.Drawing.Size(420, 155);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btConfirmar);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.txtModelo);
            this.Controls.Add(this.lblModelo);
            this.Controls.Add(this.txtNumero);
            this.Controls.Add(this.lblNumero);
            this.Controls.Add(this.lblFornecedor);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPedidoCompraFechar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Concluir Pedido de Compra";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblFornecedor;
        private System.Windows.Forms.Label lblNumero;
        private zFerramentas.zCaixaNumeros txtNumero;
        private System.Windows.Forms.Label lblModelo;
        private zFerramentas.zCaixaTexto txtModelo;
        private System.Windows.Forms.Label lblSerie;
        private zFerramentas.zCaixaTexto txtSerie;
        private DevExpress.XtraEditors.SimpleButton btConfirmar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
