/*
 * Keeps the unit grid bound to ObjMedidas.Relatorio and edits one unit at a time through Exibir.
 * The Medida field is the shared state: null means a new unit, otherwise a stored one. That field
 * decides whether Gravar inserts or updates and whether Excluir is allowed. After every save or
 * delete, the grid is reloaded and the form state is reset through Exibir.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro das unidades de medida (menu Medidas e o menu de contexto da unidade no código de
    /// barras do item): lista, inclui, altera e exclui pelo BLLMedidas. Aberto com uma sigla, já
    /// mostra essa unidade para alteração.
    /// </summary>
    public partial class frmMedidas : Form
    {
        private readonly BLLMedidas ObjMedidas = new BLLMedidas();
        /// <summary>A unidade em alteração; null enquanto uma nova é digitada.</summary>
        private Medidas Medida;
        private readonly string SiglaInicial;

        public frmMedidas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() runs InitializeComponent before the sigla is stored for Load.
        /// </summary>
        public frmMedidas(string sigla) : this()
        {
            SiglaInicial = sigla;
        }

        private void frmMedidas_Load(object sender, EventArgs e)
        {
            Carregar();
            // The grid is filled first. Whatever RetornarMedida gives for SiglaInicial is then
            // shown, and a null result leaves the form in new-unit mode.
            Exibir(ObjMedidas.RetornarMedida(SiglaInicial));
        }

        private void frmMedidas_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        private void Carregar()
        {
            dgvMedidas.DataSource = ObjMedidas.Relatorio();
        }

        private void Exibir(Medidas medida)
        {
            Medida = medida;
            // With null, the fields are cleared: empty texts and Fracao unchecked.
            txtSigla.Text = medida?.idMedida ?? string.Empty;
            txtDescricao.Text = medida?.Descricao ?? string.Empty;
            chkFracao.Checked = medida?.Fracao ?? false;
            // A sigla é a chave: a de uma unidade gravada não muda.
            txtSigla.Enabled = medida == null;
            btExcluir.Enabled = medida != null;
            if (medida == null) txtSigla.Focus(); else txtDescricao.Focus();
        }

        private void dgvMedidas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header click, which has no unit.
            if (e.RowIndex < 0) return;
            // The sigla from the clicked row is used to fetch the unit again from BLLMedidas,
            // rather than reading the other cells.
            Exibir(ObjMedidas.RetornarMedida(dgvMedidas.Rows[e.RowIndex].Cells["colidMedida"].Value.ToString()));
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            dgvMedidas.ClearSelection();
            Exibir(null);
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // Values are trimmed, so " KG " is saved as "KG".
                Medidas medida = new Medidas { idMedida = txtSigla.Text.Trim(), Descricao = txtDescricao.Text.Trim(), Fracao = chkFracao.Checked };
                // For an existing unit the sigla box is disabled, so Alterar receives the same key
                // that was loaded.
                if (Medida == null)
                    ObjMedidas.Incluir(medida);
                else
                    ObjMedidas.Alterar(medida);
                Carregar();
                // The saved unit becomes the current one, so pressing Gravar again alters it
                // instead of inserting it a second time.
                Exibir(medida);
                MessageBox.Show("Unidade de medida gravada com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // On failure Medida and the typed values are left as they were, so the user can
                // correct the data and try again.
                MessageBox.Show(ex.Message, "Erro ao gravar a unidade de medida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (Medida == null) return;
            // Any answer other than Yes cancels the deletion.
            if (MessageBox.Show("Confirma a exclusão da unidade de medida " + Medida.idMedida + "?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                ObjMedidas.Excluir(Medida.idMedida);
                Carregar();
                // After deleting, the form returns to new-unit mode.
                Exibir(null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro ao excluir a unidade de medida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
