/*
 * Holds the full list of brands read from BLLCartoes and shows a filtered copy of it in the grid;
 * typing in the search box refilters that in-memory list without calling the business layer again.
 * The bandeira field decides whether Gravar inserts or updates: Novo clears it, and Alterar
 * fetches the selected brand by id and fills the fields from it. After a successful save or delete
 * the list is reloaded and the form goes back to new-entry mode, so the grid and the fields stay
 * in step. Any exception is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Bandeiras de cartões (menu Cadastros, "Bandeiras de Cartões"): lista as bandeiras, localiza,
    /// inclui, altera e exclui pelo BLLCartoes; o código é o da bandeira no documento fiscal (tBand).
    /// Uma bandeira com cartão vinculado não se exclui.
    /// </summary>
    public partial class frmCartoesBandeiras : Form
    {
        /// <summary>A bandeira em alteração; null quando os campos são de uma nova.</summary>
        CartoesBandeiras bandeira;
        /// <summary>
        /// Full unfiltered list; Localizar only reads it, and only Carregar replaces it.
        /// </summary>
        List<CartoesBandeiras> bandeiras = new List<CartoesBandeiras>();

        public frmCartoesBandeiras()
        {
            // Must run before Carregar, since Localizar needs the grid and the search box to
            // exist; Novo comes last so the form opens ready for a new brand.
            InitializeComponent();
            Carregar();
            Novo();
        }

        private void Carregar()
        {
            try
            {
                // The list is null when there is no brand.
                bandeiras = new BLLCartoes().RelatBandeiras() ?? new List<CartoesBandeiras>();
                Localizar();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Localizar()
        {
            // ToList turns the filter result into a list before binding; the label then counts
            // grid rows, which equal the filtered count because users cannot add rows.
            dgvBandeiras.DataSource = Filtrar.DataList(bandeiras, txtLocalizar.Text).ToList();
            // For example, 1 row gives "1 registro encontrado." and 0 rows give "0 registros
            // encontrados."
            lblQtdRegistros.Text = dgvBandeiras.Rows.Count == 1 ? "1 registro encontrado." : dgvBandeiras.Rows.Count + " registros encontrados.";
        }

        private void Novo()
        {
            bandeira = null;
            txtDescricao.Text = txtOpc.Text = string.Empty;
            gpDados.Text = "Nova bandeira";
            txtDescricao.Focus();
        }

        private void Alterar()
        {
            if (dgvBandeiras.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma bandeira para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // Reads the id from the selected row and fetches the brand again, so the fields
                // show what the business layer returns rather than the grid's copy.
                bandeira = new BLLCartoes().ExibirBandeira(Convert.ToInt32(dgvBandeiras.CurrentRow.Cells["colidBandeira"].Value));
                txtDescricao.Text = bandeira.Descricao;
                // Pads to two digits, e.g. 3 becomes "03", matching the grid column's "00" format.
                txtOpc.Text = bandeira.Opc.ToString("00");
                gpDados.Text = "Alterando a bandeira " + bandeira.idBandeira;
                txtDescricao.Focus();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // A new brand goes out with id 0; an edited one keeps the id of the brand loaded
                // by Alterar.
                CartoesBandeiras b = new CartoesBandeiras { idBandeira = bandeira?.idBandeira ?? 0, Descricao = txtDescricao.Text.Trim(), Opc = txtOpc.Valor16 };
                if (bandeira == null)
                    new BLLCartoes().IncluirBandeira(b);
                else
                    new BLLCartoes().AlterarBandeira(b);
                Carregar();
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (dgvBandeiras.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma bandeira para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Any answer but Yes stops here, before the business layer is called.
            if (MessageBox.Show("Deseja realmente excluir a bandeira selecionada?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Deletes the row selected in the grid, which may differ from the brand being
                // edited in the fields.
                new BLLCartoes().ExcluirBandeira(Convert.ToInt32(dgvBandeiras.CurrentRow.Cells["colidBandeira"].Value));
                Carregar();
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btAlterar_Click(object sender, EventArgs e) => Alterar();

        private void dgvBandeiras_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the header is double-clicked, which is ignored.
            if (e.RowIndex >= 0) Alterar();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            Localizar();
        }

        private void frmCartoesBandeiras_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
