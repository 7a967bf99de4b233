namespace GENOMA.UserInterface
{
    partial class frmNCMIncluir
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
            this.lblNCM = new System.Windows.Forms.Label();
            this.txtNCM = new System.Windows.Forms.TextBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.lblCapitulo = new System.Windows.Forms.Label();
            this.txtCapitulo = new System.Windows.Forms.TextBox();
            this.lblAliqNac = new System.Windows.Forms.Label();
            this.txtAliqNac = new System.Windows.Forms.TextBox();
            this.lblAliqImp = new System.Windows.Forms.Label();
            this.txtAliqImp = new System.Windows.Forms.TextBox();
            this.lblVencimento = new System.Windows.Forms.Label();
            this.dtpVencimento = new System.Windows.Forms.DateTimePicker();
            this.lblChave = new System.Windows.Forms.Label();
            this.txtChave = new System.Windows.Forms.TextBox();
            this.lblVersao = new System.Windows.Forms.Label();
            this.txtVersao = new System.Windows.Forms.TextBox();
            this.lblFonte = new System.Windows.Forms.Label();
            this.txtFonte = new System.Windows.Forms.TextBox();
            this.chkNBS = new System.Windows.Forms.CheckBox();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblNCM
            // 
            this.lblNCM.AutoSize = true;
            this.lblNCM.Location = new System.Drawing.Point(12, 15);
            this.lblNCM.Name = "lblNCM";
            this.lblNCM.Text = "Código NCM/NBS:";
            // 
            // txtNCM
            // 
            this.txtNCM.Location = new System.Drawing.Point(140, 12);
            this.txtNCM.Name = "txtNCM";
            this.txtNCM.Size = new System.Drawing.Size(120, 21);
            this.txtNCM.TabIndex = 0;
            // 
            // lblDescricao
            // 
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(12, 42);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição:";
            // 
            // txtDescricao
            // 
            this.txtDescricao.Location = new System.Drawing.Point(140, 39);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(300, 21);
            this.txtDescricao.TabIndex = 1;
            // 
            // lblCapitulo
            // 
            this.lblCapitulo.AutoSize = true;
            this.lblCapitulo.Location = new System.Drawing.Point(12, 69);
            this.lblCapitulo.Name = "lblCapitulo";
            this.lblCapitulo.Text = "Capítulo:";
            // 
            // txtCapitulo
            // 
            this.txtCapitulo.Location = new System.Drawing.Point(140, 66);
            this.txtCapitulo.Name = "txtCapitulo";
            this.txtCapitulo.Size = new System.Drawing.Size(120, 21);
            this.txtCapitulo.TabIndex = 2;
            // 
            // lblAliqNac
            // 
            this.lblAliqNac.AutoSize = true;
            this.lblAliqNac.Location = new System.Drawing.Point(12, 96);
            this.lblAliqNac.Name = "lblAliqNac";
            this.lblAliqNac.Text = "Alíq. Nacional (%):";
            // 
            // txtAliqNac
            // 
            this.txtAliqNac.Location = new System.Drawing.Point(140, 93);
            this.txtAliqNac.Name = "txtAliqNac";
            this.txtAliqNac.Size = new System.Drawing.Size(120, 21);
            this.txtAliqNac.TabIndex = 3;
            // 
            // lblAliqImp
            // 
            this.lblAliqImp.AutoSize = true;
            this.lblAliqImp.Location = new System.Drawing.Point(12, 123);
            this.lblAliqImp.Name = "lblAliqImp";
            this.lblAliqImp.Text = "Alíq. Importados (%):";
            // 
            // txtAliqImp
            // 
            this.txtAliqImp.Location = new System.Drawing.Point(140, 120);
            this.txtAliqImp.Name = "txtAliqImp";
            this.txtAliqImp.Size = new System.Drawing.Size(120, 21);
            this.txtAliqImp.TabIndex = 4;
            // 
            // lblVencimento
            // 
            this.lblVencimento.AutoSize = true;
            this.lblVencimento.Location = new System.Drawing.Point(12, 150);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Text = "Vencimento:";
            // 
            // dtpVencimento
            // 
            this.dtpVencimento.Location = new System.Drawing.Point(140, 147);
            this.dtpVencimento.Name = "dtpVencimento";
            this.dtpVencimento.Size = new System.Drawing.Size(120, 21);
            this.dtpVencimento.TabIndex = 5;
            this.dtpVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // lblChave
            // 
            this.lblChave.AutoSize = true;
            this.lblChave.Location = new System.Drawing.Point(12, 177);
            this.lblChave.Name = "lblChave";
            this.lblChave.Text = "Chave:";
            // 
            // txtChave
            // 
            this.txtChave.Location = new System.Drawing.Point(140, 174);
            this.txtChave.Name = "txtChave";
            this.txtChave.Size = new System.Drawing.Size(120, 21);
            this.txtChave.TabIndex = 6;
            // 
            // lblVersao
            // 
            this.lblVersao.AutoSize = true;
            this.lblVersao.Location = new System.Drawing.Point(12, 204);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Text = "Versão:";
            // 
            // txtVersao
            // 
            this.txtVersao.Location = new System.Drawing.Point(140, 201);
            this.txtVersao.Name = "txtVersao";
            this.txtVersao.Size = new System.Drawing.Size(120, 21);
            this.txtVersao.TabIndex = 7;
            // 
            // lblFonte
            // 
            this.lblFonte.AutoSize = true;
            this.lblFonte.Location = new System.Drawing.Point(12, 231);
            this.lblFonte.Name = "lblFonte";
            this.lblFonte.Text = "Fonte:";
            // 
            // txtFonte
            // 
            this.txtFonte.Location = new System.Drawing.Point(140, 228);
            this.txtFonte.Name = "txtFonte";
            this.txtFonte.Size = new System.Drawing.Size(120, 21);
            this.txtFonte.TabIndex = 8;
            // 
            // chkNBS
            // 
            this.chkNBS.AutoSize = true;
            this.chkNBS.Location = new System.Drawing.Point(270, 14);
            this.chkNBS.Name = "chkNBS";
            this.chkNBS.Text = "NBS (serviço)";
            // 
            // btGravar
            // 
            this.btGravar.Location = new System.Drawing.Point(284, 261);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 25);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(365, 261);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 25);
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmNCMIncluir
            // 
            this.AcceptButton = this.btGravar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 297);
            this.Controls.Add(this.lblNCM);
            this.Controls.Add(this.txtNCM);
            this.Controls.Add(this.lblDescricao);
            this.Controls.Add(this.txtDescricao);
            this.Controls.Add(this.lblCapitulo);
            this.Controls.Add(this.txtCapitulo);
            this.Controls.Add(this.lblAliqNac);
            this.Controls.Add(this.txtAliqNac);
            this.Controls.Add(this.lblAliqImp);
            this.Controls.Add(this.txtAliqImp);
            this.Controls.Add(this.lblVencimento);
            this.Controls.Add(this.dtpVencimento);
            this.Controls.Add(this.lblChave);
            this.Controls.Add(this.txtChave);
            this.Controls.Add(this.lblVersao);
            this.Controls.Add(this.txtVersao);
            this.Controls.Add(this.lblFonte);
            this.Controls.Add(this.txtFonte);
            this.Controls.Add(this.chkNBS);
            this.Controls.Add(this.btGravar);
            this.Controls.Add(this.btCancelar);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNCMIncluir";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tabela NCM/NBS";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblNCM;
        private System.Windows.Forms.TextBox txtNCM;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.Label lblCapitulo;
        private System.Windows.Forms.TextBox txtCapitulo;
        private System.Windows.Forms.Label lblAliqNac;
        private System.Windows.Forms.TextBox txtAliqNac;
        private System.Windows.Forms.Label lblAliqImp;
        private System.Windows.Forms.TextBox txtAliqImp;
        private System.Windows.Forms.Label lblVencimento;
        private System.Windows.Forms.DateTimePicker dtpVencimento;
        private System.Windows.Forms.Label lblChave;
        private System.Windows.Forms.TextBox txtChave;
        private System.Windows.Forms.Label lblVersao;
        private System.Windows.Forms.TextBox txtVersao;
        private System.Windows.Forms.Label lblFonte;
        private System.Windows.Forms.TextBox txtFonte;
        private System.Windows.Forms.CheckBox chkNBS;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
