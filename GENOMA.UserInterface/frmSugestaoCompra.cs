using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Sugestão de compra (ctrRelatPedidosCompras): lista os itens do fornecedor (os que ele já
    /// vendeu à empresa; todos sem fornecedor) com a quantidade sugerida até a data de projeção
    /// (BLLItens.ListaItensSugestaoCompra); a quantidade pode ser alterada e os itens com quantidade
    /// viram um pedido de compra do fornecedor, ao custo do item. O pedido gerado fica em
    /// <see cref="PedidoCompra"/>; null quando nada foi gerado.
    /// </summary>
    public partial class frmSugestaoCompra : Form
    {
        public PedidosCompras PedidoCompra { get; private set; }

        /// <summary>
        /// Starts empty, so Gerar before any Listar reports that no item has a quantity.
        /// </summary>
        private List<ItemSugestaoCompra> itens = new List<ItemSugestaoCompra>();

        public frmSugestaoCompra()
        {
            InitializeComponent();
            try
            {
                var fornecedores = new BLLPessoas().ListarFornecedores();
                // The sentinel id 0 reads as "no supplier" through IdFornecedor, and btGerar_Click
                // refuses it.
                fornecedores.Insert(0, new PessoasIdNome { Id = 0, Nome = "(TODOS)" });
                cboFornecedor.DisplayMember = "Nome";
                cboFornecedor.ValueMember = "Id";
                cboFornecedor.DataSource = fornecedores;
                dtpProjecao.Value = DateTime.Today.AddDays(30);
            }
            catch (Exception erro)
            {
                // If loading fails the form still opens, and the empty combo's null SelectedValue
                // makes IdFornecedor 0.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private long IdFornecedor => Convert.ToInt64(cboFornecedor.SelectedValue ?? 0L);

        private void btListar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Date drops the picker's time part, and the group text is trimmed and may be
                // blank.
                itens = new BLLItens().ListaItensSugestaoCompra(IdFornecedor, dtpProjecao.Value.Date, txtGrupo.Text.Trim());
                // Grid edits in the Comprar column write into the objects in itens, which
                // btGerar_Click filters.
                dgvItens.DataSource = new BindingSource { DataSource = itens };
                // For example, 120 items with 35 of them above zero show "120 itens, 35 com
                // sugestão".
                lblQtdRegistros.Text = $"{itens.Count} itens, {itens.Count(x => x.Sugestao > 0)} com sugestão";
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btGerar_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited, so its quantity is in itens before the filter
            // runs.
            dgvItens.EndEdit();
            var comprar = itens.Where(x => x.Sugestao > 0).ToList();
            // The supplier is read at click time, so it is the current selection and not
            // necessarily the one used for the last listing.
            if (IdFornecedor <= 0)
            {
                MessageBox.Show("Selecione o fornecedor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!comprar.Any())
            {
                MessageBox.Show("Nenhum item com quantidade a comprar.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                var bll = new BLLPedidosCompras();
                // The order is created first because its idPedidoCompra is needed for each item.
                // An order created before a later failure is not removed here.
                var pedido = bll.Incluir();
                pedido.idPessoa = IdFornecedor;
                bll.Alterar(pedido);
                foreach (var item in comprar)
                    bll.IncluirItem(new PedidosComprasItens { idPedidoCompra = pedido.idPedidoCompra, idItem = item.IdItem, Descricao = item.Descricao, Quantidade = item.Sugestao, CustoUnitario = item.Custo });
                // PedidoCompra is set only on success, from the stored order. On error the form
                // stays open and it keeps its previous value.
                PedidoCompra = bll.Exibir(pedido.idPedidoCompra);
                Close();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
