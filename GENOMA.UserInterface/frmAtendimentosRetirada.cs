/*
 * Works on one atendimento at a time, whose id is kept in idAtendimento. btCarregar_Click first
 * asks BLLAtendimentos whether the id has items for this delivery type, and only then stores the
 * id and fills the grid through Carregar. btConferir_Click and btRegistrar_Click return at once
 * until an id has been loaded. Checking a code looks it up in the grid's table, has
 * VerificarRetirada approve the quantity and only then saves the check. Registering asks for
 * confirmation, then reloads the grid so it shows the new state.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Registro da entrega ou da retirada dos itens de um atendimento: os itens com esse tipo de
    /// entrega (BLLAtendimentos.RelatItensComRetirada) são conferidos pelo código de barras e a
    /// quantidade (VerificarRetirada recusa o que passa do vendido; IncluirAlterarConfItem soma a
    /// conferência) e, ao final, a entrega ou retirada é registrada em todos eles
    /// (RegistrarTipoEntrega).
    /// </summary>
    public partial class frmAtendimentosRetirada : Form
    {
        private readonly EntregaTipo tipo;
        /// <summary>
        /// Stays 0 until a load succeeds, which is why the other buttons test for a value of 0 or
        /// less.
        /// </summary>
        private long idAtendimento;

        public frmAtendimentosRetirada(EntregaTipo tipo)
        {
            InitializeComponent();
            this.tipo = tipo;
            lblTitulo.Text = Text = tipo == EntregaTipo.Entrega ? "Registro de entregas" : "Registro de retiradas";
            // Starts at 1 so that each scanned code counts as one unit unless the user types
            // another amount; btConferir_Click resets it after each check.
            txtQuantidade.Text = "1";
        }

        private void Carregar()
        {
            // btConferir_Click casts this DataSource to DataTable, so the result of
            // RelatItensComRetirada must be one.
            dgvItens.DataSource = new BLLAtendimentos().RelatItensComRetirada(tipo, idAtendimento);
        }

        private void btCarregar_Click(object sender, EventArgs e)
        {
            // Blank, non-numeric, zero or negative input is ignored without any message.
            if (!long.TryParse(txtAtendimento.Text.Trim(), out long id) || id <= 0) return;
            try
            {
                var objAtend = new BLLAtendimentos();
                if (!objAtend.ItensComRetirada(tipo, id))
                {
                    MessageBox.Show("O atendimento " + id + " não tem itens para " + (tipo == EntregaTipo.Entrega ? "entrega." : "retirada."),
                        "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Stored only after the check passes, so an id that is refused leaves the
                // previously loaded atendimento active in the grid.
                idAtendimento = id;
                Atendimentos atend = objAtend.Exibir(id);
                // If Exibir returns null or the record has no person, the label is cleared rather
                // than failing.
                lblCliente.Text = atend?.Pessoa?.Nome;
                Carregar();
                txtCodigo.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btConferir_Click(object sender, EventArgs e)
        {
            if (idAtendimento <= 0) return;
            // Compares the trimmed input with the Codigo column as text, exactly and
            // case-sensitively. If codes repeat, the first row in the view wins.
            DataRowView item = ((DataTable)dgvItens.DataSource).DefaultView.Cast<DataRowView>()
                .FirstOrDefault(r => r["Codigo"].ToString() == txtCodigo.Text.Trim());
            if (item == null)
            {
                MessageBox.Show("Item não encontrado neste atendimento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCodigo.SelectAll();
                return;
            }
            try
            {
                var objAtend = new BLLAtendimentos();
                long idItem = Convert.ToInt64(item["idItem"]);
                int idCodBarras = Convert.ToInt32(item["idCodBarras"]);
                // The check runs before anything is saved, so a refused quantity records nothing.
                if (!objAtend.VerificarRetirada(idAtendimento, idItem, idCodBarras, txtQuantidade.Valor))
                {
                    MessageBox.Show("A quantidade conferida passa da quantidade do item no atendimento.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                objAtend.IncluirAlterarConfItem(new AtendConfItens
                {
                    idAtendimento = idAtendimento,
                    idItem = idItem,
                    idCodBarras = idCodBarras,
                    Quantidade = txtQuantidade.Valor,
                    idPessoaConfere = Util.UsuarioAtual?.idPessoa ?? 0
                });
                // N3 always shows three decimals; for example, 2.5 is shown as 2.500 in the
                // current culture's number format.
                lblConferido.Text = $"Conferido: {txtQuantidade.Valor:N3} {item["Descricao"]}";
                txtCodigo.Clear();
                txtQuantidade.Text = "1";
                txtCodigo.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btRegistrar_Click(object sender, EventArgs e)
        {
            if (idAtendimento <= 0) return;
            if (MessageBox.Show("Registrar a " + (tipo == EntregaTipo.Entrega ? "entrega" : "retirada") + " dos itens do atendimento " + idAtendimento + "?",
                "Registrando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                new BLLAtendimentos().RegistrarTipoEntrega(idAtendimento, tipo);
                // Reloads so the grid reflects the registration just made.
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
