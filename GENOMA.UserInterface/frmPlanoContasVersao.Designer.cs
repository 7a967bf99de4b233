using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmPlanoContasVersao
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvVersoes;
        private zFerramentas.zCaixaTexto txtDescricao, txtMascara;
        private CheckBox chkDataInicial, chkDataFinal;
        private DateTimePicker dtpDataInicial, dtpDataFinal;
        private DevExpress.XtraEditors.SimpleButton btNovo, btGravar, btExcluir, btContas, btFechar, btUsar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private DevExpress.XtraEditors.SimpleButton Botao(string texto, int x, System.EventHandler clique)
        {
            var botao = new DevExpress.XtraEditors.SimpleButton { Location = new Point(x, 300), Size = new Size(80, 25), Text = texto };
            botao.Click += clique;
            this.Controls.Add(botao);
            return botao;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.dgvVersoes = new DataGridView { Name = "dgvVersoes", Location = new Point(12, 12), Size = new Size(460, 180), AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            this.dgvVersoes.SelectionChanged += new System.EventHandler(this.dgvVersoes_SelectionChanged);
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 207), Text = "Descrição:" });
            this.txtDescricao = new zFerramentas.zCaixaTexto { Name = "txtDescricao", CharacterCasing = CharacterCasing.Upper, Location = new Point(100, 204), Size = new Size(372, 21), MaxLength = 50 };
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(12, 234), Text = "Máscara:" });
            this.txtMascara = new zFerramentas.zCaixaTexto { Name = "txtMascara", Location = new Point(100, 231), Size = new Size(200, 21), MaxLength = 30 };
            this.chkDataInicial = new CheckBox { Name = "chkDataInicial", AutoSize = true, Location = new Point(12, 262), Text = "Início:" };
            this.dtpDataInicial = new DateTimePicker { Name = "dtpDataInicial", Format = DateTimePickerFormat.Short, Location = new Point(100, 258), Size = new Size(100, 21) };
            this.chkDataFinal = new CheckBox { Name = "chkDataFinal", AutoSize = true, Location = new Point(240, 262), Text = "Fim:" };
            this.dtpDataFinal = new DateTimePicker { Name = "dtpDataFinal", Format = DateTimePickerFormat.Short, Location = new Point(300, 258), Size = new Size(100, 21) };
            this.Controls.AddRange(new Control[] { this.dgvVersoes, this.txtDescricao, this.txtMascara, this.chkDataInicial, this.dtpDataInicial, this.chkDataFinal, this.dtpDataFinal });
            this.btContas = Botao("Contas...", 12, this.btContas_Click);
            this.btNovo = Botao("Novo", 140, this.btNovo_Click);
            this.btGravar = Botao("Gravar", 224, this.btGravar_Click);
            this.btExcluir = Botao("Excluir", 308, this.btExcluir_Click);
            this.btFechar = Botao("Fechar", 392, this.btFechar_Click);
            this.btUsar = Botao("Usar versão", 392, this.btUsar_Click);
            this.btUsar.Location = new Point(392, 229);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 337);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPlanoContasVersao";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Versões do plano de contas";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
