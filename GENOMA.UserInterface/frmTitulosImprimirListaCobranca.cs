using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Opções da lista de cobrança (BLLTitulos.ListaCobranca): o chamador lê as opções marcadas e
    /// Imprimir, que só fica verdadeiro pelo botão Imprimir.
    /// </summary>
    public partial class frmTitulosImprimirListaCobranca : Form
    {
        public bool Imprimir { get; private set; }
        public bool ImprimirObservacoes => chkObservacoes.Checked;
        public bool ImprimirClienteSeparado => chkClienteSeparado.Checked;
        public bool ImprimirCabecalho => chkCabecalho.Checked;
        public bool ImprimirAssinatura => chkAssinatura.Checked;
        public bool ImprimirBoletoNossoNumero => chkNossoNumero.Checked;
        public bool ImprimirTaxas => chkTaxas.Checked;
        public bool ImprimirBaixa => chkBaixa.Checked;

        public frmTitulosImprimirListaCobranca()
        {
            InitializeComponent();
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            Imprimir = true;
            this.Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
