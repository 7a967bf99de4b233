/*
 * Copies one grid row's item data into labels and two value boxes, lets the margin box drive the
 * price, and saves the result per item. The constructor must call InitializeComponent before
 * CarregarDados, because the labels and boxes it fills exist only after that call. Leaving the
 * margin box recomputes the price from the cost picked by tipoCusto, and Gravar writes the price,
 * or price and cost, through BLLItens. Mouse enter and leave tint the labels and dividers as a
 * group.
 */
using GENOMA.BLL;
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class controleJalteviaAjustaValor : UserControl
    {
        public DataGridViewRow row;
        public long idItem = 0;
        private BLLDocumentosFiscais objD = new BLLDocumentosFiscais();
        public bool qtdInvalida = false;
        /// <summary>
        /// CalcularPreco reads this field, but Gravar takes its cost choice as an argument and
        /// ignores it.
        /// </summary>
        public TipoCustoJaltevia tipoCusto = TipoCustoJaltevia.CustoNF;

        #region Constructor
        public controleJalteviaAjustaValor(DataGridViewRow _row)
        {
            InitializeComponent();
            row = _row;
            CarregarDados();
        }
        private void CarregarDados()
        {
            // The cost labels keep the grid's formatted text, which CalcularPreco and Gravar later
            // parse back with Convert.ToDecimal under the current culture, so that format must
            // parse back.
            idItem = Convert.ToInt64(row.Cells["colCodGenoma"].Value);
            lblCustoNF.Text = row.Cells["colCustoJaltevia_NF"].FormattedValue.ToString();
            lblCustoBC.Text = row.Cells["colCustoJaltevia_BC"].FormattedValue.ToString();
            lblDetalhes1.Text = row.Cells["colDescricaoGenoma"].FormattedValue.ToString();
            lblDetalhes2.Text = "CÓDIGO: " + row.Cells["colCodGenoma"].FormattedValue.ToString();
            lblDetalhes2.Text += " - REF.: " + row.Cells["colCodJaltevia"].FormattedValue.ToString();
            lblDetalhes2.Text += " - Preço atual: " + row.Cells["colPrecoGenoma"].FormattedValue.ToString();
            txtMargem.Text = row.Cells["colMLucro"].FormattedValue.ToString();
            txtPreco.Text = row.Cells["colPrecoJaltevia_NF"].FormattedValue.ToString();
        }
        #endregion

        #region Eventos padrao
        private void MouseEntrar(object sender, EventArgs e)
        {
            // One chained assignment gives every part the same highlight, and DoEvents repaints it
            // at once.
            lblCustoNF.BackColor = lblCustoBC.BackColor = lblDetalhes1.BackColor = lblDetalhes2.BackColor = div2.BackColor = div3.BackColor = div4.BackColor = div5.BackColor = this.BackColor = System.Drawing.Color.FromArgb(235, 243, 251);
            Application.DoEvents();
        }
        private void MouseSair(object sender, EventArgs e)
        {
            lblCustoNF.BackColor = lblCustoBC.BackColor = lblDetalhes1.BackColor = lblDetalhes2.BackColor = div2.BackColor = div3.BackColor = div4.BackColor = div5.BackColor = this.BackColor = System.Drawing.Color.Transparent;
            Application.DoEvents();
        }
        #endregion

        #region Eventos de cálculo
        private void txtMargem_Leave(object sender, EventArgs e)
        {
            CalcularPreco();
        }
        #endregion

        #region Métodos
        public void CalcularPreco()
        {
            // With cost 100,00 and ValorPercentual 0.25, the price is 100 × 1.25 = 125,00 (N2).
            // Any other tipoCusto leaves the price unchanged.
            if (tipoCusto == TipoCustoJaltevia.CustoNF)
                txtPreco.Text = (Convert.ToDecimal(lblCustoNF.Text) * (1 + txtMargem.ValorPercentual)).ToString("N2");
            else if (tipoCusto == TipoCustoJaltevia.CustoBC)
                txtPreco.Text = (Convert.ToDecimal(lblCustoBC.Text) * (1 + txtMargem.ValorPercentual)).ToString("N2");

        }
        public void Gravar(TipoGravarJaltevia tipo, TipoCustoJaltevia custo)
        {
            var objI = new BLLItens();
            // Any other tipo saves nothing.
            if (tipo == TipoGravarJaltevia.Preco) objI.AlterarPreco(idItem, txtPreco.Valor);
            else if (tipo == TipoGravarJaltevia.CustoPreco) objI.AlterarPrecoCusto(idItem, txtPreco.Valor, (custo == TipoCustoJaltevia.CustoBC ? Convert.ToDecimal(lblCustoBC.Text) : Convert.ToDecimal(lblCustoNF.Text)));            
            
        }

        #endregion
    }
}
