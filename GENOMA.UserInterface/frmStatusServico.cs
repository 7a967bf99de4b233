/*
 * Keeps a grid of service statuses next to an edit area for one status. The field Status is the
 * shared state: it is null for a new record and the loaded object for an existing one. It decides
 * whether Gravar inserts or updates, and whether Excluir is enabled. On load the grid is filled
 * and the starting id is shown. A grid click reloads that status from the BLL, and saving or
 * deleting refreshes the grid and the edit area.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro dos status de serviço (menu Status de Serviço), que os itens de serviço dos
    /// atendimentos recebem: lista, inclui, altera (descrição, inativo) e exclui pelo
    /// BLLStatusServico. Aberto com um id, já mostra esse status; com 0, um novo.
    /// </summary>
    public partial class frmStatusServico : Form
    {
        private readonly BLLStatusServico ObjStatus = new BLLStatusServico();
        /// <summary>O status em alteração; null enquanto um novo é digitado.</summary>
        private StatusServico Status;
        /// <summary>
        /// Read only in Load: any value above zero opens that status, and zero or less opens a
        /// blank record.
        /// </summary>
        private readonly int IdInicial;

        public frmStatusServico(int idStatusServico)
        {
            InitializeComponent();
            IdInicial = idStatusServico;
        }

        private void frmStatusServico_Load(object sender, EventArgs e)
        {
            Carregar();
            Exibir(IdInicial > 0 ? ObjStatus.Exibir(IdInicial) : null);
        }

        private void frmStatusServico_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        /// <summary>A lista do BLL abre com "(Sem Status)" (id 0), que não é um cadastro.</summary>
        private void Carregar() => dgvStatus.DataSource = ObjStatus.Listar().Where(x => x.IdStatusServico > 0).ToList();

        private void Exibir(StatusServico status)
        {
            Status = status;
            txtDescricao.Text = status?.Descricao ?? string.Empty;
            chkInativo.Checked = status?.Inativo ?? false;
            // Delete is enabled only while an existing record is shown, which matches the null
            // guard in btExcluir_Click.
            btExcluir.Enabled = status != null;
            txtDescricao.Focus();
        }

        private void dgvStatus_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0) return;
            // The record is fetched by the id column instead of being read from grid cells, so the
            // edit area shows the stored values.
            Exibir(ObjStatus.Exibir(Convert.ToInt32(dgvStatus.Rows[e.RowIndex].Cells["colIdStatusServico"].Value)));
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            // Clearing the selection keeps the grid from pointing at a record while a new one is
            // typed.
            dgvStatus.ClearSelection();
            Exibir(null);
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh object is built from the fields, with id 0 for a new record and the
                // shown record's id otherwise, and the description is trimmed.
                StatusServico status = new StatusServico { IdStatusServico = Status?.IdStatusServico ?? 0, Descricao = txtDescricao.Text.Trim(), Inativo = chkInativo.Checked };
                if (Status == null)
                    ObjStatus.Incluir(status);
                else
                    ObjStatus.Alterar(status);
                Carregar();
                // Status becomes the saved object, so the next Gravar takes the Alterar branch
                // with this object's IdStatusServico.
                Exibir(status);
                MessageBox.Show("Status de serviço gravado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // On failure Status and the grid stay as they were, so the user can correct the
                // data and save again.
                MessageBox.Show(ex.Message, "Erro ao gravar o status de serviço...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (Status == null) return;
            if (MessageBox.Show("Confirma a exclusão do status " + Status.Descricao + "?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // After the delete the grid is reloaded and the edit area is cleared, which also
                // disables Excluir again.
                ObjStatus.Excluir(Status.IdStatusServico);
                Carregar();
                Exibir(null);
            }
            catch (Exception ex)
            {
                // If the delete fails, the record stays shown and selected for another attempt.
                MessageBox.Show(ex.Message, "Erro ao excluir o status de serviço...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
