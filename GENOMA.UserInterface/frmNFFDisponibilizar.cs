/*
 * Lists the items of one fiscal document, each with a checkbox that starts ticked when the row's
 * Marcado value is 1. On save, each tick is compared with whether the row already has an
 * availability date. Rows that differ are written one at a time through BLLDocumentosFiscais,
 * making the item available or pending again.
 */
using GENOMA.BLL;
using System;
using System.Data;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Disponibiliza no estoque os itens de uma nota recebida (ctrRelatDocFiscais): os itens
    /// marcados recebem a data de disponibilidade e os desmarcados voltam a pendentes
    /// (BLLDocumentosFiscais.DisponibilizarEstoque / IndisponibilizarEstoque).
    /// </summary>
    public partial class frmNFFDisponibilizar : Form
    {
        private readonly long idDFiscal;

        public frmNFFDisponibilizar(long idDFiscal)
        {
            InitializeComponent();
            this.idDFiscal = idDFiscal;

            // Values go in column order: mark, item id, code, description, date; a missing date
            // arrives as DBNull and stays so in its cell.
            foreach (DataRow r in new BLLDocumentosFiscais().ListarItensDisponibilizar(idDFiscal).Rows)
                dgvItens.Rows.Add(Convert.ToInt32(r["Marcado"]) == 1, r["idDFiscalItem"], r["idItem"], r["Descricao"], r["DataDisponivel"]);
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits a checkbox still in edit mode, so its last click counts when the rows
                // are read below.
                dgvItens.EndEdit();
                var bll = new BLLDocumentosFiscais();
                foreach (DataGridViewRow r in dgvItens.Rows)
                {
                    bool marcado = Convert.ToBoolean(r.Cells[colMarcado.Name].Value);
                    // A row counts as already available when its date cell holds a value; both
                    // DBNull from the list and null read as empty.
                    bool disponivel = r.Cells[colDataDisponivel.Name].Value != DBNull.Value && r.Cells[colDataDisponivel.Name].Value != null;
                    // Only the rows whose mark changed are written.
                    if (marcado == disponivel) continue;

                    int idDFiscalItem = Convert.ToInt32(r.Cells[colidDFiscalItem.Name].Value);
                    if (marcado) bll.DisponibilizarEstoque(idDFiscal, idDFiscalItem);
                    else bll.IndisponibilizarEstoque(idDFiscal, idDFiscalItem);
                }

                MessageBox.Show("Disponibilidade dos itens gravada com sucesso!", "Disponibilizando estoque...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // On an exception the form stays open, and rows after the failing one are not
                // written.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
