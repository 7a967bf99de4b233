/*
 * Handlers for the attendance form's item grid and nearby controls. They turn a free-typed order
 * line into a registered item, export the attendance and open the frmEnviarWhats dialog with the
 * exported path, and open bulk item editing after a chain of status and permission checks. They
 * also recalculate the grid when freight is edited and filter keys in an identifier box. Most
 * handlers read the current attendance from OutroDoc, go through objAtend for loading and saving,
 * and refresh dgvItens afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {
        private void mnuCadastrarItem_Click(object sender, EventArgs e)
        {
            // Works only on exactly one selected row; with none or several selected it returns
            // without a message.
            if (dgvItens.SelectedRows.Count != 1)
                return;

            // An item id of 0 marks an order line that was typed in without a product, and only
            // such lines can be registered.
            if (Convert.ToInt64(dgvItens.SelectedRows[0].Cells[colAtendIdItem.Name].Value) > 0)
            {
                MessageBox.Show("O item selecionado já está cadastrado.",
                    "Cadastrar item", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Stops when the permission check returns false.
            if (UserGeral.Permissao.Permitir("INC_PRO_EST", true) == false)
                return;

            // The line is looked up by attendance id and the row's line number, because its item
            // id is still 0.
            var atendItem = objAtend.ExibirItem(OutroDoc.idAtendimento, Convert.ToInt32(dgvItens.SelectedRows[0].Cells[colAtendnItem.Name].Value));

            // Prefills the item form with the line's description, additional info, type and unit
            // price, so the new item starts from the typed-in data.
            var frmItem = new frmItens(new PreferenciasLocalizarItem{ Descricao = atendItem.Descricao, InfAdProd = atendItem.InfoAdicional },
                atendItem.Tipo, atendItem.ValorUnitario)
            {
                ShowInTaskbar = false
            };
            frmItem.ShowDialog();

            // Nothing is linked unless the item form reports that it saved a change.
            if (frmItem.Alterou)
            {
                busca = false;
                CarregarDataGridItens(false);

                // Points the order line at the newly created item and copies that item's cost and
                // average cost onto the line.
                atendItem.idItem = frmItem.GetItem.idItem;
                atendItem.idCodBarras = 1;
                atendItem.Custo = frmItem.GetItem.Custo;
                atendItem.CustoMedio = frmItem.GetItem.CustoMedio;

                objAtend.AlterarItem(atendItem, false, false, false);

                // Rebinds the grid from the stored lines, so the row now shows a nonzero item id
                // and the menu will refuse it next time.
                dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento)
                    .Select(g => g.ItensDataGrid)
                    .ToList();
            }

            txtDescricao.Focus();
        }

        private void btEnviarWhats_Click(object sender, EventArgs e)
        {
            // The files are exported first, because the send dialog needs the path that the export
            // returns.
            var exportar = new frmExportarPDF(OutroDoc);
            var caminho = exportar.ExportarArquivos();

            var frmEnviar = new UserGeral.frmEnviarWhats(OutroDoc, caminho);
            frmEnviar.ShowDialog();
        }

        private void mnuEditarItens_Click(object sender, EventArgs e)
        {
            if (OutroDoc == null)
                return;

            if (dgvItens.Rows.Count <= 0)
            {
                MessageBox.Show("Não há itens para edição.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The checks run in order and the first one that fails shows its message and stops.
            if (OutroDoc.Parcial)
            {
                MessageBox.Show("Atendimento fechado parcialmente.", "Edição não permitida...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            if (OutroDoc.Faturado || OutroDoc.Fechado || OutroDoc.Cancelado)
            {
                MessageBox.Show("Atendimento faturado, fechado ou cancelado.", "Edição não permitida...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A finished attendance is locked only while partial attendance is enabled in Config.
            if (Config.AtendParcial && OutroDoc.Finalizado)
            {
                MessageBox.Show("Atendimento bloqueado para edição.", "Edição não permitida...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (objAtend.IsDAV(OutroDoc.idAtendimento))
            {
                MessageBox.Show("Este atendimento já foi convertido em DAV e portando,\nnão poderá ser alterado.",
                    "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (UserGeral.Permissao.Permitir("ALT_ITE_ATE", true) == false)
                return;

            // The editor receives every line of the attendance, and the screen is refreshed after
            // it closes whether or not anything changed.
            new UserGeral.frmAtendItensAlterar(
                objAtend.ExibirItens(OutroDoc.idAtendimento, null, false)).ShowDialog();

            AtualizarTela();
        }

        private void txtTranspValorFrete_Leave(object sender, EventArgs e)
        {
            // Recomputes the item grid when the freight field loses focus.
            CalcularGridItens();
        }

        private void txtIdentificador1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only when Config.autoCentro is set are letters, digits and control keys such as
            // Backspace accepted, and other keys are discarded. Text that is pasted in does not
            // pass through KeyPress.
            if (Config.autoCentro)
            {
                if (!char.IsLetterOrDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
                {
                    e.Handled = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
