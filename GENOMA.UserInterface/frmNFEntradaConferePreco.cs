using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Conferência de margem e preço dos itens de uma nota recebida (ctrRelatDocFiscais): uma
    /// linha controleNFEntradaItem por item (BLLDocumentosFiscais.ListaItensMargemPreco), o preço
    /// calculado sobre o custo médio ou o custo atual, gravado só o preço ou margem e preço.
    /// </summary>
    public partial class frmNFEntradaConferePreco : Form
    {
        public frmNFEntradaConferePreco(long idDFiscal)
        {
            InitializeComponent();

            foreach (ObjNFEntradaItem item in new BLLDocumentosFiscais().ListaItensMargemPreco(idDFiscal) ?? new System.Collections.Generic.List<ObjNFEntradaItem>())
            {
                var linha = new controleNFEntradaItem(item) { Dock = DockStyle.Top };
                pnControles.Controls.Add(linha);
                // With Dock Top, bringing each new row to the front keeps the items in order.
                linha.BringToFront();
            }
        }

        private void rbCusto_CheckedChanged(object sender, EventArgs e)
        {
            if (!((RadioButton)sender).Checked) return;
            foreach (controleNFEntradaItem linha in pnControles.Controls)
            {
                linha.TipoCC = rbCustoMedio.Checked ? TipoCalculoCusto.Custo_Medio : TipoCalculoCusto.Custo_Atual;
                linha.CalcularPreco();
            }
        }

        private void btAplicar_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (controleNFEntradaItem linha in pnControles.Controls)
                    linha.Gravar(rbPreco.Checked ? TipoGravar.Preco : TipoGravar.MargemPreco);

                MessageBox.Show("Alterações aplicadas com sucesso!", "Alteração...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
