/*
 * Shows one sold item as a row on a return screen. The constructor takes the sale line, loads its
 * item record and fills the labels. Each edit of the quantity box, and leaving it, re-checks the
 * typed amount against what is still returnable, then sets the public qtdInvalida flag and colors
 * the box red or yellow. The hover handlers tint the whole row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class ctrAtendimentoDevolucaoItem : UserControl
    {
        public GENOMA.Modelos.AtendimentosItens atendItem;
        private BLL.BLLItens objI = new BLL.BLLItens();
        private GENOMA.Modelos.Itens item;
        /// <summary>
        /// Set by VerificarValor and true while the typed quantity exceeds what remains to be
        /// returned.
        /// </summary>
        public bool qtdInvalida = false;

        public ctrAtendimentoDevolucaoItem(GENOMA.Modelos.AtendimentosItens _atendItem)
        {
            InitializeComponent();
            atendItem = _atendItem;
            // Must run before CarregarDados, which reads item.Referencia.
            item = objI.Exibir(atendItem.idItem, atendItem.idCodBarras);

            CarregarDados();
        }

        private void CarregarDados()
        {
            // Items that can't be split allow only whole units in the quantity box.
            if (!atendItem.Item.ItemCodBarra.Fracao)
                txtQtdDevolver.CasasDecimais = 0;

            lblNumero.Text = atendItem.idAtendimentoItem.ToString("00");
            lblQtdJaDevolvida.Text = atendItem.QtdDevolvida.ToString("N3");
            lblQtdVendida.Text = atendItem.Quantidade.ToString("N3");
            lblValorUnitario.Text = atendItem.ValorUnitarioReal.ToString("N2");
            lblDetalhes1.Text = atendItem.Descricao;
            lblDetalhes2.Text = "CÓDIGO: " + atendItem.idItem.ToString();
            // The reference is appended only when present, giving e.g. "CÓDIGO: 15 - REF.: ABC".
            if (!String.IsNullOrEmpty(item.Referencia))
                lblDetalhes2.Text += " - REF.: " + item.Referencia;
        }

        private void MouseEntrar(object sender, EventArgs e)
        {
            this.BackColor = div1.BackColor = div2.BackColor = div3.BackColor = div4.BackColor = lblDetalhes1.BackColor = lblDetalhes2.BackColor = lblQtdJaDevolvida.BackColor = lblQtdVendida.BackColor = lblValorUnitario.BackColor = pbNumero.BackColor = Color.FromArgb(235, 243, 251);
            // Processes pending messages so the tint is painted at once.
            Application.DoEvents();
        }
        private void MouseSair(object sender, EventArgs e)
        {
            this.BackColor = div1.BackColor = div2.BackColor = div3.BackColor = div4.BackColor = lblDetalhes1.BackColor = lblDetalhes2.BackColor = lblQtdJaDevolvida.BackColor = lblQtdVendida.BackColor = lblValorUnitario.BackColor = pbNumero.BackColor = Color.Transparent;
            Application.DoEvents();
        }

        private void VerificarValor()
        {

            // Example: sold 5, already returned 2, so the limit is 3; typing 3 is valid, 3,5 is
            // not.
            if (txtQtdDevolver.Valor > (atendItem.Quantidade - atendItem.QtdDevolvida))
            {
                qtdInvalida = true;
                // All of the box's state colors are set so the red persists through focus, hover
                // and leave.
                pnUtilizar.BackColor = txtQtdDevolver.BackColor = txtQtdDevolver.BackColorAoEntrar = txtQtdDevolver.BackColorAoPassarMouse = txtQtdDevolver.BackColorAoSair = Color.FromArgb(255, 150, 150);
            }
            else
            {
                qtdInvalida = false;
                pnUtilizar.BackColor = txtQtdDevolver.BackColor = txtQtdDevolver.BackColorAoEntrar = txtQtdDevolver.BackColorAoPassarMouse = txtQtdDevolver.BackColorAoSair = Color.FromArgb(255, 255, 192);
            }
        }

        private void txtUtilizar_Leave(object sender, EventArgs e)
        {
            VerificarValor();
        }

        private void txtUtilizar_TextChanged(object sender, EventArgs e)
        {
            VerificarValor();
        }

    }
}
