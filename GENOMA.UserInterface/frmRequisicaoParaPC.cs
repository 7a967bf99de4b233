/*
 * Turns the chosen lines of a purchase requisition into one purchase order. The constructor loads
 * the requisition, presets the supplier and delivery date from it, and binds its pending lines to
 * the grid through the itens table, which gains a Selecionar flag. Grid edits recompute the totals
 * through CalcularTotal. btGerar_Click validates the input, then Gerar creates the order, adds
 * each selected line and links it back to the requisition, leaving the result in pedido before the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Conclusão de uma requisição de compra (ctrRelatRequisicoes): os itens da requisição ainda sem
    /// pedido (BLLRequisicaoItens.RelatParaPC), já marcados, tornam-se um pedido de compra do
    /// fornecedor escolhido (BLLPedidosCompras), com o custo unitário informado; cada item da
    /// requisição fica ligado ao item do pedido, e a requisição se fecha quando todos estão ligados.
    /// O pedido criado fica em <see cref="pedido"/>; null quando nada foi gerado.
    /// </summary>
    public partial class frmRequisicaoParaPC : Form
    {
        public PedidosCompras pedido;

        private readonly Requisicao requisicao;
        /// <summary>
        /// Grid data source: edits in the grid land in these rows, and Gerar reads them from here.
        /// </summary>
        private DataTable itens;

        public frmRequisicaoParaPC(long idRequisicao)
        {
            InitializeComponent();
            try
            {
                requisicao = new BLLRequisicao().Exibir(idRequisicao);
                lblTitulo.Text = $"Requisição {idRequisicao} para Pedido de Compra";

                cboFornecedor.DisplayMember = "Nome";
                cboFornecedor.ValueMember = "Id";
                cboFornecedor.DataSource = new BLLPessoas().ListarFornecedores(requisicao.idFornecedor ?? 0);
                // Clears the first-item selection that binding makes, so no supplier is chosen
                // unless the requisition names one. btGerar_Click then refuses to continue.
                cboFornecedor.SelectedIndex = -1;
                if (requisicao.idFornecedor.HasValue) cboFornecedor.SelectedValue = requisicao.idFornecedor.Value;
                dtpEntrega.Checked = requisicao.PrevEntrega.HasValue;
                if (requisicao.PrevEntrega.HasValue) dtpEntrega.Value = requisicao.PrevEntrega.Value;

                itens = new BLLRequisicaoItens().RelatParaPC(idRequisicao);
                itens.Columns.Add("Selecionar", typeof(bool));
                // A row starts ticked when the query's Sel column is 1. Every row gets a value
                // here, so the cast in Selecionados never meets DBNull.
                foreach (DataRow dr in itens.Rows) dr["Selecionar"] = Convert.ToInt32(dr["Sel"]) == 1;
                dgvItens.DataSource = itens;
                CalcularTotal();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private IEnumerable<DataRow> Selecionados => itens.Rows.Cast<DataRow>().Where(x => (bool)x["Selecionar"]);

        /// <summary>
        /// Every row's total is recomputed, ticked or not, but only ticked rows are summed. For
        /// example, 2.5 × 4.00 gives 10.00 in the row, and it counts toward the label only while
        /// that row is ticked.
        /// </summary>
        private void CalcularTotal()
        {
            foreach (DataRow dr in itens.Rows)
                dr["ValorTotal"] = Convert.ToDecimal(dr["Quantidade"]) * Convert.ToDecimal(dr["ValorUnitario"]);
            lblTotal.Text = $"Total do pedido: {Selecionados.Sum(x => Convert.ToDecimal(x["ValorTotal"])):N2}";
        }

        private void dgvItens_CellEndEdit(object sender, DataGridViewCellEventArgs e) => CalcularTotal();

        private void dgvItens_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Pushes a checkbox click into the bound row at once, instead of waiting for the cell
            // to lose focus.
            if (dgvItens.IsCurrentCellDirty && dgvItens.CurrentCell is DataGridViewCheckBoxCell)
                dgvItens.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        private void btGerar_Click(object sender, EventArgs e)
        {
            // Commits a value still being typed, so the rows read below are current.
            dgvItens.EndEdit();
            if (cboFornecedor.SelectedValue == null)
            {
                MessageBox.Show("Selecione o fornecedor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            var selecionados = Selecionados.ToList();
            if (!selecionados.Any())
            {
                MessageBox.Show("Selecione ao menos um item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                pedido = Gerar(selecionados);
                // Reached only on success. On an exception the form stays open and pedido keeps
                // its previous value.
                Close();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates the order for the chosen supplier with the selected lines and links each
        /// requisition line to its order line.
        /// </summary>
        private PedidosCompras Gerar(List<DataRow> selecionados)
        {
            var bllPedido = new BLLPedidosCompras();
            var novo = bllPedido.Incluir();
            novo.idPessoa = Convert.ToInt64(cboFornecedor.SelectedValue);
            // An unchecked picker means no delivery date, and .Date drops the time part.
            novo.DataEntrega = dtpEntrega.Checked ? dtpEntrega.Value.Date : (DateTime?)null;
            bllPedido.Alterar(novo);

            foreach (var dr in selecionados)
            {
                var item = new PedidosComprasItens
                {
                    idPedidoCompra = novo.idPedidoCompra,
                    idItem = Convert.ToInt64(dr["idItem"]),
                    Descricao = dr["Descricao"].ToString(),
                    Referencia = dr["Referencia"].ToString(),
                    Quantidade = Convert.ToDecimal(dr["Quantidade"]),
                    CustoUnitario = Convert.ToDecimal(dr["ValorUnitario"])
                };
                bllPedido.IncluirItem(item);
                // Runs after IncluirItem, so the requisition line is linked to an item already
                // added to the order.
                new BLLRequisicaoItens().Alterar(requisicao.idRequisicao, item);
            }

            // Returns the order as re-read after all its items were added.
            return bllPedido.Exibir(novo.idPedidoCompra);
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
