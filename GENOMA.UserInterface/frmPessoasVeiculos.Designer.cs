using System.Drawing;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    partial class frmPessoasVeiculos
    {
        private System.ComponentModel.IContainer components = null;
        private zCaixaTexto txtPlaca, txtRENAVAM, txtNome, txtIE;
        private zCaixaCPFCNPJ txtCPFCNPJ;
        private zCaixaCombo cboUF, cboTipoRodado, cboTipoCarroceria, cboIEUF, cboTpProp;
        private zCaixaValores txtTara, txtCapacidadeKG, txtCapacidadeM3;
        private zCaixaCodigoNumerico txtRNTRC;
        private CheckBox chkReboque, chkNaoProprio;
        private DevExpress.XtraEditors.GroupControl gpProprietario;
        private DevExpress.XtraEditors.SimpleButton btGravar, btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static T Campo<T>(Control pai, string rotulo, T campo, int x, int y, int largura) where T : Control
        {
            pai.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 3), Text = rotulo });
            campo.Location = new Point(x + 110, y);
            campo.Size = new Size(largura, 21);
            pai.Controls.Add(campo);
            return campo;
        }

        private static zCaixaCombo Lista(params object[] itens)
        {
            var cbo = new zCaixaCombo { DropDownStyle = ComboBoxStyle.DropDownList };
            cbo.Items.AddRange(itens);
            return cbo;
        }

        private void InitializeComponent()
        {
            this.gpProprietario = new DevExpress.XtraEditors.GroupControl { Location = new Point(12, 176), Size = new Size(560, 140), Text = "Proprietário do veículo:" };
            this.txtPlaca = Campo(this, "Placa:", new zCaixaTexto { CharacterCasing = CharacterCasing.Upper, MaxLength = 7 }, 12, 12, 90);
            this.cboUF = Campo(this, "UF:", new zCaixaCombo { DropDownStyle = ComboBoxStyle.DropDownList }, 300, 12, 60);
            this.txtRENAVAM = Campo(this, "RENAVAM:", new zCaixaTexto { MaxLength = 11 }, 12, 39, 120);
            this.chkReboque = new CheckBox { AutoSize = true, Location = new Point(300, 41), Text = "Reboque" };
            this.cboTipoRodado = Campo(this, "Tipo de rodado:", Lista("Truck", "Toco", "Cavalo Mecânico", "VAN", "Utilitário", "Outros"), 12, 66, 150);
            this.cboTipoCarroceria = Campo(this, "Carroceria:", Lista("Não aplicável", "Aberta", "Fechada/Baú", "Granelera", "Porta-contêiner", "Sider"), 300, 66, 150);
            this.txtTara = Campo(this, "Tara (kg):", new zCaixaValores { CasasDecimais = 2, Text = "0,00", TextAlign = HorizontalAlignment.Right }, 12, 93, 90);
            this.txtCapacidadeKG = Campo(this, "Capacidade (kg):", new zCaixaValores { CasasDecimais = 2, Text = "0,00", TextAlign = HorizontalAlignment.Right }, 300, 93, 90);
            this.txtCapacidadeM3 = Campo(this, "Capacidade (m³):", new zCaixaValores { CasasDecimais = 2, Text = "0,00", TextAlign = HorizontalAlignment.Right }, 12, 120, 90);
            this.chkNaoProprio = new CheckBox { AutoSize = true, Location = new Point(12, 152), Text = "Veículo não pertence ao transportador" };
            this.txtCPFCNPJ = Campo(gpProprietario, "CPF/CNPJ:", new zCaixaCPFCNPJ { AceitarVazio = true }, 10, 30, 130);
            this.txtNome = Campo(gpProprietario, "Nome:", new zCaixaTexto { CharacterCasing = CharacterCasing.Upper, MaxLength = 100 }, 10, 57, 420);
            this.txtRNTRC = Campo(gpProprietario, "RNTRC:", new zCaixaCodigoNumerico { QuantDigitos = 8 }, 10, 84, 90);
            this.txtIE = Campo(gpProprietario, "Insc. Estadual:", new zCaixaTexto { MaxLength = 18 }, 290, 84, 140);
            this.cboIEUF = Campo(gpProprietario, "UF da IE:", new zCaixaCombo { DropDownStyle = ComboBoxStyle.DropDownList }, 290, 111, 60);
            this.cboTpProp = Campo(gpProprietario, "Tipo:", Lista("TAC Agregado", "TAC Independente", "Outros"), 10, 111, 150);
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(416, 328), Size = new Size(75, 23), Text = "&Gravar" };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(497, 328), Size = new Size(75, 23), Text = "&Fechar" };
            this.chkNaoProprio.CheckedChanged += new System.EventHandler(this.chkNaoProprio_CheckedChanged);
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.CancelButton = this.btFechar;
            this.ClientSize = new Size(584, 363);
            this.Controls.AddRange(new Control[] { chkReboque, chkNaoProprio, gpProprietario, btGravar, btFechar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPessoasVeiculos";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Veículo...";
        }
    }
}
