/*
 * A row control for one entry-invoice item that shows its number, description, code, reference and
 * two costs, and keeps an editable margin and price consistent with each other. The constructor
 * fills every field from the item object. Leaving the margin box recomputes the price, and leaving
 * the price box recomputes the margin, using the cost that TipoCC selects. Gravar then saves the
 * values through BLLItens.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GENOMA.UserInterface {
    public partial class controleNFEntradaItem : UserControl {
        #region VARIAVEIS
        private bool qtdInvalida { get; set; }
        public bool QtdInvalida => qtdInvalida;
        private ObjNFEntradaItem objCNFEI { get; set; }
        /// <summary>
        /// Picks which cost both recalculations use; defaults to the average cost.
        /// </summary>
        public TipoCalculoCusto TipoCC { get; set; } = TipoCalculoCusto.Custo_Medio;
        #endregion

        #region MÉTODOS FORM
        public controleNFEntradaItem(ObjNFEntradaItem _objCNFEI) {
            InitializeComponent();
            objCNFEI = _objCNFEI;
            CarregarDados();
        }

        private void CarregarDados() {
            // Pads the item number to three digits, so 7 shows as "007".
            lblNumero.Text = objCNFEI.idDFiscalItem.ToString("000");
            lblCustoAtual.Text = objCNFEI.Custo.ToString("N4");
            lblCustoMedio.Text = objCNFEI.CustoMedio.ToString("N4");

            lblDetalhes1.Text = objCNFEI.Descricao;
            lblDetalhes2.Text = "CÓDIGO: " + objCNFEI.idItem;
            // The reference is appended only when present, giving for example "CÓDIGO: 15 - REF.:
            // X".
            if (!string.IsNullOrEmpty(objCNFEI.Referencia)) lblDetalhes2.Text += " - REF.: " + objCNFEI.Referencia; 

            txtMargem.Text = objCNFEI.MargemLucro.ToString();
            txtPreco.Text = objCNFEI.Preco.ToString();
        }
        #endregion

        #region EVENTOS
        /// <summary>
        /// Wired to several child controls, so hovering any part of the row tints the whole row;
        /// DoEvents paints the new colour right away.
        /// </summary>
        private void MouseEntrar(object sender, EventArgs e) {
            lblCustoMedio.BackColor = pbNumero.BackColor = BackColor = div1.BackColor =
            div2.BackColor = div3.BackColor = div4.BackColor = div5.BackColor = lblDetalhes1.BackColor =
                lblDetalhes2.BackColor = lblCustoAtual.BackColor = Color.FromArgb(235, 243, 251);
            System.Windows.Forms.Application.DoEvents();
        }
        private void MouseSair(object sender, EventArgs e) {
            lblCustoMedio.BackColor = pbNumero.BackColor = BackColor = div1.BackColor =
            div2.BackColor = div3.BackColor = div4.BackColor = div5.BackColor = lblDetalhes1.BackColor =
                lblDetalhes2.BackColor = lblCustoAtual.BackColor = Color.Transparent;
            System.Windows.Forms.Application.DoEvents();
        }
        private void txtMargem_Leave(object sender, EventArgs e) {
            CalcularPreco();
        }
        #endregion

        #region MÉTODOS AUXILIARES
        public void CalcularPreco() {
            // Runs only when the price box accepts editing. Example: cost 10 and ValorPercentual
            // 0.25 give 10 × 1.25 = 12.50.
            if (txtPreco.AceitarEditar) {
                if (TipoCC == TipoCalculoCusto.Custo_Medio) {
                    txtPreco.Text = (objCNFEI.CustoMedio * (1 + txtMargem.ValorPercentual)).ToString("N2");
                }
                else if (TipoCC == TipoCalculoCusto.Custo_Atual) {
                    txtPreco.Text = (objCNFEI.Custo * (1 + txtMargem.ValorPercentual)).ToString("N2");
                }
            }
        }

        private void txtPreco_Leave(object sender, EventArgs e) {
            // The inverse of CalcularPreco: price 12.50 on cost 10 gives (12.50 − 10) / 10 = 0.25,
            // shown as a percentage. A cost of zero or less skips the division and resets the
            // margin.
            if (txtMargem.AceitarEditar) {
                if (TipoCC == TipoCalculoCusto.Custo_Medio) {
                    if (objCNFEI.CustoMedio > 0) txtMargem.Text = ((txtPreco.Valor - objCNFEI.CustoMedio) / objCNFEI.CustoMedio).ToString("P2");
                    else txtMargem.Text = "0,00%";
                }
                else if (TipoCC == TipoCalculoCusto.Custo_Atual) {
                    if (objCNFEI.Custo > 0) txtMargem.Text = ((txtPreco.Valor - objCNFEI.Custo) / objCNFEI.Custo).ToString("P2");
                    else txtMargem.Text = "0,00%";
                }
            }            
        }

        public void Gravar(TipoGravar tipo) {
            BLLItens benf = new BLLItens();
            // Preco saves the price alone, MargemPreco saves price and margin, and any other value
            // saves nothing.
            if (tipo == TipoGravar.Preco) benf.AlterarPreco(objCNFEI.idItem, txtPreco.Valor);
            else if (tipo == TipoGravar.MargemPreco) benf.AlterarPrecoMargem(objCNFEI.idItem, txtPreco.Valor, txtMargem.Valor);
        }
        #endregion
    }
}
