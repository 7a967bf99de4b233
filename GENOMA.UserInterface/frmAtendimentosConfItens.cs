/*
 * Lets the user scan or type item codes against one attendance and records each confirmed quantity
 * in the business layer. Every recorded quantity and every clearing reloads the whole list from
 * RelatConfItens and recolours it, so the grid shows what RelatConfItens returns rather than sums
 * kept on screen. Falta, which is sold minus confirmed, drives the colours, the pending count, the
 * row lookup and the quantity check.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Conferência dos itens de um atendimento antes da retirada ou do faturamento: cada código de
    /// barras lido (ou o código do item) soma a quantidade conferida do item
    /// (BLLAtendimentos.IncluirAlterarConfItem), até a quantidade vendida; a lista é
    /// RelatConfItens (confAlmoxarifado deixa de fora os serviços). Cancelado fica verdadeiro se a
    /// tela fechar sem concluir.
    /// </summary>
    public partial class frmAtendimentosConfItens : Form
    {
        /// <summary>
        /// Only Concluir sets this to false; Cancelar, Esc and the close box leave it true.
        /// </summary>
        public bool Cancelado { get; private set; } = true;

        private readonly BLLAtendimentos bll = new BLLAtendimentos();
        private readonly long idAtendimento;
        private readonly bool confAlmoxarifado;
        private DataTable itens;

        public frmAtendimentosConfItens(long idAtendimento, bool confAlmoxarifado)
        {
            InitializeComponent();
            this.idAtendimento = idAtendimento;
            this.confAlmoxarifado = confAlmoxarifado;
            lblAtendimento.Text = "Atendimento nº " + idAtendimento;
            txtQuantidade.Text = "1";
            Carregar();
        }

        private void Carregar()
        {
            try
            {
                itens = bll.RelatConfItens(idAtendimento, confAlmoxarifado);
                dgvItens.DataSource = itens;
                Colorir();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Example: sold 3 and confirmed 2 gives 1 still to confirm; zero or below means the item
        /// is done.
        /// </summary>
        private static decimal Falta(DataRow r) => Convert.ToDecimal(r["Quantidade"]) - Convert.ToDecimal(r["QtdConferida"]);

        private void Colorir()
        {
            foreach (DataGridViewRow linha in dgvItens.Rows)
            {
                decimal falta = Falta(((DataRowView)linha.DataBoundItem).Row);
                linha.DefaultCellStyle.ForeColor = falta <= 0 ? Color.Green : Color.Black;
            }
            // Counts from the table rather than the grid; with no data loaded it reports zero
            // pending.
            int pendentes = itens?.Rows.Cast<DataRow>().Count(r => Falta(r) > 0) ?? 0;
            lblPendentes.Text = pendentes == 0 ? "Todos os itens conferidos." : $"{pendentes} item(ns) a conferir.";
        }

        private void Conferir()
        {
            string codigo = txtCodigo.Text.Trim();
            // An empty code returns before the fields are reset, so a typed quantity is kept.
            if (codigo.Length == 0 || itens == null) return;
            // A zero or negative quantity is read as one unit.
            decimal quantidade = txtQuantidade.Valor > 0 ? txtQuantidade.Valor : 1;
            // The lookup tries, in order, a row with this barcode that still lacks quantity, then
            // any row with that barcode, then a row whose idItem matches. Example: if the barcode
            // is on two rows, the first at 5 of 5 and the second at 0 of 3, the second row is
            // chosen. A barcode whose rows are all done still finds a row, so the check below
            // reports the excess.
            DataRow linha = itens.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r["Codigo"]) == codigo && Falta(r) > 0)
                ?? itens.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r["Codigo"]) == codigo)
                ?? itens.Rows.Cast<DataRow>().FirstOrDefault(r => Convert.ToString(r["idItem"]) == codigo);
            if (linha == null)
            {
                MessageBox.Show("O código " + codigo + " não é de um item deste atendimento.", "Item não encontrado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (quantidade > Falta(linha))
            {
                // Example: sold 3, confirmed 2 and quantity 2 is above the 1 still missing, so
                // nothing is recorded.
                MessageBox.Show($"A quantidade passa da vendida.\n\n{linha["Descricao"]}\nVendida: {Convert.ToDecimal(linha["Quantidade"]):N2}   Conferida: {Convert.ToDecimal(linha["QtdConferida"]):N2}",
                    "Quantidade conferida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                try
                {
                    // The confirming person is the current user, or 0 when no user is logged in.
                    bll.IncluirAlterarConfItem(new AtendConfItens
                    {
                        idAtendimento = idAtendimento,
                        idItem = Convert.ToInt64(linha["idItem"]),
                        idCodBarras = Convert.ToInt32(linha["idCodBarras"]),
                        Quantidade = quantidade,
                        idPessoaConfere = Util.UsuarioAtual?.idPessoa ?? 0
                    });
                    Carregar();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The fields are reset after every outcome, found or not, so the next scan starts with
            // an empty code and quantity 1.
            txtCodigo.Clear();
            txtQuantidade.Text = "1";
            txtCodigo.Focus();
        }

        private void txtCodigo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // Marks the Enter key as handled and suppresses its key press, so the text box gets no
            // character from it.
            e.Handled = e.SuppressKeyPress = true;
            Conferir();
        }

        private void btConferir_Click(object sender, EventArgs e) => Conferir();

        private void btLimpar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("A conferência deste atendimento será apagada.\nDeseja continuar?", "Limpar conferência...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                bll.ExcluirConfItem(idAtendimento);
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btConcluir_Click(object sender, EventArgs e)
        {
            // With no table loaded the question is skipped and the screen concludes at once.
            if (itens != null && itens.Rows.Cast<DataRow>().Any(r => Falta(r) > 0) &&
                MessageBox.Show("Há itens não conferidos.\nDeseja concluir mesmo assim?", "Conferência incompleta...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Cancelado = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
