namespace GENOMA.UserInterface
{
    partial class frmProducaoFechar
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
            this.lblQtdProduzida = new System.Windows.Forms.Label();
            this.txtQtdProduzida = new zFerramentas.zCaixaValores();
            this.lblQtdPerdida = new System.Windows.Forms.Label();
            this.txtQtdPerdida = new zFerramentas.zCaixaValores();
            this.lblMotivo = new System.Windows.Forms.Label();
            this.txtMotivo = new zFerramentas.zCaixaTexto();
            this.lblFabricacao = new System.Windows.Forms.Label();
            this.dtpFabricacao = new System.Windows.Forms.DateTimePicker();
            this.lblValidade = new System.Windows.Forms.Label();
            this.dtpValidade = new System.Windows.Forms.DateTimePicker();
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
            this.lblTitulo.Size = new System.Drawing.Size(460, 42);
            this.lblTitulo.Text = "Fechar Ordem de Produção";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblItem
            // 
            this.lblItem.AutoSize = true;
            this.lblItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblItem.Location = new System.Drawing.Point(12, 52);
            this.lblItem.Name = "lblItem";
            // 
            // lblQtdProduzida
            // 
            this.lblQtdProduzida.AutoSize = true;
            this.lblQtdProduzida.Location = new System.Drawing.Point(12, 81);
            this.lblQtdProduzida.Text = "Quantidade produzida:";
            // 
            // txtQtdProduzida
            // 
            this.txtQtdProduzida.CasasDecimais = 3;
            this.txtQtdProduzida.Location = new System.Drawing.Point(150, 78);
            this.txtQtdProduzida.Name = "txtQtdProduzida";
            this.txtQtdProduzida.Size = new System.Drawing.Size(90, 21);
            this.txtQtdProduzida.TabIndex = 0;
            // 
            // lblQtdPerdida
            // 
            this.lblQtdPerdida.AutoSize = true;
            this.lblQtdPerdida.Location = new System.Drawing.Point(12, 108);
            this.lblQtdPerdida.Text = "Quantidade perdida:";
            // 
            // txtQtdPerdida
            // 
            this.txtQtdPerdida.CasasDecimais = 3;
            this.txtQtdPerdida.Location = new System.Drawing.Point(150, 105);
            this.txtQtdPerdida.Name = "txtQtdPerdida";
            this.txtQtdPerdida.Size = new System.Drawing.Size(90, 21);
            this.txtQtdPerdida.TabIndex = 1;
            // 
            // lblMotivo
            // 
            this.lblMotivo.AutoSize = true;
            this.lblMotivo.Location = new System.Drawing.Point(12, 135);
            this.lblMotivo.Text = "Motivo da perda:";
            // 
            // txtMotivo
            // 
            this.txtMotivo.AceitarVazio = true;
            this.txtMotivo.Location = new System.Drawing.Point(150, 132);
            this.txtMotivo.Name = "txtMotivo";
            this.txtMotivo.Size = new System.Drawing.Size(296, 21);
            this.txtMotivo.TabIndex = 2;
            // 
            // lblFabricacao
            // 
            this.lblFabricacao.AutoSize = true;
            this.lblFabricacao.Location = new System.Drawing.Point(12, 162);
            this.lblFabricacao.Text = "Fabricação:";
            // 
            // dtpFabricacao
            // 
            this.dtpFabricacao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFabricacao.Location = new System.Drawing.Point(150, 159);
            this.dtpFabricacao.Name = "dtpFabricacao";
            this.dtpFabricacao.Size = new System.Drawing.Size(110, 21);
            this.dtpFabricacao.TabIndex = 3;
            // 
            // lblValidade
            // 
            this.lblValidade.AutoSize = true;
            this.lblValidade.Location = new System.Drawing.Point(12, 189);
            this.lblValidade.Text = "Validade:";
            // 
            // dtpValidade
            // 
            this.dtpValidade.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpValidade.Location = new System.Drawing.Point(150, 186);
            this.dtpValidade.Name = "dtpValidade";
            this.dtpValidade.ShowCheckBox = true;
            this.dtpValidade.Size = new System.Drawing.Size(130, 21);
            this.dtpValidade.TabIndex = 4;
            // 
            // btConfirmar
            // 
            this.btConfirmar.Location = new System.Drawing.Point(254, 222);
            this.btConfirmar.Name = "btConfirmar";
            this.btConfirmar.Size = new System.Drawing.Size(100, 25);
            this.btConfirmar.TabIndex = 5;
            this.btConfirmar.Text = "C&onfirmar";
            this.btConfirmar.Click += new System.EventHandler(this.btConfirmar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(360, 222);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(90, 25);
            this.btCancelar.TabIndex = 6;
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmProducaoFechar
            // 
            this.ClientSize = new System.Drawing.Size(460, 258);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btConfirmar);
            this.Controls.Add(this.dtpValidade);
            this.Controls.Add(this.lblValidade);
            this.Controls.Add(this.dtpFabricacao);
            this.Controls.Add(this.lblFabricacao);
            this.Controls.Add(this.txtMotivo);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.txtQtdPerdida);
            this.Controls.Add(this.lblQtdPerdida);
            this.Controls.Add(this.txtQtdProduzida);
            this.Controls.Add(this.lblQtdProduzida);
            this.Controls.Add(this.lblItem);
            this.Controls.Add(this.lblTitulo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProducaoFechar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fechar Ordem de Produção";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label lblQtdProduzida;
        private zFerramentas.zCaixaValores txtQtdProduzida;
        private System.Windows.Forms.Label lblQtdPerdida;
        private zFerramentas.zCaixaValores txtQtdPerdida;
        private System.Windows.Forms.Label lblMotivo;
        private zFerramentas.zCaixaTexto txtMotivo;
        private System.Windows.Forms.Label lblFabricacao;
        private System.Windows.Forms.DateTimePicker dtpFabricacao;
        private System.Windows.Forms.Label lblValidade;
        private System.Windows.Forms.DateTimePicker dtpValidade;
        private DevExpress.XtraEditors.SimpleButton btConfirmar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
