/*
 * Lists, searches and edits card networks through BLLCartoes. The constructor loads the full list
 * once and puts the fields in insert mode; the grid then shows that list filtered in memory by the
 * search box. The field rede decides whether Gravar inserts (null) or updates, and Alterar fills
 * it by fetching the selected record again by id. After each successful insert, update or delete
 * the list is reloaded and the fields reset to insert mode. Errors from the business layer are
 * shown in a message box, and the reload and reset are then skipped.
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
    /// Redes de cartões, as credenciadoras (menu Cadastros, "Redes de Cartões"): lista as redes,
    /// localiza, inclui, altera e exclui pelo BLLCartoes. Uma rede com cartão vinculado não se exclui.
    /// </summary>
    public partial class frmCartoesRedes : Form
    {
        /// <summary>A rede em alteração; null quando os campos são de uma nova.</summary>
        CartoesRedes rede;
        /// <summary>
        /// Cached full list; Localizar filters this copy, so typing in the search box never calls
        /// BLLCartoes.
        /// </summary>
        List<CartoesRedes> redes = new List<CartoesRedes>();

        public frmCartoesRedes()
        {
            InitializeComponent();
            Carregar();
            // Starts in insert mode, so a Gravar before any Alterar creates a new network.
            Novo();
        }

        private void Carregar()
        {
            try
            {
                // The list is null when there is no network.
                redes = new BLLCartoes().RelatRedes() ?? new List<CartoesRedes>();
                Localizar();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Localizar()
        {
            // ToList materializes the filtered result, since a DataGridView binds to an IList
            // rather than to a plain IEnumerable.
            dgvRedes.DataSource = Filtrar.DataList(redes, txtLocalizar.Text).ToList();
            // Only exactly one row gets the singular text; zero rows gives "0 registros
            // encontrados.".
            lblQtdRegistros.Text = dgvRedes.Rows.Count == 1 ? "1 registro encontrado." : dgvRedes.Rows.Count + " registros encontrados.";
        }

        private void Novo()
        {
            // A null rede is the flag btGravar_Click checks to call IncluirRede instead of
            // AlterarRede.
            rede = null;
            txtNome.Text = txtCNPJ.Text = string.Empty;
            gpDados.Text = "Nova rede";
            txtNome.Focus();
        }

        private void Alterar()
        {
            // CurrentRow is null when the grid is empty, for example when the search matches
            // nothing.
            if (dgvRedes.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma rede para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // The record is fetched again by the hidden colidRede cell instead of being taken
                // from the cached list, so the fields show what is stored now.
                rede = new BLLCartoes().ExibirRede(Convert.ToInt32(dgvRedes.CurrentRow.Cells["colidRede"].Value));
                txtNome.Text = rede.Nome;
                txtCNPJ.Text = rede.CNPJ;
                gpDados.Text = "Alterando a rede " + rede.idRede;
                txtNome.Focus();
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
                // A new network goes with idRede 0; an edited one keeps its id, e.g. rede.idRede 5
                // gives b.idRede 5 and AlterarRede. Only the name is trimmed.
                CartoesRedes b = new CartoesRedes { idRede = rede?.idRede ?? 0, Nome = txtNome.Text.Trim(), CNPJ = txtCNPJ.Text };
                if (rede == null)
                    new BLLCartoes().IncluirRede(b);
                else
                    new BLLCartoes().AlterarRede(b);
                Carregar();
                // Returning to insert mode clears rede, so a second Gravar does not update the
                // same record again.
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (dgvRedes.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma rede para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Only an explicit Yes goes on; No or closing the box cancels.
            if (MessageBox.Show("Deseja realmente excluir a rede selecionada?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Deletes the grid's current row, not the record held in rede, which may be
                // another one.
                new BLLCartoes().ExcluirRede(Convert.ToInt32(dgvRedes.CurrentRow.Cells["colidRede"].Value));
                Carregar();
                // Clears rede, which may still point to the deleted record.
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btAlterar_Click(object sender, EventArgs e) => Alterar();

        private void dgvRedes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a double-click on the column header, which is ignored.
            if (e.RowIndex >= 0) Alterar();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            Localizar();
        }

        private void frmCartoesRedes_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
