/*
 * Shows an item's stock split by production lot, in one of two modes chosen by the public
 * constructor. Given an attendance and an item, the user types how much leaves each lot, and
 * btUsar includes one attendance item per lot with a positive amount. Given an already launched
 * item, btUsar only moves that item to the selected lot. Both constructors go through a private
 * one that binds a copy of the lot table with a zeroed Retirar column, and the caller reads
 * produzir and cancelado after the form closes.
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
    /// Estoque por lote de um item fabricado pela empresa (BLLProducoes.EstoqueLotes).
    /// <para>Ao lançar o item: informa-se quanto sai de cada lote e a tela lança no atendimento
    /// um item por lote (com o idProducao), ou se escolhe produzir (produzir: quem abre lança o
    /// item sem lote). cancelado fica verdadeiro se nada for lançado.</para>
    /// <para>Para um item já lançado sem lote: escolhe-se o lote dele (BLLAtendimentos.AlterarLote).</para>
    /// </summary>
    public partial class frmAtendimento2EstoqueLote : Form
    {
        /// <summary>
        /// Set to true only by btProduzir; btUsar sets it to false.
        /// </summary>
        public bool produzir;
        /// <summary>
        /// Cleared only by btProduzir or by btUsar after its calls succeed, so closing with
        /// Cancelar, the title bar or after a failure leaves it true.
        /// </summary>
        public bool cancelado = true;

        private readonly DataTable lotes;
        private readonly Atendimentos atend;
        private readonly Itens item;
        private readonly ItensCodBarras codBarras;
        private readonly long idAtendente;
        private readonly decimal valorUnitario;
        private readonly AtendimentosItens itemLancado;

        public frmAtendimento2EstoqueLote(Atendimentos atend, Itens item, ItensCodBarras codBarras, long idAtendente, decimal valorUnitario, DataTable lotes)
            : this(lotes)
        {
            this.atend = atend;
            this.item = item;
            this.codBarras = codBarras;
            this.idAtendente = idAtendente;
            this.valorUnitario = valorUnitario;
            lblItem.Text = item.Descricao + (codBarras?.DescFator ?? string.Empty);
            lblInfo.Text = "Informe quanto sai de cada lote, ou produza o item.";
        }

        public frmAtendimento2EstoqueLote(AtendimentosItens itemLancado, DataTable lotes) : this(lotes)
        {
            this.itemLancado = itemLancado;
            lblItem.Text = $"{itemLancado.Descricao}  (quantidade {itemLancado.Quantidade:N2})";
            lblInfo.Text = "Escolha o lote do item lançado.";
            colRetirar.Visible = false;
            btProduzir.Visible = false;
            btUsar.Text = "&Usar lote";
        }

        private frmAtendimento2EstoqueLote(DataTable lotes)
        {
            InitializeComponent();
            // Working on a copy keeps the caller's table unchanged when the Retirar column is
            // added and zeroed.
            this.lotes = lotes.Copy();
            if (!this.lotes.Columns.Contains("Retirar"))
                this.lotes.Columns.Add("Retirar", typeof(decimal));
            // Every row starts at 0, so the total and the filter in btUsar read a number for rows
            // the user never edits.
            foreach (DataRow r in this.lotes.Rows) r["Retirar"] = 0m;
            dgvLotes.DataSource = this.lotes;
        }

        private void dgvLotes_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvLotes.Columns[e.ColumnIndex] != colRetirar) return;
            // Rejects text that is not a decimal, and negative values; e.Cancel keeps the cell in
            // edit until a valid value is typed.
            if (!decimal.TryParse(Convert.ToString(e.FormattedValue), out decimal valor) || valor < 0)
            {
                e.Cancel = true;
                return;
            }
            decimal disponivel = Convert.ToDecimal(dgvLotes.Rows[e.RowIndex].Cells[colQuantidade.Index].Value);
            // Example: a lot with 10.00 in stock refuses 12 with a message and accepts 10.
            if (valor > disponivel)
            {
                MessageBox.Show($"O lote tem {disponivel:N2} em estoque.", "Quantidade do lote...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Cancel = true;
            }
        }

        private void dgvLotes_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes the total from the table each time an edit ends, counting DBNull as 0;
            // typed amounts 2, 0 and 3.5 show 5.50 in N2 format.
            lblTotal.Text = "Total: " + lotes.Rows.Cast<DataRow>().Sum(r => r["Retirar"] == DBNull.Value ? 0m : Convert.ToDecimal(r["Retirar"])).ToString("N2");
        }

        private void btUsar_Click(object sender, EventArgs e)
        {
            // Commits a cell that is still in edit, so its value reaches the table before it is
            // read.
            dgvLotes.EndEdit();
            var bll = new BLLAtendimentos();
            try
            {
                if (itemLancado != null)
                {
                    // Moves the launched item to the lot whose idProducao is in the current row;
                    // with no current row it returns without closing.
                    if (dgvLotes.CurrentRow == null) return;
                    bll.AlterarLote(itemLancado.idAtendimento, itemLancado.idAtendimentoItem, Convert.ToInt64(dgvLotes.CurrentRow.Cells[colidProducao.Index].Value));
                }
                else
                {
                    // Keeps only lots with a positive Retirar; with 2, 0 and 3.5 typed, two items
                    // are included, with quantities 2 and 3.5.
                    var escolhidos = lotes.Rows.Cast<DataRow>().Where(r => r["Retirar"] != DBNull.Value && Convert.ToDecimal(r["Retirar"]) > 0).ToList();
                    if (escolhidos.Count == 0)
                    {
                        MessageBox.Show("Informe a quantidade que sai de ao menos um lote.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Each IncluirItem result replaces atend.Atualizacao before the next call. A
                    // missing barcode makes idCodBarras 1, and the lot name goes into
                    // InfoAdicional.
                    foreach (DataRow lote in escolhidos)
                        atend.Atualizacao = bll.IncluirItem(new AtendimentosItens
                        {
                            idAtendimento = atend.idAtendimento,
                            idItem = item.idItem,
                            idCodBarras = codBarras?.idCodBarras ?? 1,
                            idProducao = Convert.ToInt64(lote["idProducao"]),
                            Descricao = item.Descricao + (codBarras?.DescFator ?? string.Empty),
                            InfoAdicional = "Lote " + lote["Lote"],
                            Quantidade = Convert.ToDecimal(lote["Retirar"]),
                            ValorUnitario = valorUnitario,
                            idAtendente = idAtendente,
                            Tipo = item.Tipo,
                            Custo = item.Custo,
                            CustoMedio = item.CustoMedio
                        }, true, false, null);
                }
                produzir = false;
                cancelado = false;
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // A failure keeps the form open and leaves both flags unchanged.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btProduzir_Click(object sender, EventArgs e)
        {
            produzir = true;
            cancelado = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
