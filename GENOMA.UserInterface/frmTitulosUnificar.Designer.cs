using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmTitulosUnificar
    {
        private System.ComponentModel.IContainer components = null;
        private ListView lstTitulos;
        private ComboBox cboPessoa;
        private zFerramentas.zCaixaTexto txtDocumento, txtHistorico, txtObs;
        private zFerramentas.zCaixaDatas txtVencimento;
        private zFerramentas.zCaixaValores txtValor;
        private DevExpress.XtraEditors.SimpleButton btOk, btCancelar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private T Campo<T>(T controle, string rotulo, int x, int y, int largura) where T : Control
        {
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 3), Text = rotulo });
            controle.Location = new Point(x + 80, y);
            controle.Size = new Size(largura, 21);
            this.Controls.Add(controle);
            return controle;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lstTitulos = new ListView { Name = "lstTitulos", View = View.Details, FullRowSelect = true, GridLines = true, Location = new Point(12, 12), Size = new Size(460, 130) };
            this.lstTitulos.Columns.Add("Documento", 150);
            this.lstTitulos.Columns.Add("Vencimento", 90);
            this.lstTitulos.Columns.Add("Valor", 100, HorizontalAlignment.Right);
            this.lstTitulos.Columns.Add("Total", 100, HorizontalAlignment.Right);
            this.Controls.Add(this.lstTitulos);
            this.cboPessoa = Campo(new ComboBox { Name = "cboPessoa", DropDownStyle = ComboBoxStyle.DropDownList }, "Pessoa:", 12, 152, 380);
            this.txtDocumento = Campo(new zFerramentas.zCaixaTexto { Name = "txtDocumento", CharacterCasing = CharacterCasing.Upper, MaxLength = 20 }, "Documento:", 12, 179, 130);
            this.txtVencimento = Campo(new zFerramentas.zCaixaDatas { Name = "txtVencimento", AceitarEditar = true }, "Vencimento:", 232, 179, 80);
            this.txtHistorico = Campo(new zFerramentas.zCaixaTexto { Name = "txtHistorico", CharacterCasing = CharacterCasing.Upper, MaxLength = 100 }, "Histórico:", 12, 206, 380);
            this.txtValor = Campo(new zFerramentas.zCaixaValores { Name = "txtValor", CasasDecimais = 2, TextAlign = HorizontalAlignment.Right }, "Valor total:", 12, 233, 100);
            this.txtObs = Campo(new zFerramentas.zCaixaTexto { Name = "txtObs", AceitarVazio = true }, "Observação:", 12, 260, 380);
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Name = "btOk", Location = new Point(316, 292), Size = new Size(75, 25), Text = "Unificar" };
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Name = "btCancelar", Location = new Point(397, 292), Size = new Size(75, 25), Text = "Cancelar" };
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btCancelar);
            this.CancelButton = this.btCancelar;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(484, 329);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosUnificar";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Unificar títulos";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
