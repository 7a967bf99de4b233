/*
 * Builds one controleJalteviaAjustaValor row per row of the given grid and stacks them in
 * pnControles. Choosing the Custo NF or Base 100 radio button sets the cost basis on every row and
 * makes each row recalculate its price. Aplicar saves each row using the chosen update mode and
 * cost basis, then closes the form. If saving fails, the error message is shown and the form stays
 * open.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmJalteviaAjustarValores : Form
    {

        public frmJalteviaAjustarValores(DataGridView _dgv)
        {
            // This must run before Carregar, because pnControles is created here.
            InitializeComponent();
            dgv = _dgv;
            Carregar(_dgv);
        }

        private void Recalcular()
        {
            // Every child of pnControles must be a controleJalteviaAjustaValor, or this cast
            // throws.
            foreach (controleJalteviaAjustaValor o in pnControles.Controls)
            {
                // If rbCustoNF is unchecked, Base 100 is assumed.
                o.tipoCusto = (TipoCustoJaltevia)(rbCustoNF.Checked ? TipoCustoJaltevia.CustoNF : TipoCustoJaltevia.CustoBC);
                o.CalcularPreco();
            }
        }

        private void rbCustoNF_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking also raises CheckedChanged, so acting only on the checked button means
            // Recalcular runs once per switch.
            if (rbCustoNF.Checked)
            {
                rbCustoPreco.Text = "Atualizar o \"Custo\", \"Custo médio\" e o \"Preço de Venda\", baseado em: Custo NF";
                rbPreco.Text = "Atualizar apenas o \"Preço de Venda\", baseado em: Custo NF";
                // The two buttons sit in separate panels, so Windows Forms does not group them;
                // this line keeps them exclusive.
                rbCustoBC.Checked = false;
                Recalcular();
            }
            
        }

        private void rbCustoBC_CheckedChanged(object sender, EventArgs e)
        {
            if (rbCustoBC.Checked)
            {
                rbCustoPreco.Text = "Atualizar o \"Custo\", \"Custo médio\" e o \"Preço de Venda\", baseado em: Base 100";
                rbPreco.Text = "Atualizar apenas o \"Preço de Venda\", baseado em: Base 100";
                rbCustoNF.Checked = false;
                Recalcular();
            }
        }

        void Carregar(DataGridView _dgv)
        {
            controleJalteviaAjustaValor _lancarTitulo;
            foreach (DataGridViewRow item in _dgv.Rows)
            {
                _lancarTitulo = new controleJalteviaAjustaValor(item);
                pnControles.Controls.Add(_lancarTitulo);
                _lancarTitulo.Dock = DockStyle.Top;
                pnControles.Controls.Add(_lancarTitulo);
                // BringToFront makes each new Top-docked row dock below the earlier ones, so rows
                // appear in grid order.
                _lancarTitulo.BringToFront();
                _lancarTitulo.Show();
            }
        }

        private void frmJalteviaAjustarValores_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btAplicar_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows are saved in order; if one throws, the rows before it are already saved and
                // the rest are skipped.
                foreach (controleJalteviaAjustaValor o in pnControles.Controls)
                    o.Gravar(
                        rbPreco.Checked ? TipoGravarJaltevia.Preco : TipoGravarJaltevia.CustoPreco,
                        rbCustoBC.Checked ? TipoCustoJaltevia.CustoBC : TipoCustoJaltevia.CustoNF
                        );
                MessageBox.Show("Alterações aplicadas com sucesso!", "Alteração...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmJalteviaAjustarValores_Shown(object sender, EventArgs e)
        {
            if (pnControles.Controls.Count > 14)
            {
                // Widens the price header by the gap between the header's details column and the
                // first row's details panel. For example, widths of 471 and 454 give 85 + 17 =
                // 102.
                pnPreco.Width = 85 + (pnDetalhes.Width - ((controleJalteviaAjustaValor)pnControles.Controls[0]).pnDetalhe.Width);
            }
        }

    }
}
