/*
 * Handles the grid's menu and button actions: undoing the billing of an atendimento, generating a
 * purchase order from the selected ids, blocking or unblocking typing of an atendimento, and the
 * load-confirmation panel. Billing undo and block/unblock each reload the record through
 * ObjA.Exibir, check a permission code with Permissao.Permitir, call ObjA, then save the selected
 * row index in indice and call Carregar to reload the grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using Auxiliar;
using GENOMA.DAL;
using GENOMA.UserGeral;
using GENOMA.Modelos;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatOutrosDocumentos : UserControl
    {
        private void btConfCargaOk_Click(object sender, EventArgs e)
        {
            ObjA.RelatEntrega(IdsTodos);

            // Receives the same ids as the delivery report above, plus the chosen unit text and
            // the factor read as a 32-bit value.
            ObjA.RelatConfCargaEntrega(IdsTodos, cboConfCargaMedida.Text, txtConfCargaFator.Valor32);
        }

        private void btConfCargaCancelar_Click(object sender, EventArgs e)
        {
            gpConfCarga.Visible = false;
            // Resets the factor to 1 for the next time the panel is shown.
            txtConfCargaFator.Text = "1";
        }

        private void chkApenasSelecionados_CheckedChanged(object sender, EventArgs e)
        {
            CalcularTotais();
        }

        private void tabTotais_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Analysis data is loaded only when the analysis tab becomes the selected page.
            if (tabTotais.SelectedTabPage == tpAnalise) ExibirDadosAnalise();
        }

        private void DesfazerFaturamento()
        {
            // Only the first selected row is used, and nothing happens without a selection.
            if (dgvRelatOutrosDocumentos.SelectedRows.Count == 0) return;

            long tmpIdAt = Convert.ToInt64(dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colIDAtendimento.Name].Value);
            Atendimentos tmpAt = ObjA.Exibir(tmpIdAt);

            // The check uses the record returned by ObjA.Exibir, not the values shown in the grid.
            if (!tmpAt.Faturado)
            {
                MessageBox.Show($"{tmpAt.TipoExtenso} nº {tmpAt.idAtendimento}\n\n" + "A situação deste atendimento é diferente de \"Faturado\".", "Genoma ERP...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Dates are compared as short date strings against the server clock, and a null
            // DataFatura counts as the same day. For example, billed at 23:59 and undone the next
            // server day, this is true and the DES_FAT_REA_DIA_DIF_ATU permission is required.
            bool tmpFaturadoOutroDia = tmpAt.DataFatura != null && Convert.ToDateTime(tmpAt.DataFatura).ToShortDateString() != BLLGeral.DataHoraServidor.ToShortDateString();

            if (tmpFaturadoOutroDia)
            {
                if (!Permissao.Permitir("DES_FAT_REA_DIA_DIF_ATU", true)) return;
            }
            else
            {
                if (!Permissao.Permitir("DES_FAT_ATE", true)) return;
            }

            if (MessageBox.Show($"O faturamento do atendimento {tmpAt.idAtendimento} será desfeito.\n" + "Deseja continuar?", "Desfazer faturamento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The row index is stored in indice before Carregar reloads the grid.
                    indice = dgvRelatOutrosDocumentos.SelectedRows[0].Index;

                    // The second argument is true only when the billing date matches the current
                    // server date.
                    ObjA.DesfazerFaturar(tmpAt, !tmpFaturadoOutroDia, true);

                    Carregar();

                    MessageBox.Show("Faturamento desfeito com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (Exception ex)
                {
                    // On any exception the message is shown and the grid is not reloaded.
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void mnuDesfazerFaturamento_Click(object sender, EventArgs e) => DesfazerFaturamento();

        private void mnuGerarPC_Click(object sender, EventArgs e)
        {
            // Returns when IdsSelecionados is null or empty.
            if (IdsSelecionados?.Any() != true) return;

            if (!Permissao.Permitir("INC_PED_COM", true)) return;

            BLLPedidosCompras ObjPed = new BLLPedidosCompras();

            long tmpIdPedido = ObjPed.GerarPedido(IdsSelecionados);
            // The purchase order form opens only when GerarPedido returns an id above zero.
            if (tmpIdPedido > 0)
            {
                frmPedidoCompra tmpFrm = new frmPedidoCompra(tmpIdPedido);
                tmpFrm.ShowDialog();
            }
        }

        private void mnuBloquear_Click(object sender, EventArgs e)
        {
            // Requires exactly one selected row.
            if (dgvRelatOutrosDocumentos.SelectedRows.Count != 1) return;

            Atendimentos tmpAt = ObjA.Exibir(Convert.ToInt64(dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colIDAtendimento.Name].Value));

            if (!tmpAt.Aberto)
                return;

            // An unfinished atendimento gets blocked, while a finished one gets unblocked.
            bool tmpBloquear = !tmpAt.Finalizado;

            // A DAV (DAV > 0) may be blocked but never unblocked.
            if (tmpAt.DAV > 0 && !tmpBloquear)
            {
                MessageBox.Show("O documento selecionado é um DAV e portando,\n" + "não poderá ser desbloqueado.", "Desbloqueio cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!Permissao.Permitir(tmpBloquear ? "BLO_ATE_PAR_DIG" : "DES_ATE_PAR_DIG", true)) return;

            // Runs in both directions, and when Item1 is false the message in Item2 is shown and
            // the action stops.
            Tuple<bool, string> tmpNaoIdent = ObjA.VerificarItensNaoIdentificados(tmpAt.idAtendimento);
            if (!tmpNaoIdent.Item1)
            {
                MessageBox.Show(tmpNaoIdent.Item2, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Only blocking asks for confirmation, while unblocking goes straight on.
            if (tmpBloquear)
            {
                if (MessageBox.Show("Após bloquear a digitação deste atendimento\n" + "o mesmo não poderá ser alterado.\n\n" + "Deseja realmente bloquear a digitação?", "Bloqueando atendimento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
            }   

            // The grid reloads only when Finalizar returns true.
            if (ObjA.Finalizar(tmpAt.idAtendimento, tmpBloquear))
            {
                indice = dgvRelatOutrosDocumentos.SelectedRows[0].Index;
                Carregar();
            }
        }

    }
}
