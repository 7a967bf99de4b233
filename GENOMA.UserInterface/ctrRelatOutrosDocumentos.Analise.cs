/*
 * Handles the actions and side panels of the service-record grid dgvRelatOutrosDocumentos: editing
 * annotation types, undoing cancellations, filtering by delivery state, cash register or item,
 * production orders, summaries and reports, fiscal documents, and a financial analysis list. The
 * filters are kept as SQL fragments in sqlFiltroEntrega and sqlFiltroPorItem, and most actions
 * that change them or change a record then call Carregar. Many actions take record IDs from the
 * colIDAtendimento cell of the selected rows, directly or through IdsSelecionados and
 * ObterIdDosAtendimentosSelecionados. The shared field visualizar decides whether cost,
 * commission, tax and profit figures are shown or replaced by "(restrito)". The field indice is
 * set to the grid row index just before Carregar runs after an edit or undo. CarregarDetalhes
 * fills the detail tab that is open and only runs while pnDetalhes is visible.
 */
using Auxiliar;
using GENOMA.BLL;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatOutrosDocumentos : UserControl
    {
        /// <summary>
        /// Opens the annotation-type editor for one service record after three checks: no
        /// unidentified items, no contract link, and the ALT_ATE_CAN_FEC_FAT permission. It only
        /// continues when exactly one row is selected, but it reads the ID from CurrentRow.
        /// </summary>
        private void AlterarTipoAnotacoes()
        {
            if (dgvRelatOutrosDocumentos.SelectedRows.Count != 1)
                return;

            long idAtendimento = Convert.ToInt64(dgvRelatOutrosDocumentos.CurrentRow.Cells[colIDAtendimento.Name].Value);
            // The result is a pair: Item1 says whether the check passed, and Item2 holds the
            // message shown to the user when it did not.
            var resultado = ObjA.VerificarItensNaoIdentificados(idAtendimento);

            if (!resultado.Item1)
            {
                MessageBox.Show(
                    resultado.Item2,
                    "Atenção...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return;
            }

            // The full record is loaded here because the contract check needs idContrato, which
            // the grid row does not supply.
            Atendimentos atendimento = ObjA.Exibir(idAtendimento);

            // Any positive idContrato means a linked contract, and such records cannot be edited
            // here.
            if (atendimento.idContrato > 0)
            {
                MessageBox.Show(
                    "O Atendimento selecionado está vinculado a um contrato.\n\n" +
                    "Não será possível alterar dados de atendimentos vinculados a contrato.",
                    "Dados inválidos...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
            else
            {
                if (!UserGeral.Permissao.Permitir("ALT_ATE_CAN_FEC_FAT", true))
                {
                    return;
                }
                else
                {
                    // The row index is saved in the shared field indice, and the same value goes
                    // to the editor form together with the grid.
                    indice = dgvRelatOutrosDocumentos.CurrentRow.Index;
                    frmAtendimento2TipoAnotacoes frmAtendimento = new frmAtendimento2TipoAnotacoes(atendimento.idAtendimento, dgvRelatOutrosDocumentos, indice);
                    frmAtendimento.ShowInTaskbar = false;
                    // ShowDialog blocks until the editor closes, so Carregar runs only after any
                    // changes have been saved.
                    frmAtendimento.ShowDialog();
                    Carregar();
                }
            }
        }

        private void mnuAlterarTipoAnotacoes_Click(object sender, EventArgs e)
        {
            AlterarTipoAnotacoes();
        }

        /// <summary>
        /// Rebuilds lvAnalise from totals for every row now in the grid, not only the selected
        /// rows. Each figure gets one row in a fixed order, and the total rows are shown in bold.
        /// </summary>
        private void ExibirDadosAnalise()
        {
            lvAnalise.Items.Clear();

            // Once visualizar is true it stays true, so the permission is checked again only while
            // access is still denied. Here the second argument is false, while
            // btCadeadoAnalise_Click passes true.
            if (!visualizar)
                visualizar = UserGeral.Permissao.Permitir("VIS_ANA_NEG_ATE", false);

            // pnAnalise is shown only while restricted figures are hidden, and
            // btCadeadoAnalise_Click is the way to unlock them.
            pnAnalise.Visible = !visualizar;

            // Builds a comma-separated list of IDs from all grid rows. For example, rows with IDs
            // 5, 8 and 13 give "5,8,13". An empty grid sends an empty string to
            // RelacaoItensAnalise.
            string atendimentos = string.Empty;
            foreach (DataGridViewRow row in dgvRelatOutrosDocumentos.Rows)
            {
                if (string.IsNullOrEmpty(atendimentos))
                    atendimentos = row.Cells[colIDAtendimento.Name].Value.ToString();
                else
                    atendimentos += "," + row.Cells[colIDAtendimento.Name].Value.ToString();
            }

            DadosAnalise dados = ObjA.RelacaoItensAnalise(atendimentos);
            ListViewItem lv = new ListViewItem();
            lv.Text = "Produtos bruto:";
            // N2 formats with two decimals and group separators of the current culture. For
            // example, 1234.5 shows as 1,234.50 with an English culture and 1.234,50 with a
            // Brazilian one.
            lv.SubItems.Add(dados.ProdutoBruto.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Serviços bruto:";
            lv.SubItems.Add(dados.ServicoBruto.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Faturamento Bruto:";
            lv.SubItems.Add(dados.FaturamentoBruto.ToString("N2"));
            // Bold marks the subtotal rows (gross, discounts, surcharges, net, cost, commission,
            // tax, effective cost, profit). The font is built from lvAnalise's own name and size
            // so that only the style changes.
            lv.Font = new Font(lvAnalise.Font.Name, lvAnalise.Font.Size, FontStyle.Bold);
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Descontos em produtos:";
            lv.SubItems.Add(dados.ProdutoDesconto.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Descontos em serviços:";
            lv.SubItems.Add(dados.ServicoDesconto.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Total de descontos:";
            lv.SubItems.Add(dados.DescontoTotal.ToString("N2"));
            lv.Font = new Font(lvAnalise.Font.Name, lvAnalise.Font.Size, FontStyle.Bold);
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Acréscimos em produtos";
            lv.SubItems.Add(dados.ProdutoAcrescimo.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Acréscimos em serviços";
            lv.SubItems.Add(dados.ServicoAcrescimo.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Total de acréscimos";
            lv.SubItems.Add(dados.AcrescimoTotal.ToString("N2"));
            lv.Font = new Font(lvAnalise.Font.Name, lvAnalise.Font.Size, FontStyle.Bold);
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Produtos líquido:";
            lv.SubItems.Add(dados.ProdutoLiquido.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Serviços líquido:";
            lv.SubItems.Add(dados.ServicoLiquido.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Faturamento líquido:";
            lv.SubItems.Add(dados.FaturamentoLiquido.ToString("N2"));
            lv.Font = new Font(lvAnalise.Font.Name, lvAnalise.Font.Size, FontStyle.Bold);
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Custo dos produtos:";
            // From this row on, each value is replaced by the text "(restrito)" while visualizar
            // is false. The revenue, discount and surcharge rows above are always shown.
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.ProdutoCusto.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Custo dos serviços:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.ServicoCusto.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Custo total:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.CustoTotal.ToString("N2"));
            lv.Font = new Font(lvAnalise.Font.Name, lvAnalise.Font.Size, FontStyle.Bold);
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Comissão sobre produtos:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.ProdutoComissao.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Comissão sobre serviços:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.ServicoComissao.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Comissão total:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.ComissaoTotal.ToString("N2"));
            lv.Font = new Font(lvAnalise.Font.Name, lvAnalise.Font.Size, FontStyle.Bold);
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Imposto produtos:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.ProdutoImposto.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Imposto serviços:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.ServicoImposto.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Impostos totais:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.ImpostoTotal.ToString("N2"));
            lv.Font = new Font(lvAnalise.Font.Name, lvAnalise.Font.Size, FontStyle.Bold);
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Custo efetivo produto:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.ProdutoCustoEfetivo.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Custo efetivo serviço:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.ServicoCustoEfetivo.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Custo efetivo total:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.CustoEfetivoTotal.ToString("N2"));
            lv.Font = new Font(lvAnalise.Font.Name, lvAnalise.Font.Size, FontStyle.Bold);
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Lucro produto:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.LucroProduto.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Lucro serviço:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.LucroServico.ToString("N2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Lucro bruto:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.LucroBruto.ToString("N2"));
            lv.Font = new Font(lvAnalise.Font.Name, lvAnalise.Font.Size, FontStyle.Bold);
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Markup:";
            // P2 multiplies by 100 and adds the percent sign. For example, a Markup of 0.25 shows
            // as 25.00 % (format depends on the culture).
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.Markup.ToString("P2"));
            lvAnalise.Items.Add(lv);

            lv = new ListViewItem();
            lv.Text = "Margem de contribuição:";
            lv.SubItems.Add(!visualizar ? "(restrito)" : dados.Margem.ToString("P2"));
            lvAnalise.Items.Add(lv);
        }

        /// <summary>
        /// Asks for the VIS_ANA_NEG_ATE permission with the second argument true and redraws the
        /// analysis only when it is granted. A refusal sets visualizar to false.
        /// </summary>
        private void btCadeadoAnalise_Click(object sender, EventArgs e)
        {
            visualizar = UserGeral.Permissao.Permitir("VIS_ANA_NEG_ATE", true);

            if (visualizar)
                ExibirDadosAnalise();
        }

        /// <summary>
        /// Shared handler for the five delivery-filter menu items. It unchecks all of them,
        /// disables mnuListaEntrega, and clears lvItens. It then picks the filter from the clicked
        /// item's Name, checks that item, and calls Carregar.
        /// </summary>
        private void Entrega_Click(object sender, EventArgs e)
        {
            lvItens.Items.Clear();

            ToolStripMenuItem mnu1 = mnuListaEntrega;
            ToolStripMenuItem mnu2 = mnuTipoComEntregaPendente;
            ToolStripMenuItem mnu3 = mnuTipoComEntregaEfetuada;
            ToolStripMenuItem mnu4 = mnuTipoComEntregaPendenteEfetuada;
            ToolStripMenuItem mnu5;
            mnu1.Enabled = mnu2.Checked = mnu3.Checked = mnu4.Checked =
                mnuTipoSemEntrega.Checked = mnuTipoComSemEntrega.Checked = false;

            // The sender must be a ToolStripMenuItem. mnuListaEntrega_Click also calls this method
            // directly, passing mnuTipoComEntregaPendente as the sender.
            mnu5 = (ToolStripMenuItem)sender;

            if (mnu5.Name.Trim() == "mnuTipoComEntregaPendente")
            {
                // The argument 1, 0 or null given to RelatidAtendEntrega is the only thing that
                // differs between the three "with delivery" options. The "without delivery" option
                // uses the null variant with NOT IN.
                sqlFiltroEntrega = "idAtendimento in (select idAtendimento from RelatidAtendEntrega(1))";
                mnuListaEntrega.Enabled = true;
            }
            else if (mnu5.Name.Trim() == "mnuTipoComEntregaEfetuada")
            {
                sqlFiltroEntrega = "idAtendimento in (select idAtendimento from RelatidAtendEntrega(0))";
                mnuListaEntrega.Enabled = false;
            }
            else if (mnu5.Name.Trim() == "mnuTipoComEntregaPendenteEfetuada")
            {
                sqlFiltroEntrega = "idAtendimento in (select idAtendimento from RelatidAtendEntrega(null))";
                mnuListaEntrega.Enabled = true;
            }
            else if (mnu5.Name.Trim() == "mnuTipoSemEntrega")
            {
                // mnuListaEntrega is not touched in this branch or the next one, so it stays
                // disabled from the reset above.
                sqlFiltroEntrega = "idAtendimento not in (select idAtendimento from RelatidAtendEntrega(null))";
            }
            else if (mnu5.Name.Trim() == "mnuTipoComSemEntrega")
            {
                // An empty filter removes the delivery condition. If the sender's name matches no
                // branch, sqlFiltroEntrega keeps its previous value, but the sender is still
                // checked.
                sqlFiltroEntrega = "";
            }
            // The sender is checked after the reset above, so exactly one of the listed items ends
            // up checked.
            mnu5.Checked = true;

            Carregar();
        }

        /// <summary>
        /// Opens the load-conference panel, which requires the "pending delivery" filter. If that
        /// filter is off, the user can switch to it here, and that reloads the grid before the
        /// empty-grid check.
        /// </summary>
        private void mnuListaEntrega_Click(object sender, EventArgs e)
        {
            if (!mnuTipoComEntregaPendente.Checked)
            {
                DialogResult resp = MessageBox.Show(
                    "É necessário selecionar apenas atendimentos com entrega pendente.\n\n" +
                    "Deseja selecionar agora?",
                    "Dados inválidos...",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                // Calling Entrega_Click with mnuTipoComEntregaPendente applies the pending filter
                // and runs Carregar, so the row count below reflects the new filter.
                if (resp == DialogResult.No)
                    return;
                else
                    Entrega_Click(mnuTipoComEntregaPendente, e);
            }

            if (dgvRelatOutrosDocumentos.Rows.Count <= 0)
            {
                MessageBox.Show(
                    "Não há atendimentos para impressão do relatório",
                    "Faltam dados...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return;
            }

            BLL.BLLMedidas medidas = new BLL.BLLMedidas();
            // Binds the measure combo box to the list from BLLMedidas.Relatorio(true). It shows
            // Descricao, uses idMedida as the value, and preselects the first entry.
            cboConfCargaMedida.DataSource = medidas.Relatorio(true);
            cboConfCargaMedida.DisplayMember = "Descricao";
            cboConfCargaMedida.ValueMember = "idMedida";
            cboConfCargaMedida.SelectedIndex = 0;

            gpConfCarga.Visible = true;
            cboConfCargaMedida.Focus();
        }

        /// <summary>
        /// Undoes the cancellation of the first selected service record. The steps run in a fixed
        /// order: selection, DES_CAN_ATE permission, then user confirmation. Only then does it call
        /// the business layer.
        /// </summary>
        private void Descancelar()
        {
            if (dgvRelatOutrosDocumentos.SelectedRows.Count <= 0)
                return;

            if (!UserGeral.Permissao.Permitir("DES_CAN_ATE", true))
                return;

            if (MessageBox.Show("Deseja realmente desfazer o cancelamento\ndo atendimento selecionado?",
                "Desfazendo Cancelamento...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            try
            {
                // The row index is stored before Carregar so that indice holds the row the user
                // acted on.
                indice = dgvRelatOutrosDocumentos.SelectedRows[0].Index;
                // Cancelamento is called with false, which is the undo direction used by this menu
                // action.
                ObjA.Cancelamento(Convert.ToInt64(dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colIDAtendimento.Name].Value), false);

                Carregar();

                MessageBox.Show("Cancelamento desfeito com sucesso.",
                    "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Any exception from the update or the reload is shown with its message, and the
                // grid keeps whatever state Carregar left.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void mnuDescancelar_Click(object sender, EventArgs e)
        {
            Descancelar();
        }

        /// <summary>
        /// Cycles the cash-register tab through its states on each click, after the IMP_VEN_CAI
        /// permission check.
        /// </summary>
        private void mnuFiltrarPorCaixa_Click(object sender, EventArgs e)
        {
            if(!UserGeral.Permissao.Permitir("IMP_VEN_CAI", true))
            {
                return;
            }
            // First state: the whole totals area is hidden. It is shown with only the cash page,
            // and empty date boxes are filled with today's date.
            if (!tabTotais.Visible)
            {
                tpCaixa.PageVisible = divisorTotais.Visible = tabTotais.Visible = true;
                tpAnalise.PageVisible = tpTotais.PageVisible = false;
                tabTotais.SelectedTabPage = tpCaixa;
                if (string.IsNullOrEmpty(txtDataIniCaixa.Text))
                    txtDataIniCaixa.Text = DateTime.Today.ToShortDateString();
                if (string.IsNullOrEmpty(txtDataFimCaixa.Text))
                    txtDataFimCaixa.Text = DateTime.Today.ToShortDateString();

                txtDataIniCaixa.Focus();
                return;
            }
            else if (!tpCaixa.PageVisible)
            {
                tpCaixa.PageVisible = true;
                tabTotais.SelectedTabPage = tpCaixa;
                txtDataIniCaixa.Focus();
            }
            else if (tpTotais.PageVisible)
            {
                tpCaixa.PageVisible = false;
                tabTotais.SelectedTabPage = tpTotais;
            }
            else
            {
                // Only the cash page was showing, so the whole totals area is hidden.
                tpCaixa.PageVisible = divisorTotais.Visible = tabTotais.Visible = false;
            }
        }

        /// <summary>
        /// Lists the cash registers opened in the date range. Both dates must be valid, and a
        /// reversed range is swapped rather than rejected.
        /// </summary>
        private void btLocalizarCaixa_Click(object sender, EventArgs e)
        {
            if (!Verificar.isDate(txtDataIniCaixa.Text) || !Verificar.isDate(txtDataFimCaixa.Text))
            {
                MessageBox.Show(
                    "É necessário informar data inicial e final.",
                    "Faltam dados...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                txtDataIniCaixa.Focus();
                return;
            }

            // Swapping the text also swaps Valor. For example, start 10/05 and end 01/05 become
            // start 01/05 and end 10/05 before the query runs.
            if (txtDataIniCaixa.Valor > txtDataFimCaixa.Valor)
            {
                string auxData = txtDataFimCaixa.Text;
                txtDataFimCaixa.Text = txtDataIniCaixa.Text;
                txtDataIniCaixa.Text = auxData;
            }

            BLLCaixas caixas = new BLLCaixas();
            List<Modelos.Caixas> lstCx = caixas.RelatCaixa(
                txtDataIniCaixa.Valor, txtDataFimCaixa.Valor);

            listCaixa.Items.Clear();

            if (lstCx != null && lstCx.Any())
            {
                foreach (Modelos.Caixas item in lstCx)
                {
                    ListViewItem lvi = new ListViewItem();
                    // D10 pads the ID with zeros to ten digits, so 42 shows as 0000000042. The Tag
                    // below keeps the numeric ID that other handlers read back.
                    lvi.Text = item.idCaixa.ToString("D10");
                    lvi.SubItems.Add(item.Abertura.ToString("G"));
                    // A register that is still open has no Fechamento, so its row has one subitem
                    // fewer.
                    if (item.Fechamento != null)
                        lvi.SubItems.Add(item.Fechamento.Value.ToString("G"));

                    lvi.Tag = item.idCaixa;

                    listCaixa.Items.Add(lvi);
                }

                // Selecting the first row in code does not load its records. That happens in
                // listCaixa_Click when the user clicks.
                listCaixa.Items[0].Selected = true;
            }
        }

        /// <summary>
        /// Loads the grid for the clicked cash register through the Carregar overload that takes a
        /// register ID. Rows without a Tag are ignored.
        /// </summary>
        private void listCaixa_Click(object sender, EventArgs e)
        {
            if (listCaixa.SelectedItems.Count == 1)
            {
                ListViewItem lvi = listCaixa.Items[listCaixa.SelectedItems[0].Index];
                if (lvi.Tag != null)
                {
                    long idCaixa = Convert.ToInt64(lvi.Tag);
                    Carregar(idCaixa);
                }
            }
        }

        /// <summary>
        /// Opens the fiscal-note printing form for the selected records, and does nothing when none
        /// are selected.
        /// </summary>
        private void mnuImprimirNota_Click(object sender, EventArgs e)
        {
            var idsAtendimentos = ObterIdDosAtendimentosSelecionados();
            if (!idsAtendimentos.Any()) return;
            var frmItens = new frmImprimirNotaFiscal(idsAtendimentos);
            frmItens.ShowDialog();
        }

        private void mnuExportarPDF_Click(object sender, EventArgs e)
        {
            ExportarPDF();
        }

        /// <summary>
        /// Public, so other code can export without the menu. It passes the selected IDs, which may
        /// be an empty list, to frmExportarPDF.
        /// </summary>
        public void ExportarPDF()
        {
            frmExportarPDF frmAux = new frmExportarPDF(ObterIdDosAtendimentosSelecionados());
            frmAux.ShowDialog();
        }

        /// <summary>
        /// ToList turns the selection into a fixed list of IDs taken at call time, so later changes
        /// to the grid selection do not change it.
        /// </summary>
        private IEnumerable<long> ObterIdDosAtendimentosSelecionados()
        {
            return dgvRelatOutrosDocumentos.SelectedRows
                .Cast<DataGridViewRow>()
                .Select(row => Convert.ToInt64(row.Cells[colIDAtendimento.Name].Value))
                .ToList();
        }

        /// <summary>
        /// Builds the client-service report. A selected cash register (idCaixaSelecionado above
        /// zero) takes priority, and otherwise the IDs in IdsTodos are used.
        /// </summary>
        private void mnuRelatAtend_Click(object sender, EventArgs e)
        {
            try
            {
                if (idCaixaSelecionado > 0)
                {
                    ObjA.RelatAtendClientes(null, idCaixaSelecionado, null, null);
                }
                else
                {
                    ObjA.RelatAtendClientes(IdsTodos, 0, null, null);
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Creates production orders for manufactured items of the selected records. The records
        /// must all be open, and the user confirms the list of items first.
        /// </summary>
        private void mnuGerarOP_Click(object sender, EventArgs e)
        {
            if (dgvRelatOutrosDocumentos.SelectedRows.Count <= 0)
            {
                MessageBox.Show(
                    "É necessário selecionar um ou mais atendimentos.",
                    "Faltam dados...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return;
            }
            else if (ObjA.AtendimentoNaoAberto(IdsSelecionados)) // não estiver aberto
            {
                MessageBox.Show(
                    "Selecione apenas atendimentos abertos.",
                    "Dados inválidos...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return;
            }

            // When the list is null or empty, the method ends without any message and no order is
            // created.
            List<string> itens = ObjA.ListarItensIndustrializados(IdsSelecionados);

            if (itens != null && itens.Count > 0)
            {
                // The wording follows the count. For two items "A" and "B", the text reads
                // "Confirma a geração de ordens de produção\npara os itens abaixo:\n\nA,\nB,\n",
                // with a comma after each item, including the last.
                string auxItens = "Confirma a geração de " + (itens.Count == 1 ? "ordem" : "ordens") +
                    " de produção\npara " + (itens.Count == 1 ? "o item" : "os itens") + " abaixo:\n\n";

                foreach (string item in itens)
                    auxItens += item + ",\n";

                DialogResult resp = MessageBox.Show(
                    auxItens,
                    "Atenção...",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (resp == DialogResult.No)
                    return;

                BLLProducoes bllP = new BLLProducoes();

                // AtendToProducao returns false when nothing was generated, and that case gets its
                // own warning instead of the success message.
                if (bllP.AtendToProducao(IdsSelecionados))
                {
                    MessageBox.Show(
                        "Ordens de Produção geradas com sucesso.",
                        "Atenção...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show(
                        "Nenhuma ordem de produção gerada\n" +
                        "com os atendimentos selecionados.",
                        "Atenção...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// Builds the per-item summary for the selected records, after requiring at least one
        /// selected row.
        /// </summary>
        private void mnuResumoItem_Click(object sender, EventArgs e)
        {
            if (dgvRelatOutrosDocumentos.SelectedRows.Count <= 0)
            {
                MessageBox.Show(
                    "É necessário selecionar um ou mais atendimentos.",
                    "Faltam dados...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return;
            }

            ObjA.ResumoPorItem(IdsSelecionados);
        }

        /// <summary>
        /// Builds the per-client summary for the selected records, under the same selection rule as
        /// the item summary.
        /// </summary>
        private void mnuResumoCliente_Click(object sender, EventArgs e)
        {
            if (dgvRelatOutrosDocumentos.SelectedRows.Count <= 0)
            {
                MessageBox.Show(
                    "É necessário selecionar um ou mais atendimentos.",
                    "Faltam dados...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
                return;
            }

            ObjA.ResumoPorCliente(IdsSelecionados);
        }

        /// <summary>
        /// Opens the viewer that matches the fiscal document's Modelo code, which is read from the
        /// Tag of the double-clicked row. The Tag must hold a DFiscaisPorAtendimento.
        /// </summary>
        private void listaDFs_DoubleClick(object sender, EventArgs e)
        {
            if (listaDFs.SelectedItems.Count != 1) return;
            Modelos.DFiscaisPorAtendimento dfiscal = (Modelos.DFiscaisPorAtendimento)listaDFs.SelectedItems[0].Tag;

            // Each Modelo string maps to its own form. A code that is not listed here does nothing
            // on double-click.
            if (dfiscal.Modelo == "55")
            {
                frmNFe frm = new frmNFe(dfiscal.idDFiscal, String.Empty);
                frm.ShowDialog();
            }
            else if (dfiscal.Modelo == "SE")
            {
                // For "SE" documents, the form depends on the configured NFS-e API. Any other
                // ApiNFSe value opens nothing.
                if (Config.ApiNFSe == Modelos.Enums.ApiNFSe.PlugNotas)
                {
                    frmNFSe frm = new frmNFSe(dfiscal.idDFiscal, "");
                    frm.ShowDialog();
                }
                else if (Config.ApiNFSe == Modelos.Enums.ApiNFSe.ACBr)
                {
                    frmNFSeACBrAPI frm = new frmNFSeACBrAPI(dfiscal.idDFiscal, "");
                    frm.ShowDialog();
                }
                else if (Config.ApiNFSe == Modelos.Enums.ApiNFSe.Focus)
                {
                    frmNFSeFocus frm = new frmNFSeFocus(dfiscal.idDFiscal, "");
                    frm.ShowDialog();
                }
            }
            else if (dfiscal.Modelo == "SV")
            {
                frmNFServico frm = new frmNFServico(dfiscal.idDFiscal, String.Empty);
                frm.ShowDialog();
            }
        }
      
        private void fluxoDeAtendimentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmFluxoAtendimento frm = new frmFluxoAtendimento();
            frm.ShowDialog();
        }
        
        /// <summary>
        /// Prints the opening and closing report of the selected cash register. The return after
        /// printing means the warning below appears only when no register with a Tag is selected.
        /// </summary>
        private void btImprimirAberturaFechamento_Click(object sender, EventArgs e)
        {
            if (listCaixa.SelectedItems.Count == 1)
            {
                ListViewItem lvi = listCaixa.Items[listCaixa.SelectedItems[0].Index];
                if (lvi.Tag != null)
                {
                    BLLCaixas bllCx = new BLLCaixas();
                    bllCx.ImprimirFechamentoHTML(Convert.ToInt64(lvi.Tag));
                    return;
                }
            }

            MessageBox.Show(
                "É necessário selecionar um Caixa para impressão.",
                "Faltam dados...",
                MessageBoxButtons.OK,
                MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Filters the grid by one item picked in frmLocalizarItem, where composite items and
        /// services are available. Closing without a choice clears the item filter.
        /// </summary>
        private void mnuLocalizaPorItem_Click(object sender, EventArgs e)
        {
            frmLocalizarItem frm = new frmLocalizarItem(new PreferenciasLocalizarItem
            {
                Exibir_Itens_Compostos = true,
                Exibir_Servicos = true,
            });
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            // The previous filter is kept so that Carregar runs only when the filter really
            // changed. For example, picking the same item twice does not reload.
            string aux = sqlFiltroPorItem;

            if (frm.Item != null)
            {
                // The item ID is placed into a subquery on AtendimentosItens, and DISTINCT lists
                // each service record once even when the item appears on several lines.
                sqlFiltroPorItem = string.Format(
                  "idAtendimento IN (SELECT DISTINCT idAtendimento FROM AtendimentosItens WHERE idItem = {0})", frm.Item.idItem);
            }
            else
            {
                sqlFiltroPorItem = "";
            }
            if (aux != sqlFiltroPorItem)
                Carregar();
        }

        private void mnuConfItem_Click(object sender, EventArgs e)
        {
            ConfItemRetirada();
        }

        /// <summary>
        /// Fills only the open detail tab, and does nothing while pnDetalhes is hidden. What is
        /// loaded depends on whether zero, one or several rows are selected.
        /// </summary>
        private void CarregarDetalhes()
        {
            if (!pnDetalhes.Visible) return;

            if (dgvRelatOutrosDocumentos.SelectedRows.Count == 1)
            {
                // With one row, every tab loads. The financial and merged tabs take only the first
                // ID, and the other tabs take the whole ID list.
                if (tabDetalhes.SelectedTabPage == tpListaItens)
                    ListarItensPorAtendimento(IdsSelecionados);
                else if (tabDetalhes.SelectedTabPage == tpItensDevolvidos)
                    ListarItensDevolvidos(IdsSelecionados);
                else if (tabDetalhes.SelectedTabPage == tpFinanceiro)
                    ListaFinanceiro(IdsSelecionados.First());
                else if (tabDetalhes.SelectedTabPage == tpMesclados)
                    ListarMesclados(IdsSelecionados.First());
                else if (tabDetalhes.SelectedTabPage == tpDFiscais)
                    ListarDFAtendimento(IdsSelecionados);
            }
            else if (dgvRelatOutrosDocumentos.SelectedRows.Count > 1)
            {
                // With several rows, the item, returned-item and fiscal tabs load all IDs. The
                // financial and merged tabs work on one record only, so they are cleared.
                if (tabDetalhes.SelectedTabPage == tpListaItens)
                    ListarItensPorAtendimento(IdsSelecionados);
                else if (tabDetalhes.SelectedTabPage == tpItensDevolvidos)
                    ListarItensDevolvidos(IdsSelecionados);
                else if (tabDetalhes.SelectedTabPage == tpFinanceiro)
                    listFinanceiro.Items.Clear();
                else if (tabDetalhes.SelectedTabPage == tpMesclados)
                    lvMesclados.Items.Clear();
                else if (tabDetalhes.SelectedTabPage == tpDFiscais)
                    ListarDFAtendimento(IdsSelecionados);
            }
            else
            {
                // With no selection, every detail list is cleared, whichever tab is open.
                lvItens.Items.Clear();
                lvItensDev.Items.Clear();
                lvMesclados.Items.Clear();
                listFinanceiro.Items.Clear();
                listaDFs.Items.Clear();
            }
        }
        /// <summary>
        /// Reloads the details when the user changes tabs, so only the tab being viewed is queried.
        /// </summary>
        private void tabDetalhes_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            CarregarDetalhes();
        }

        private void mnuExibirDetalhes_Click(object sender, EventArgs e)
        {
            // The divider and the panel are toggled together so they stay in step.
            divDetalhes.Visible = !divDetalhes.Visible;
            pnDetalhes.Visible = !pnDetalhes.Visible;

            // salvar configuração
            UsuarioAtual.Perfil.ExibirDetalhesRelatAtend = pnDetalhes.Visible;  
            // The visibility is saved to the current user's profile through ObjP.AlterarPerfil, so
            // the choice is stored with the profile.
            ObjP.AlterarPerfil(UsuarioAtual.Perfil);

        }

        /// <summary>
        /// Reloads the details when the tab control's visibility changes. CarregarDetalhes returns
        /// at once while pnDetalhes is hidden.
        /// </summary>
        private void tabDetalhes_VisibleChanged(object sender, EventArgs e)
        {
            CarregarDetalhes();
        }
    }
}
