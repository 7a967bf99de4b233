namespace GENOMA.UserInterface
{
    partial class frmNFEntradaConferePreco
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pnControles;
        private System.Windows.Forms.GroupBox gbCusto;
        private System.Windows.Forms.RadioButton rbCustoMedio;
        private System.Windows.Forms.RadioButton rbCustoAtual;
        private System.Windows.Forms.GroupBox gbGravar;
        private System.Windows.Forms.RadioButton rbMargemPreco;
        private System.Windows.Forms.RadioButton rbPreco;
        private DevExpress.XtraEditors.SimpleButton btAplicar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnControles = new System.Windows.Forms.Panel();
            this.gbCusto = new System.Windows.Forms.GroupBox();
            this.rbCustoMedio = new System.Windows.Forms.RadioButton();
            this.rbCustoAtual = new System.Windows.Forms.RadioButton();
            this.gbGravar = new System.Windows.Forms.GroupBox();
            this.rbMargemPreco = new System.Windows.Forms.RadioButton();
            this.rbPreco = new System.Windows.Forms.RadioButton();
            this.btAplicar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            //
            // pnControles
            //
            this.pnControles.AutoScroll = true;
            this.pnControles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnControles.Location = new System.Drawing.Point(12, 12);
            this.pnControles.Name = "pnControles";
            this.pnControles.Size = new System.Drawing.Size(625, 300);
            //
            // custo base do preço
            //
            this.gbCusto.Controls.Add(this.rbCustoMedio);
            this.gbCusto.Controls.Add(this.rbCustoAtual);
            this.gbCusto.Location = new System.Drawing.Point(12, 318);
            this.gbCusto.Name = "gbCusto";
            this.gbCusto.Size = new System.Drawing.Size(200, 70);
            this.gbCusto.Text = "Calcular o preço sobre";
            this.rbCustoMedio.AutoSize = true;
            this.rbCustoMedio.Checked = true;
            this.rbCustoMedio.Location = new System.Drawing.Point(10, 20);
            this.rbCustoMedio.Name = "rbCustoMedio";
            this.rbCustoMedio.Text = "Custo médio";
            this.rbCustoMedio.CheckedChanged += new System.EventHandler(this.rbCusto_CheckedChanged);
            this.rbCustoAtual.AutoSize = true;
            this.rbCustoAtual.Location = new System.Drawing.Point(10, 43);
            this.rbCustoAtual.Name = "rbCustoAtual";
            this.rbCustoAtual.Text = "Custo atual";
            this.rbCustoAtual.CheckedChanged += new System.EventHandler(this.rbCusto_CheckedChanged);
            //
            // o que gravar
            //
            this.gbGravar.Controls.Add(this.rbMargemPreco);
            this.gbGravar.Controls.Add(this.rbPreco);
            this.gbGravar.Location = new System.Drawing.Point(222, 318);
            this.gbGravar.Name = "gbGravar";
            this.gbGravar.Size = new System.Drawing.Size(250, 70);
            this.gbGravar.Text = "Gravar";
            this.rbMargemPreco.AutoSize = true;
            this.rbMargemPreco.Checked = true;
            this.rbMargemPreco.Location = new System.Drawing.Point(10, 20);
            this.rbMargemPreco.Name = "rbMargemPreco";
            this.rbMargemPreco.Text = "Margem e preço de venda";
            this.rbPreco.AutoSize = true;
            this.rbPreco.Location = new System.Drawing.Point(10, 43);
            this.rbPreco.Name = "rbPreco";
            this.rbPreco.Text = "Apenas o preço de venda";
            //
            // botões
            //
            this.btAplicar.Location = new System.Drawing.Point(481, 363);
            this.btAplicar.Name = "btAplicar";
            this.btAplicar.Size = new System.Drawing.Size(75, 25);
            this.btAplicar.Text = "&Aplicar";
            this.btAplicar.Click += new System.EventHandler(this.btAplicar_Click);
            this.btCancelar.Location = new System.Drawing.Point(562, 363);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            //
            // frmNFEntradaConferePreco
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancelar;
            this.ClientSize = new System.Drawing.Size(649, 400);
            this.Controls.Add(this.pnControles);
            this.Controls.Add(this.gbCusto);
            this.Controls.Add(this.gbGravar);
            this.Controls.Add(this.btAplicar);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNFEntradaConferePreco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Conferência de Margem e Preço";
            this.ResumeLayout(false);
        }
    }
}
