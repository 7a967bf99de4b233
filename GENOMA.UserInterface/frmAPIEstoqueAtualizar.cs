/*
 * Loads the items that have a SKU into a grid, adds a Retorno column, and then sends or deletes
 * the rows the user has selected. The grid's selected rows act as the "marked" items. Marcados
 * maps each selected row back to its DataRow, so the grid must stay bound to the table that
 * Carregar loads. Items are sent one call per row, and each row keeps its own reply or error.
 * Deletion makes a single call and writes that one reply to every marked row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Atualizar Estoque API (menu Utilitários, emitentes com UsaAPIEstoque): lista os itens com SKU
    /// (BLLItens.ItensSKU) e envia à API de estoque a empresa (APIEstoque_AtualizaEmitente) e os
    /// itens marcados (APIEstoque_AtualizaProduto), ou os exclui dela (APIEstoque_ExcluirProduto);
    /// a resposta da API, ou a falha, fica na coluna Retorno de cada item.
    /// </summary>
    public partial class frmAPIEstoqueAtualizar : Form
    {
        public frmAPIEstoqueAtualizar()
        {
            InitializeComponent();
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                var dt = new BLLItens().ItensSKU();
                // Retorno is added to the loaded table because btEnviar_Click and btExcluir_Click
                // write into it. If ItensSKU already returned a column with that name, Add throws,
                // the error is shown and the grid stays empty.
                dt.Columns.Add("Retorno", typeof(string));
                dgvItens.DataSource = dt;
                lblQtdRegistros.Text = $"{dt.Rows.Count} itens";
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The cast to DataRowView holds only while DataSource is a DataTable. With no selection
        /// this gives an empty array.
        /// </summary>
        private DataRow[] Marcados => dgvItens.SelectedRows.Cast<DataGridViewRow>().Select(x => ((DataRowView)x.DataBoundItem).Row).ToArray();

        /// <summary>
        /// A database null becomes 0, so an item with no Preco is sent with price 0.
        /// </summary>
        private static decimal Decimal(object valor) => valor == DBNull.Value ? 0 : Convert.ToDecimal(valor);

        private void btEmitente_Click(object sender, EventArgs e)
        {
            try
            {
                MessageBox.Show(new BLLItens().APIEstoque_AtualizaEmitente(), "API de Estoque...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btEnviar_Click(object sender, EventArgs e)
        {
            var bll = new BLLItens();
            Cursor = Cursors.WaitCursor;
            foreach (var dr in Marcados)
            {
                // Each item has its own try, so one failed call does not stop the rest. The
                // exception message is stored in that row's Retorno.
                try
                {
                    dr["Retorno"] = bll.APIEstoque_AtualizaProduto(new zApiProduto
                    {
                        SKU = dr["SKU"].ToString(),
                        Descricao = dr["Descricao"].ToString(),
                        Referencia = dr["Referencia"].ToString(),
                        Qtde = Decimal(dr["Quantidade"]),
                        Preco = Decimal(dr["Preco"]),
                        CustoMedio = Decimal(dr["CustoMedio"]),
                        DataAtualizacao = DateTime.Now
                    });
                }
                catch (Exception erro)
                {
                    dr["Retorno"] = erro.Message;
                }
            }
            Cursor = Cursors.Default;
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            var marcados = Marcados;
            // With nothing marked, the method returns without asking for confirmation.
            if (marcados.Length == 0) return;
            if (MessageBox.Show("Confirma a exclusão dos itens marcados na API de estoque?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // All SKUs go in one call as a comma-joined list, for example "A1,B2". If the call
                // fails, only a message box is shown and Retorno is left unchanged.
                string retorno = new BLLItens().APIEstoque_ExcluirProduto(string.Join(",", marcados.Select(x => x["SKU"].ToString())));
                foreach (var dr in marcados) dr["Retorno"] = retorno;
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Because the grid uses FullRowSelect, SelectAll marks every row for the other buttons.
        /// </summary>
        private void btMarcarTodos_Click(object sender, EventArgs e) => dgvItens.SelectAll();

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
