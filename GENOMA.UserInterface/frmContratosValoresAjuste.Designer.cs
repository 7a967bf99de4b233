namespace GENOMA.UserInterface
{
    partial class frmContratosValoresAjuste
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

        private void InitializeComponent()
        {
            this.rbSelecionados = new System.Windows.Forms.RadioButton { Location = new System.Drawing.Point(12, 12), AutoSize = true, Name = "rbSelecionados", TabIndex = 0 };
            this.rbTodos = new System.Windows.Forms.RadioButton { Location = new System.Drawing.Point(12, 34), AutoSize = true, Name = "rbTodos", TabIndex = 1 };
            this.txtDescricao = new zFerramentas.zCaixaTexto { Location = new System.Drawing.Point(12, 80), Size = new System.Drawing.Size(316, 21), MaxLength = 50, CharacterCasing = System.Windows.Forms.CharacterCasing.Upper, Text = "REAJUSTE ANUAL", Name = "txtDescricao", TabIndex = 2 };
            this.cboOperacao = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(12, 124), Size = new System.Drawing.Size(110, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboOperacao", TabIndex = 3 };
            this.cboOperacao.Items.AddRange(new object[] { "ACRÉSCIMO", "REDUÇÃO" });
            this.txtPercentual = new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(128, 124), Size = new System.Drawing.Size(80, 21), CasasDecimais = 4, Name = "txtPercentual", TabIndex = 4 };
            this.txtData = new zFerramentas.zCaixaDatas { Location = new System.Drawing.Point(214, 124), Size = new System.Drawing.Size(114, 21), Name = "txtData", TabIndex = 5 };
            this.btAjustar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(172, 160), Size = new System.Drawing.Size(75, 25), Text = "&Reajustar", Name = "btAjustar", TabIndex = 6 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(253, 160), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 7 };
            this.SuspendLayout();
            this.btAjustar.Click += new System.EventHandler(this.btAjustar_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmContratosValoresAjuste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 196);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.rbSelecionados, this.rbTodos, Rotulo("Descrição do reajuste:", 12, 64), this.txtDescricao,
                Rotulo("Operação:", 12, 108), this.cboOperacao, Rotulo("Percentual (%):", 128, 108), this.txtPercentual, Rotulo("Data do reajuste:", 214, 108), this.txtData,
                this.btAjustar, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmContratosValoresAjuste";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reajustar valores dos contratos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton rbSelecionados;
        private System.Windows.Forms.RadioButton rbTodos;
        private zFerramentas.zCaixaTexto txtDescricao;
        private System.Windows.Forms.ComboBox cboOperacao;
        private zFerramentas.zCaixaValores txtPercentual;
        private zFerramentas.zCaixaDatas txtData;
        private DevExpress.XtraEditors.SimpleButton btAjustar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
