using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmPCLancamentos
    {
        private System.ComponentModel.IContainer components = null;
        private GroupBox gpContas;
        private Label lblCodigo, lblTotais;
        private zFerramentas.zCaixaDatas txtData;
        private ComboBox cboRefMes, cboTipo;
        private zFerramentas.zCaixaTexto txtRefAno, txtHistorico;
        private zFerramentas.zCaixaValores txtValor;
        private DataGridView dgvItens;
        private DevExpress.XtraEditors.SimpleButton btAdicionar, btRetirar, btGravar, btExcluir, btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void Rotulo(string texto, int x, int y) => this.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 3), Text = texto });

        private DevExpress.XtraEditors.SimpleButton Botao(string texto, int x, int y, System.EventHandler clique)
        {
            var botao = new DevExpress.XtraEditors.SimpleButton { Location = new Point(x, y), Size = new Size(75, 25), Text = texto };
            botao.Click += clique;
            this.Controls.Add(botao);
            return botao;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.gpContas = new GroupBox { Name = "gpContas", Text = "Plano de contas", Location = new Point(12, 8), Size = new Size(300, 470) };
            this.Controls.Add(this.gpContas);
            Rotulo("Código:", 324, 12);
            this.lblCodigo = new Label { AutoSize = true, Font = new Font("Tahoma", 8.25F, FontStyle.Bold), Location = new Point(400, 15) };
            Rotulo("Data:", 324, 39);
            this.txtData = new zFerramentas.zCaixaDatas { Name = "txtData", AceitarEditar = true, Location = new Point(400, 39), Size = new Size(80, 21) };
            Rotulo("Referência:", 500, 39);
            this.cboRefMes = new ComboBox { Name = "cboRefMes", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(570, 39), Size = new Size(100, 21) };
            this.cboRefMes.Items.AddRange(new object[] { "JANEIRO", "FEVEREIRO", "MARÇO", "ABRIL", "MAIO", "JUNHO", "JULHO", "AGOSTO", "SETEMBRO", "OUTUBRO", "NOVEMBRO", "DEZEMBRO" });
            this.txtRefAno = new zFerramentas.zCaixaTexto { Name = "txtRefAno", Location = new Point(674, 39), Size = new Size(45, 21), MaxLength = 4 };
            Rotulo("Histórico:", 324, 66);
            this.txtHistorico = new zFerramentas.zCaixaTexto { Name = "txtHistorico", CharacterCasing = CharacterCasing.Upper, Location = new Point(400, 66), Size = new Size(319, 21) };
            Rotulo("Partida:", 324, 100);
            this.cboTipo = new ComboBox { Name = "cboTipo", DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(400, 100), Size = new Size(90, 21) };
            this.cboTipo.Items.AddRange(new object[] { "DÉBITO", "CRÉDITO" });
            Rotulo("Valor:", 500, 100);
            this.txtValor = new zFerramentas.zCaixaValores { Name = "txtValor", CasasDecimais = 2, Location = new Point(540, 100), Size = new Size(90, 21), Text = "0,00", TextAlign = HorizontalAlignment.Right };
            this.btAdicionar = Botao("Adicionar", 644, 98, this.btAdicionar_Click);
            this.dgvItens = new DataGridView { Name = "dgvItens", Location = new Point(324, 130), Size = new Size(395, 290), AllowUserToAddRows = false, AllowUserToDeleteRows = false, ReadOnly = true, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
            this.dgvItens.Columns.Add("colCodigo", "Conta");
            this.dgvItens.Columns.Add("colDescricao", "Descrição");
            this.dgvItens.Columns.Add("colPartida", "Partida");
            this.dgvItens.Columns.Add("colValor", "Valor");
            this.dgvItens.Columns.Add("colTipo", "Tipo");
            this.dgvItens.Columns["colTipo"].Visible = false;
            this.dgvItens.Columns["colDescricao"].Width = 150;
            this.dgvItens.Columns["colPartida"].Width = 70;
            this.dgvItens.Columns["colValor"].Width = 70;
            this.lblTotais = new Label { AutoSize = true, Font = new Font("Tahoma", 8.25F, FontStyle.Bold), Location = new Point(324, 426) };
            this.btRetirar = Botao("Retirar", 324, 450, this.btRetirar_Click);
            this.btGravar = Botao("Gravar", 482, 450, this.btGravar_Click);
            this.btExcluir = Botao("Excluir", 563, 450, this.btExcluir_Click);
            this.btFechar = Botao("Fechar", 644, 450, this.btFechar_Click);
            this.Controls.AddRange(new Control[] { this.lblCodigo, this.txtData, this.cboRefMes, this.txtRefAno, this.txtHistorico, this.cboTipo, this.txtValor, this.dgvItens, this.lblTotais });
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(731, 487);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPCLancamentos";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Lançamento contábil";
            this.Load += new System.EventHandler(this.frmPCLancamentos_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
