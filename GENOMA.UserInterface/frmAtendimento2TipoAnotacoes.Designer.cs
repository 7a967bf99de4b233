namespace GENOMA.UserInterface
{
    partial class frmAtendimento2TipoAnotacoes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Rotulo(string texto, int x, int y) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, y), AutoSize = true, Text = texto };

        private static System.Windows.Forms.TextBox Texto(string nome, int x, int y, int largura, int altura, int tab) =>
            new System.Windows.Forms.TextBox { Name = nome, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(largura, altura), TabIndex = tab,
                Multiline = altura > 21, ScrollBars = altura > 21 ? System.Windows.Forms.ScrollBars.Vertical : System.Windows.Forms.ScrollBars.None };

        private static DevExpress.XtraEditors.SimpleButton Botao(string nome, string texto, int x, int tab) =>
            new DevExpress.XtraEditors.SimpleButton { Name = nome, Text = texto, Location = new System.Drawing.Point(x, 398), Size = new System.Drawing.Size(75, 25), TabIndex = tab };

        private void InitializeComponent()
        {
            this.lblAtendimento = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 10), AutoSize = true, Name = "lblAtendimento",
                Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold) };
            this.cboTipo = new System.Windows.Forms.ComboBox { Name = "cboTipo", Location = new System.Drawing.Point(12, 48), Size = new System.Drawing.Size(250, 21),
                DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, TabIndex = 0 };
            this.cboClasse = new System.Windows.Forms.ComboBox { Name = "cboClasse", Location = new System.Drawing.Point(272, 48), Size = new System.Drawing.Size(250, 21),
                DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, TabIndex = 1 };
            this.txtAnotacoes = Texto("txtAnotacoes", 12, 92, 250, 110, 2);
            this.txtInfoInterna = Texto("txtInfoInterna", 272, 92, 250, 110, 3);
            this.txtInfCpl = Texto("txtInfCpl", 12, 226, 510, 50, 4);
            this.txtInfAdFisco = Texto("txtInfAdFisco", 12, 300, 510, 50, 5);
            this.dtpEntrega = new System.Windows.Forms.DateTimePicker { Name = "dtpEntrega", Location = new System.Drawing.Point(12, 370), Size = new System.Drawing.Size(180, 21),
                Format = System.Windows.Forms.DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy HH:mm", ShowCheckBox = true, Checked = false, TabIndex = 6 };
            this.btAnterior = Botao("btAnterior", "< &Anterior", 12, 7);
            this.btProximo = Botao("btProximo", "&Próximo >", 93, 8);
            this.btGravar = Botao("btGravar", "&Gravar", 366, 9);
            this.btCancelar = Botao("btCancelar", "&Cancelar", 447, 10);
            this.SuspendLayout();
            this.btAnterior.Click += new System.EventHandler(this.btAnterior_Click);
            this.btProximo.Click += new System.EventHandler(this.btProximo_Click);
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmAtendimento2TipoAnotacoes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(534, 434);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAtendimento,
                Rotulo("Tipo:", 12, 32), this.cboTipo, Rotulo("Classe:", 272, 32), this.cboClasse,
                Rotulo("Anotações:", 12, 76), this.txtAnotacoes, Rotulo("Informações internas:", 272, 76), this.txtInfoInterna,
                Rotulo("Informações complementares (documento fiscal):", 12, 210), this.txtInfCpl,
                Rotulo("Informações de interesse do fisco:", 12, 284), this.txtInfAdFisco,
                Rotulo("Entrega:", 12, 354), this.dtpEntrega,
                this.btAnterior, this.btProximo, this.btGravar, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtendimento2TipoAnotacoes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alterar tipo e anotações";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAtendimento;
        private System.Windows.Forms.ComboBox cboTipo;
        private System.Windows.Forms.ComboBox cboClasse;
        private System.Windows.Forms.TextBox txtAnotacoes;
        private System.Windows.Forms.TextBox txtInfoInterna;
        private System.Windows.Forms.TextBox txtInfCpl;
        private System.Windows.Forms.TextBox txtInfAdFisco;
        private System.Windows.Forms.DateTimePicker dtpEntrega;
        private DevExpress.XtraEditors.SimpleButton btAnterior;
        private DevExpress.XtraEditors.SimpleButton btProximo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
