using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmPContasContabil
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvContas;
        private DateTimePicker dtpAlteracao;
        private ComboBox cboNatureza, cboTipo;
        private zFerramentas.zCaixaTexto txtNivel, txtCodigo, txtNome, txtCodigoRef, txtCNPJ;
        private DevExpress.XtraEditors.SimpleButton btNovo, btGravar, btExcluir, btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private T Campo<T>(T controle, string rotulo, int x, int y, int largura) where T : Control
        {
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 3), Text = rotulo });
            controle.Location = new Point(x + 95, y);
            controle.Size = new Size(largura, 21);
            this.Controls.Add(controle);
            return controle;
        }

        private DevExpress.XtraEditors.SimpleButton Botao(string texto, int x, System.EventHandler clique)
        {
            var botao = new DevExpress.XtraEditors.SimpleButton { Location = new Point(x, 365), Size = new Size(75, 25), Text = texto };
            botao.Click += clique;
            this.Controls.Add(botao);
            return botao;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.dgvContas = new DataGridView { Name = "dgvContas", Location = new Point(12, 12), Size = new Size(600, 200), AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            this.dgvContas.SelectionChanged += new System.EventHandler(this.dgvContas_SelectionChanged);
            this.Controls.Add(this.dgvContas);
            this.dtpAlteracao = Campo(new DateTimePicker { Name = "dtpAlteracao", Format = DateTimePickerFormat.Short }, "Data alteração:", 12, 222, 100);
            this.cboNatureza = Campo(new ComboBox { Name = "cboNatureza", DropDownStyle = ComboBoxStyle.DropDownList }, "Natureza:", 230, 222, 270);
            this.cboTipo = Campo(new ComboBox { Name = "cboTipo", DropDownStyle = ComboBoxStyle.DropDownList }, "Tipo:", 12, 249, 120);
            this.txtNivel = Campo(new zFerramentas.zCaixaTexto { Name = "txtNivel", MaxLength = 3 }, "Nível:", 230, 249, 40);
            this.txtCodigo = Campo(new zFerramentas.zCaixaTexto { Name = "txtCodigo", MaxLength = 60 }, "Código:", 12, 276, 120);
            this.txtCodigoRef = Campo(new zFerramentas.zCaixaTexto { Name = "txtCodigoRef", AceitarVazio = true, MaxLength = 60 }, "Conta referencial:", 230, 276, 150);
            this.txtNome = Campo(new zFerramentas.zCaixaTexto { Name = "txtNome", CharacterCasing = CharacterCasing.Upper, MaxLength = 60 }, "Nome:", 12, 303, 505);
            this.txtCNPJ = Campo(new zFerramentas.zCaixaTexto { Name = "txtCNPJ", AceitarVazio = true, MaxLength = 14 }, "CNPJ estab.:", 12, 330, 120);
            this.btNovo = Botao("Novo", 294, this.btNovo_Click);
            this.btGravar = Botao("Gravar", 375, this.btGravar_Click);
            this.btExcluir = Botao("Excluir", 456, this.btExcluir_Click);
            this.btFechar = Botao("Fechar", 537, this.btFechar_Click);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(624, 402);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPContasContabil";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Contas contábeis (SPED)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
