using System;
using System.Windows.Forms;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Desconto ou acréscimo sobre os produtos da venda. Confirmado, Cancelado fica false; Valor é o
    /// valor, ou a fração quando em percentual (10% = 0,10).
    /// </summary>
    public partial class frmDescAcreGeral : Form
    {
        public bool Cancelado { get; private set; } = true;
        public TipoOperacaoPDV TipoOperacao => rbAcrescimo.Checked ? TipoOperacaoPDV.Acrescimo : TipoOperacaoPDV.Desconto;
        public TipoValorPDV TipoValor => rbPercentual.Checked ? TipoValorPDV.Percentual : TipoValorPDV.Valor;
        public decimal Valor => rbPercentual.Checked ? txtValor.Valor / 100 : txtValor.Valor;

        public frmDescAcreGeral()
        {
            InitializeComponent();
            txtValor.Text = "0,00";
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            Cancelado = false;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
