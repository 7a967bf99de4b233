/*
 * Lists the pre-sales opened between two chosen days and shows the items of the selected row
 * below. The grid's current row index picks the record in lista for printing, cancelling and the
 * item grid. A successful cancel reloads the list, and each action shows its own error in a
 * message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserPreVenda
{
    /// <summary>
    /// Pré-vendas abertas no período (BLLPreVendas.ListaPreVendas), com a situação, o total e os
    /// itens da escolhida; imprime (IMP_PRE_VEN) e cancela (LIM_CAR_PRE_VEN) como a tela da
    /// pré-venda faz.
    /// </summary>
    public partial class frmPreVendaListar : Form
    {
        private readonly BLLPreVendas objPV = new BLLPreVendas();
        /// <summary>
        /// Replaced on each listing; the grid rows are projections built from it in the same order,
        /// so row n is lista[n].
        /// </summary>
        private List<PreVendas> lista = new List<PreVendas>();

        public frmPreVendaListar()
        {
            InitializeComponent();
            // Both pickers open on today, so the first listing, run on Shown, covers only today's
            // openings.
            dtpInicio.Value = dtpFim.Value = DateTime.Today;
        }

        private void Listar()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // Cancellation is tested before closing, so a pre-sale with both dates set shows
                // CANCELADA; Total skips cancelled items, e.g. items of 10 and 5 with the 5
                // cancelled give 10.
                lista = objPV.ListaPreVendas(dtpInicio.Value.Date, dtpFim.Value.Date);
                // ListaPreVendas gives Fechamento and Cancelamento as default(DateTime) when empty.
                dgvPreVendas.DataSource = lista.Select(pv => new
                {
                    pv.Numero,
                    pv.Abertura,
                    pv.Nome,
                    Situacao = pv.Cancelamento > DateTime.MinValue ? "CANCELADA" : pv.Fechamento > DateTime.MinValue ? "FECHADA" : "ABERTA",
                    pv.idAtendimento,
                    Total = pv.Itens.Where(x => !x.Cancelado).Sum(x => x.Total)
                }).ToList();
                // Shows the items of whichever row is current after rebinding, or empties the item
                // grid when nothing was found.
                ExibirItens();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Null when no row is current or the index falls outside lista, which callers treat as
        /// nothing to act on.
        /// </summary>
        private PreVendas Selecionada => dgvPreVendas.CurrentRow != null && dgvPreVendas.CurrentRow.Index < lista.Count ? lista[dgvPreVendas.CurrentRow.Index] : null;

        private void ExibirItens()
        {
            dgvItens.DataSource = Selecionada?.Itens.ToList();
        }

        private void Imprimir()
        {
            // Stops with no message of its own when nothing is selected or the permission is
            // refused.
            if (Selecionada == null || !Permissao.Permitir("IMP_PRE_VEN")) return;
            try
            {
                objPV.PreVendaNaoFiscal(Selecionada.idPreVenda, Config.ModeloMiniImpressora);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Cancelar()
        {
            if (Selecionada == null || !Permissao.Permitir("LIM_CAR_PRE_VEN")) return;
            // A pre-sale already at the till (linked to a sale) is not cancelled (DALPreVendas.Cancelar).
            if (Selecionada.idAtendimento > 0)
            {
                MessageBox.Show($"Pré-venda no caixa para pagamento!\nNº {Selecionada.idAtendimento}", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The default button is No, so pressing Enter alone does not cancel.
            if (MessageBox.Show($"Confirma o cancelamento da pré-venda Nº {Selecionada.Numero}?", "Cancelando pré-venda...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            try
            {
                objPV.Cancelar(Selecionada.idPreVenda);
                // Reloads so the cancelled pre-sale shows its new situation.
                Listar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmPreVendaListar_Shown(object sender, EventArgs e) => Listar();
        private void btListar_Click(object sender, EventArgs e) => Listar();
        private void dgvPreVendas_SelectionChanged(object sender, EventArgs e) => ExibirItens();
        private void btImprimir_Click(object sender, EventArgs e) => Imprimir();
        private void btCancelar_Click(object sender, EventArgs e) => Cancelar();
        private void btSair_Click(object sender, EventArgs e) => Close();
    }
}
