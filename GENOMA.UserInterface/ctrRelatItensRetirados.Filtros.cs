/*
 * Handles the filter and action controls of the withdrawn-items report control, turning user
 * choices into SQL condition fragments and reloading the data with Carregar after each change. The
 * CFOP checklist and its button build sqlFiltroCFOP, the origin menu items build sqlFiltroOrigem1
 * to sqlFiltroOrigem4, and the filter-builder dialog supplies sqlMontaFiltro together with a saved
 * filtro object. Printing by group hands the date range, the cboFiltrarPor text and sqlFiltro to
 * the business layer. Requisicao copies every grid row into a requisition record and then opens it
 * in its own form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItensRetirados : UserControl
    {
        #region [ Filtro por CFOP ]

        /// <summary>
        /// Makes the entry whose Cod is 0 act as a select-all entry: checking it checks every item
        /// from position 1 onward, while any other change unchecks the entry at position 0.
        /// </summary>
        private void listCFOP_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // This is the item's Cod, not its list position, so the select-all branch depends on
            // Cod 0, while SetItemChecked below works by position.
            var index = ((Auxiliar.InsereItens)listCFOP.Items[e.Index]).Cod;

            // When the list has only one item, or this item's Cod is not 0, control goes to the
            // else branch.
            if (index == 0 && listCFOP.Items.Count > 1)
            {
                // Unchecking the select-all entry leaves the other items as they are.
                if (e.NewValue == CheckState.Checked)
                {
                    for (int i = 1; i < listCFOP.Items.Count; i++)
                        listCFOP.SetItemChecked(i, true);
                }
            }
            else
            {
                // Position 0 is cleared so the select-all entry no longer shows as checked once a
                // single item changes.
                listCFOP.SetItemChecked(0, false);
            }
        }

        /// <summary>
        /// Builds sqlFiltroCFOP from the items checked from position 1 onward, skipping the
        /// select-all entry. Checking 5102 and 9999 gives " (CFOP in (5102, 9999) or CFOP is
        /// null)". With nothing checked the fragment is empty, so the CFOP column adds no
        /// condition.
        /// </summary>
        private void AplicarFiltroCFOP()
        {
            string cfop = string.Empty;
            bool cfopSemCFOP = false;

            for (int i = 1; i < listCFOP.Items.Count; i++)
            {
                // Only the Checked state counts, so indeterminate items are left out.
                if (listCFOP.GetItemCheckState(i) == CheckState.Checked)
                {
                    string item = ((Auxiliar.InsereItens)listCFOP.Items[i]).Cod.ToString();

                    // Code 9999 stands for rows with no CFOP. It also stays in the IN list, so it
                    // is joined by an OR with CFOP is null.
                    if (item == "9999")
                        cfopSemCFOP = true;

                    // Appends each code with ", " between codes and no leading separator.
                    if (string.IsNullOrEmpty(cfop))
                        cfop = item;
                    else
                        cfop += ", " + item;
                }
            }

            if (cfopSemCFOP)
            {
                if (!string.IsNullOrEmpty(cfop))
                    sqlFiltroCFOP = string.Format(" (CFOP in ({0}) or CFOP is null)", cfop);
                else
                    sqlFiltroCFOP = " CFOP is null";
            }
            else
            {
                if (!string.IsNullOrEmpty(cfop))
                    sqlFiltroCFOP = string.Format(" CFOP in ({0})", cfop);
                else
                    sqlFiltroCFOP = string.Empty;
            }

            // The new fragment only changes the results when Carregar reloads the data.
            Carregar();
        }

        private void btAplicaFiltroCFOP_Click(object sender, EventArgs e)
        {
            AplicarFiltroCFOP();
        }

        #endregion

        #region [ Filtro de Origem ]

        /// <summary>
        /// Three groups of menu items work like radio groups. Each group clears its three items,
        /// checks the clicked one and sets one fragment; the group's combined option sets that
        /// fragment to empty. The sales item is an independent toggle. A sender with any other name
        /// changes nothing, but the data still reloads.
        /// </summary>
        private void Origem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = (ToolStripMenuItem)sender;

            if (menu.Name == "mnuOrigemCupomFiscal" || menu.Name == "mnuOrigemNotaFiscal" || menu.Name == "mnuOrigemCupomNota")
            {
                mnuOrigemCupomFiscal.Checked = mnuOrigemNotaFiscal.Checked = mnuOrigemCupomNota.Checked = false;

                if (menu.Name == "mnuOrigemCupomFiscal")
                {
                    mnuOrigemCupomFiscal.Checked = true;
                    // The coupon option also covers NFC-e rows.
                    sqlFiltroOrigem1     = " Tipo IN ('CUPOM FISCAL', 'NFC-e') ";
                }
                else if (menu.Name == "mnuOrigemNotaFiscal")
                {
                    mnuOrigemNotaFiscal.Checked = true;
                    sqlFiltroOrigem1     = " Tipo = 'NOTA FISCAL' ";
                }
                else if (menu.Name == "mnuOrigemCupomNota")
                {
                    mnuOrigemCupomNota.Checked = true;
                    sqlFiltroOrigem1     = string.Empty;
                }
            }
            else if (menu.Name == "mnuOrigemRefenciado" || menu.Name == "mnuOrigemNaoReferenciado" || menu.Name == "mnuOrigemRefNaoRef")
            {
                mnuOrigemRefenciado.Checked = mnuOrigemNaoReferenciado.Checked = mnuOrigemRefNaoRef.Checked = false;

                if (menu.Name == "mnuOrigemRefenciado")
                {
                    mnuOrigemRefenciado.Checked = true;
                    // A document counts as referenced when its idDFiscal appears in either
                    // reference table, which are merged with UNION.
                    sqlFiltroOrigem2     = " idDFiscal IN (SELECT idDFiscal FROM DocumentosFiscaisRefECF UNION SELECT idDFiscal FROM DocumentosFiscaisRefNF) ";
                }
                else if (menu.Name == "mnuOrigemNaoReferenciado")
                {
                    mnuOrigemNaoReferenciado.Checked = true;
                    sqlFiltroOrigem2     = " idDFiscal NOT IN (SELECT idDFiscal FROM DocumentosFiscaisRefECF UNION SELECT idDFiscal FROM DocumentosFiscaisRefNF) ";
                }
                else if (menu.Name == "mnuOrigemRefNaoRef")
                {
                    mnuOrigemRefNaoRef.Checked = true;
                    sqlFiltroOrigem2     = string.Empty;
                }
            }
            else if (menu.Name == "mnuOrigemFaturado" || menu.Name == "mnuOrigemNaoFaturado" || menu.Name == "mnuOrigemFaturadoNaoFaturado")
            {
                mnuOrigemFaturado.Checked = mnuOrigemNaoFaturado.Checked = mnuOrigemFaturadoNaoFaturado.Checked = false;

                if (menu.Name == "mnuOrigemFaturado")
                {
                    mnuOrigemFaturado.Checked = true;
                    sqlFiltroOrigem3     = " Tipo = 'FATURADO' ";
                }
                else if (menu.Name == "mnuOrigemNaoFaturado")
                {
                    mnuOrigemNaoFaturado.Checked = true;
                    sqlFiltroOrigem3     = " Tipo != 'FATURADO' ";
                }
                else if (menu.Name == "mnuOrigemFaturadoNaoFaturado")
                {
                    mnuOrigemFaturadoNaoFaturado.Checked = true;
                    sqlFiltroOrigem3     = string.Empty;
                }
            }
            else if (menu.Name == "mnuOrigemVendas")
            {
                // Each click flips the sales filter on or off.
                mnuOrigemVendas.Checked = !mnuOrigemVendas.Checked;

                // In SQL, AND binds tighter than OR. So when the sales filter is on, rows with
                // Modelo SV or SE always pass, and other rows need a sales, service or
                // simple-invoice Natureza, no DEVOLU text and Finalidade 1.
                if (!mnuOrigemVendas.Checked)
                    sqlFiltroOrigem4     = string.Empty;
                else
                    sqlFiltroOrigem4     =
                        "(Modelo in ('SV', 'SE') or (Natureza like '%VENDA%' or Natureza like '%SERVI%' or Natureza = 'FATURA SIMPLES') and Natureza not like '%DEVOLU%' and Finalidade = 1)";
            }

            Carregar();
        }

        #endregion

        #region [ Métodos de Filtros ]

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Opens the filter-builder dialog modally, passing the saved filtro when one exists so the
        /// user can edit it instead of starting empty.
        /// </summary>
        private void FiltrarDados()
        {
            GENOMA.MontaFiltro.frmMontaFiltro f;

            if (this.filtro == null)
                f = new GENOMA.MontaFiltro.frmMontaFiltro(dgvRelatItensRetirados, "ITENS RETIRADOS", Util.UsuarioAtual.idPessoa, Util.conexao.StringDeConexao);
            else
                f = new GENOMA.MontaFiltro.frmMontaFiltro(dgvRelatItensRetirados, "ITENS RETIRADOS", Util.UsuarioAtual.idPessoa, filtro, Util.conexao.StringDeConexao);

            f.ShowInTaskbar = false;
            f.ShowDialog();

            // Cancelling keeps both the previous query and the saved filter.
            if (f.Cancelou)
                return;

            if (string.IsNullOrEmpty(f.Query))
                filtro = null;

            // The query and the filter object are saved together and sent back to the dialog the
            // next time it opens.
            sqlMontaFiltro = f.Query;
            filtro = f.Filtro;

            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        #endregion

        #region [ Métodos de impressão ]

        /// <summary>
        /// Sends the report date range, the cboFiltrarPor text and sqlFiltro to the grouped report
        /// of the business layer.
        /// </summary>
        private void ImprimirPorGrupo()
        {
            var bll = new BLLDocumentosFiscais();
            bll.RelatItensRetiradosGrupo(txtDataIni.Valor, txtDataFim.Valor, cboFiltrarPor.Text, sqlFiltro);
        }

        #endregion

        #region [ Eventos de impressão ]

        private void mnuImprimirGrupo_Click(object sender, EventArgs e)
        {
            ImprimirPorGrupo();
        }

        #endregion

        #region [ Eventos de Acesso Menu Requisição ]

        private void mnuRequisicao_Click(object sender, EventArgs e)
        {
            Requisicao();
        }

        /// <summary>
        /// Does nothing when the grid has no rows. Otherwise it saves a requisition with the
        /// current user as responsible, writes one requisition item for each grid row, and opens
        /// that requisition.
        /// </summary>
        private void Requisicao()
        {
            if (dgvRelatItensRetirados.Rows.Count <= 0)
                return;

            BLLRequisicao bllReq = new BLLRequisicao();
            BLLRequisicaoItens bllItens = new BLLRequisicaoItens();

            Requisicao req = new Requisicao();
            req.idResponsavel = Util.UsuarioAtual.idPessoa;

            // A requisition with an id greater than zero is updated, and any other is inserted.
            if (req != null && req.idRequisicao > 0)
                bllReq.Alterar(req);
            else
                bllReq.Incluir(req);

            RequisicaoItens reqItens;

            // Excluir runs before the loop, so every grid row is written after it with
            // IncluirOuAlterar under the same idRequisicao.
            bllItens.Excluir(req.idRequisicao, 0);

            foreach (DataGridViewRow item in dgvRelatItensRetirados.Rows)
            {
                reqItens = new RequisicaoItens();
                reqItens.idRequisicao = req.idRequisicao;
                reqItens.Referencia = item.Cells[colReferencia.Name].Value.ToString();
                reqItens.idItem = Convert.ToInt64(item.Cells[colidItem.Name].Value);
                reqItens.Descricao = item.Cells[colDescricao.Name].Value.ToString();
                reqItens.Quantidade = Convert.ToDecimal(item.Cells[colQuantidade.Name].Value);

                bllItens.IncluirOuAlterar(reqItens);
            }

            // The form is opened with the id of the requisition that was just saved.
            frmRequisicao frm = new frmRequisicao(req.idRequisicao);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The designer components are disposed only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
