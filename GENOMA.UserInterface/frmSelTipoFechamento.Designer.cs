namespace GENOMA.UserInterface
{
    partial class frmSelTipoFechamento
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.Label Rotulo(string texto, int x, int y, bool negrito = false) =>
            new System.Windows.Forms.Label { Location = new System.Drawing.Point(x, y), AutoSize = true, Text = texto,
                Font = negrito ? new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold) : null };

        private static System.Windows.Forms.RadioButton Opcao(string nome, string texto, int y, int tab) =>
            new System.Windows.Forms.RadioButton { Name = nome, Text = texto, Location = new System.Drawing.Point(14, y), AutoSize = true, TabIndex = tab };

        private void InitializeComponent()
        {
            this.gpAtendimento = new System.Windows.Forms.GroupBox { Location = new System.Drawing.Point(12, 8), Size = new System.Drawing.Size(436, 84), Text = "Atendimento", Name = "gpAtendimento" };
            this.lblTipo = Rotulo("...:", 10, 20);
            this.lblNumero = Rotulo("...", 110, 20, true);
            this.lblNome = Rotulo("...", 10, 40, true);
            this.lblProdutos = Rotulo("...", 70, 60, true);
            this.lblServicos = Rotulo("...", 210, 60, true);
            this.lblTotal = Rotulo("...", 350, 60, true);
            this.gpAtendimento.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTipo, this.lblNumero, this.lblNome,
                Rotulo("Produtos:", 10, 60), this.lblProdutos, Rotulo("Serviços:", 152, 60), this.lblServicos, Rotulo("Total:", 312, 60), this.lblTotal });

            this.gpDocumento = new System.Windows.Forms.GroupBox { Location = new System.Drawing.Point(12, 98), Size = new System.Drawing.Size(436, 146), Text = "Concluir com", Name = "gpDocumento" };
            this.rbFaturamento = Opcao("rbFaturamento", "Faturamento simples (recibo)", 20, 0);
            this.rbCupom = Opcao("rbCupom", "NFC-e / Cupom fiscal (converter em DAV)", 44, 1);
            this.rbNFe = Opcao("rbNFe", "NF-e - Nota Fiscal Eletrônica (modelo 55)", 68, 2);
            this.rbNFServico = Opcao("rbNFServico", "NFS-e / Nota Fiscal de Serviços", 92, 3);
            this.rbNF = Opcao("rbNF", "Outro documento fiscal, modelo:", 116, 4);
            this.txtModelo = new zFerramentas.zCaixaTexto { Name = "txtModelo", Location = new System.Drawing.Point(220, 114), Size = new System.Drawing.Size(40, 21),
                MaxLength = 2, AceitarVazio = true, CharacterCasing = System.Windows.Forms.CharacterCasing.Upper, Text = "01", Enabled = false, TabIndex = 5 };
            this.gpDocumento.Controls.AddRange(new System.Windows.Forms.Control[] { this.rbFaturamento, this.rbCupom, this.rbNFe, this.rbNFServico, this.rbNF, this.txtModelo });

            this.gpItens = new System.Windows.Forms.GroupBox { Location = new System.Drawing.Point(12, 250), Size = new System.Drawing.Size(214, 96), Text = "Itens", Name = "gpItens" };
            this.rbProdutos = Opcao("rbProdutos", "Somente produtos", 20, 0);
            this.rbServicos = Opcao("rbServicos", "Somente serviços", 44, 1);
            this.rbTodos = Opcao("rbTodos", "Todos", 68, 2);
            this.gpItens.Controls.AddRange(new System.Windows.Forms.Control[] { this.rbProdutos, this.rbServicos, this.rbTodos });

            this.gpDestino = new System.Windows.Forms.GroupBox { Location = new System.Drawing.Point(234, 250), Size = new System.Drawing.Size(214, 96), Text = "Destino da operação", Name = "gpDestino" };
            this.cboDestino = new System.Windows.Forms.ComboBox { Name = "cboDestino", Location = new System.Drawing.Point(12, 24), Size = new System.Drawing.Size(188, 21),
                DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, TabIndex = 0 };
            this.cboDestino.Items.AddRange(new object[] { "Interna", "Interestadual", "Exterior" });
            this.gpDestino.Controls.Add(this.cboDestino);

            this.btDesfazer = new DevExpress.XtraEditors.SimpleButton { Name = "btDesfazer", Location = new System.Drawing.Point(12, 356), Size = new System.Drawing.Size(150, 25), Text = "&Desfazer faturamento", TabIndex = 10 };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Name = "btOk", Location = new System.Drawing.Point(292, 356), Size = new System.Drawing.Size(75, 25), Text = "&OK", TabIndex = 11 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Name = "btCancelar", Location = new System.Drawing.Point(373, 356), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", TabIndex = 12 };

            this.SuspendLayout();
            foreach (var rb in new[] { this.rbFaturamento, this.rbCupom, this.rbNFe, this.rbNFServico, this.rbNF })
                rb.CheckedChanged += new System.EventHandler(this.rbDocumento_CheckedChanged);
            this.btDesfazer.Click += new System.EventHandler(this.btDesfazer_Click);
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmSelTipoFechamento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 392);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.gpAtendimento, this.gpDocumento, this.gpItens, this.gpDestino, this.btDesfazer, this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.Name = "frmSelTipoFechamento";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Concluir atendimento";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox gpAtendimento;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.Label lblProdutos;
        private System.Windows.Forms.Label lblServicos;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.GroupBox gpDocumento;
        private System.Windows.Forms.RadioButton rbFaturamento;
        private System.Windows.Forms.RadioButton rbCupom;
        private System.Windows.Forms.RadioButton rbNFe;
        private System.Windows.Forms.RadioButton rbNFServico;
        private System.Windows.Forms.RadioButton rbNF;
        private zFerramentas.zCaixaTexto txtModelo;
        private System.Windows.Forms.GroupBox gpItens;
        private System.Windows.Forms.RadioButton rbProdutos;
        private System.Windows.Forms.RadioButton rbServicos;
        private System.Windows.Forms.RadioButton rbTodos;
        private System.Windows.Forms.GroupBox gpDestino;
        private System.Windows.Forms.ComboBox cboDestino;
        private DevExpress.XtraEditors.SimpleButton btDesfazer;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
