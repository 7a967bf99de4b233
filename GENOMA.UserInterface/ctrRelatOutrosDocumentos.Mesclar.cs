/*
 * Implements the event handlers and actions of the document report control: person-type and
 * document-type filters, period selection, grid colouring, menu enabling, the detail tabs,
 * cancelling and merging. Filter handlers set filter state (sqlFiltroPessoa, campoFiltroData, the
 * checked type item), then call Carregar or FiltrarPorTipo to reload. Selecting grid rows sets
 * which of Concluir, Cancelar and Bloquear are enabled from the cancellation, closing, billing and
 * partial cells. It also refills the detail lists, and each detail list is only queried when its
 * tab is showing. Cancelar and Mesclar check the document state before any change, ask for
 * confirmation and then call Carregar so the grid shows the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatOutrosDocumentos : UserControl
    {
        /// <summary>
        /// Makes the Pessoa Física and Pessoa Jurídica items act as an exclusive pair that can also
        /// both be off. Clicking an item flips it; when that leaves both checked, both are cleared
        /// and the clicked one is flipped back on. For example, with PF checked, clicking PJ ends
        /// with only PJ checked. The filter is set only when exactly one is checked; with none
        /// checked the filter stays empty and the panel hidden.
        /// </summary>
        private void mnuTipoPessoaFisicaOuJuridica_Click(object sender, EventArgs e)
        {
            var tool = sender as ToolStripMenuItem;
            if (sender == null) return;

            tool.Checked = !tool.Checked;
            // The filter and its panel are reset first, so the branch below rebuilds them only for
            // a single checked item.
            sqlFiltroPessoa = string.Empty;
            pnlFiltroPessoa.Visible = false;

            // O lógico é que, apenas um (entre PF e PJ) pode ser escolhido
            if (mnuTipoPessoaFisica.Checked && mnuTipoPessoaJuridica.Checked)
            {
                mnuTipoPessoaFisica.Checked = false;
                mnuTipoPessoaJuridica.Checked = false;
                // Desfazendo a alteração, pois ambos estavam marcados
                tool.Checked = !tool.Checked;
            }

            if (!(mnuTipoPessoaFisica.Checked == mnuTipoPessoaJuridica.Checked))
            {
                // Takes the first letter of the caption after removing "Pessoa ". A caption such
                // as "Pessoa Física" gives "Física", then "F", so the filter becomes Pessoa = 'F'.
                sqlFiltroPessoa = "Pessoa = '" + tool.Text.Replace("Pessoa ", string.Empty).Substring(0, 1) + "'";
                pnlFiltroPessoa.Visible = true; lblFiltroPessoa.Text = tool.Text;
            }

            // The item list belongs to the previously selected documents, so it is emptied before
            // Carregar reloads the grid with the new filter.
            lvItens.Items.Clear();
            Carregar();
        }
        private void ClickTipos_Click(object sender, EventArgs e)
        {
            lvItens.Items.Clear();
            ToolStripMenuItem mnuSelecionado;
            mnuTipoTodos.Checked = mnuTipoGarantias.Checked = mnuTipoCondicionais.Checked = mnuTipoOrcamentos.Checked = mnuTipoOrdemServicos.Checked = mnuTipoPedidos.Checked = mnuTipoLocacao.Checked = mnuTipoBonificacao.Checked = mnuTipoValeCompra.Checked = false;
            mnuSelecionado = (ToolStripMenuItem)sender;
            if (mnuSelecionado.Text.Trim() != "(Todos)")
            {
                lblTipos.Text = mnuSelecionado.Text.Trim();
                lblTipos.Visible = lblDivisorTipos.Visible = true;
            }
            else
            {
                lblTipos.Text = string.Empty;
                lblTipos.Visible = lblDivisorTipos.Visible = false;
            }

            mnuSelecionado.Checked = true;
            FiltrarPorTipo(mnuSelecionado.Text.ToUpper());
        }
        /// <summary>
        /// Changes only the caption and image of mnuBloquear, not its Enabled state. A blocked
        /// (finalizado) document offers "Desbloquear", any other offers "Bloquear". DoEvents lets
        /// pending window messages run so the new caption is painted at once.
        /// </summary>
        private void AlternarMenuBloquearDesbloquear(bool bloqueado)
        {
            if (bloqueado)
            {
                mnuBloquear.Text = "Desbloquear";
                mnuBloquear.Image = Properties.Resources.v;
            }
            else
            {
                mnuBloquear.Text = "Bloquear";
                mnuBloquear.Image = Properties.Resources.x;
            }
            Application.DoEvents();
        }
        private void dgvRelatOutrosDocumentos_SelectionChanged(object sender, EventArgs e)
        {
            // Totals follow the selection only when "only selected" is checked and the totals tab
            // is visible; otherwise selection changes do not recalculate them.
            if(chkApenasSelecionados.Checked && tabTotais.Visible) CalcularTotais();

            // Both actions start disabled, so an empty grid or an empty selection leaves them off.
            mnuConcluir.Enabled = mnuCancelar.Enabled = false;
            if (dgvRelatOutrosDocumentos.Rows.Count > 0)
            {
                if (dgvRelatOutrosDocumentos.SelectedRows.Count == 1)
                {
                    var cellDataCancelamento = dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colDataCancelamento.Name].Value;
                    var cellFechamento = dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colFechamento.Name].Value;
                    var cellDataFatura = dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colDataFatura.Name].Value;
                    var cellParcial = Convert.ToBoolean(dgvRelatOutrosDocumentos.SelectedRows[0].Cells[xcolParcial.Name].Value);
                    
                    // The block option is only relevant when partial service is configured and the
                    // document is still open: not cancelled, not closed and not billed.
                    if (Config.AtendParcial && cellDataCancelamento == DBNull.Value && cellFechamento == DBNull.Value && cellDataFatura == DBNull.Value)
                    {
                        var finalizado = Convert.ToBoolean(dgvRelatOutrosDocumentos.SelectedRows[0].Cells[xcolFinalizado.Name].Value);
                        AlternarMenuBloquearDesbloquear(finalizado);
                    }
                    else {
                        mnuBloquear.Enabled = false;
                    }

                    // && binds tighter than ||, so Config.xInfoPagtos alone enables Concluir.
                    // Otherwise the document must not be cancelled, and must be either still open
                    // or closed as partial.
                    mnuConcluir.Enabled = (Config.xInfoPagtos ||
                                           cellDataCancelamento == DBNull.Value &&
                                           (
                                            cellFechamento == DBNull.Value ||
                                            (cellFechamento != DBNull.Value && cellParcial)
                                           )
                                          );
                    // Billed documents can still reach Cancelar; the billing case is handled
                    // there.
                    mnuCancelar.Enabled = cellDataCancelamento == DBNull.Value && cellFechamento == DBNull.Value;
                    if (pnDetalhes.Visible)
                    {
                        ListarItensPorAtendimento(IdsSelecionados);
                        ListarItensDevolvidos(IdsSelecionados);
                        // Financial entries and merged documents are listed only for the first
                        // selected id, because they describe a single document.
                        ListaFinanceiro(IdsSelecionados.First());
                        ListarMesclados(IdsSelecionados.First());
                        ListarDFAtendimento(IdsSelecionados);
                    }
                }
                else if (dgvRelatOutrosDocumentos.SelectedRows.Count > 1)
                {
                    if (pnDetalhes.Visible)
                    {
                        ListarItensPorAtendimento(IdsSelecionados);
                        ListarItensDevolvidos(IdsSelecionados);
                        // With several rows selected the single-document lists are emptied instead
                        // of showing data for just one of them.
                        lvMesclados.Items.Clear();
                        listFinanceiro.Items.Clear();
                        ListarDFAtendimento(IdsSelecionados);
                    }
                }
            }

            // Runs after the Enabled flags above are set.
            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Fills the merged-documents list for one document. Returns early unless the details panel
        /// is open on the merged tab, so hidden tabs cause no query. The list is cleared before the
        /// query, so an empty or null result leaves it empty. Errors are shown in a message box
        /// instead of propagating.
        /// </summary>
        private void ListarMesclados(long id)
        {
            if (!pnDetalhes.Visible || tabDetalhes.SelectedTabPage != tpMesclados)
                return;
            try
            {
                lvMesclados.Items.Clear();
                var l = ObjA.RelatMesclados(id);
                if (l == null || !l.Any()) return;
                
                foreach (var item in l)
                {
                    ListViewItem lvi = new ListViewItem
                    {
                        Text = Converter.toCodigo(item.IdAtendimento.ToString(), 13)
                    };
                    lvi.SubItems.Add(item.Tipo);
                    lvi.SubItems.Add(item.Abertura.ToString("G"));
                    lvi.SubItems.Add(item.Nome);
                    lvi.SubItems.Add(item.TotalProdutos.ToString("N2"));
                    lvi.SubItems.Add(item.TotalServicos.ToString("N2"));
                    lvi.SubItems.Add(item.Total.ToString("N2"));

                    lvMesclados.Items.Add(lvi);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the fiscal-documents list for all given ids, only when the details panel is open
        /// on the fiscal tab. There is no try block here, so query errors reach the caller.
        /// </summary>
        private void ListarDFAtendimento(List<long> IDs)
        {
            if (!pnDetalhes.Visible || tabDetalhes.SelectedTabPage != tpDFiscais) return;

            listaDFs.Items.Clear();

            var result = ObjA.ListaDFAtendimento(IDs);
            if (result == null) return;

            foreach(var df in result)
            {
                ListViewItem lvi = new ListViewItem
                {
                    ForeColor = (df.Status == "CA") ? Color.Red : Color.Black,
                    Tag = df,
                    Text = df.Tipo,
                };
                // Pads the number to nine digits; for example 1234 becomes "000001234".
                lvi.SubItems.Add(df.Numero.ToString("000000000"));
                lvi.SubItems.Add(df.Modelo);
                lvi.SubItems.Add(df.Serie);
                lvi.SubItems.Add(df.Emissao.ToString("G"));
                lvi.SubItems.Add(df.Nome);
                lvi.SubItems.Add(df.CPFCNPJ);
                lvi.SubItems.Add(df.TotalNota.ToString("N2"));
                lvi.SubItems.Add(df.ChaveNfe);
                lvi.SubItems.Add(df.Status);
                listaDFs.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Opens the document for editing only when exactly one row is selected, so a double click
        /// inside a multi-row selection does nothing.
        /// </summary>
        private void dgvRelatOutrosDocumentos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRelatOutrosDocumentos.SelectedRows.Count == 1)
                Alterar();
        }

        /// <summary>
        /// Colours every cell of a row from its state, checked in this order. Cancelled is red.
        /// Closed is blue, or DodgerBlue when partial. Billed but open is purple. Open is green,
        /// with a pale yellow background when partial service is on and the document is finalizado.
        /// The first matching state wins, so a cancelled and closed row is red.
        /// </summary>
        private void dgvRelatOutrosDocumentos_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgvRelatOutrosDocumentos.Rows[e.RowIndex].Cells[colDataCancelamento.Name].Value != DBNull.Value)
                {
                    e.CellStyle.ForeColor = Color.Red;
                }
                else
                {
                    if (dgvRelatOutrosDocumentos.Rows[e.RowIndex].Cells[colFechamento.Name].Value != DBNull.Value)
                    {
                        e.CellStyle.ForeColor = Color.Blue;
                        if (Convert.ToBoolean(dgvRelatOutrosDocumentos.Rows[e.RowIndex].Cells[xcolParcial.Name].Value))
                            e.CellStyle.ForeColor = Color.DodgerBlue;
                    }
                    else if (dgvRelatOutrosDocumentos.Rows[e.RowIndex].Cells[colDataFatura.Name].Value != DBNull.Value)
                    {
                        e.CellStyle.ForeColor = Color.Purple;
                    }
                    else if (dgvRelatOutrosDocumentos.Rows[e.RowIndex].Cells[colFechamento.Name].Value == DBNull.Value)
                    {
                        e.CellStyle.ForeColor = Color.Green;
                        if (Config.AtendParcial && Convert.ToBoolean(dgvRelatOutrosDocumentos.Rows[e.RowIndex].Cells[xcolFinalizado.Name].Value))
                            e.CellStyle.BackColor = Color.FromArgb(255, 255, 180);
                    }
                }
            }
            catch { }

        }

        /// <summary>
        /// Validates the period before reloading. Two valid dates are put in order, for example
        /// 10/05 to 01/05 becomes 01/05 to 10/05. If either date is invalid, both are set to the
        /// server's current date. Then the date field to filter by is stored and the grid reloaded.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (Auxiliar.Verificar.isDate(txtDataIni.Text) && Auxiliar.Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    var dt = txtDataFim.Text;
                    txtDataFim.Text = txtDataIni.Text;
                    txtDataIni.Text = dt;
                    Application.DoEvents();
                }
            }
            else
            {
                txtDataIni.Text = BLLGeral.DataHoraServidor.ToShortDateString();
                txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            }
            campoFiltroData = cboFiltrarPor.Text;
            // An empty field choice falls back to "Abertura".
            if (string.IsNullOrEmpty(campoFiltroData)) campoFiltroData = "Abertura"; // Definindo o valor padrão para os relatórios de atendimentos (Balcão e A.Técnica)
            Carregar();
            gpPeriodo.Visible = false;
        }

        /// <summary>
        /// Toggles the period panel, centred in the control. The permission check is skipped while
        /// the panel is visible, so a user can always close it.
        /// </summary>
        private void Periodo()
        {
            //Permite acessar a tela se a mesma já estiver aberta para fechar
            if (gpPeriodo.Visible || Permissao.Permitir("FIL_PER_REL", true))
            {
                gpPeriodo.Location = new System.Drawing.Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
                gpPeriodo.Visible = !gpPeriodo.Visible;
                if (gpPeriodo.Visible)
                    cboFiltrarPor.Focus();
            }
        }
        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }
        private void dgvRelatOutrosDocumentos_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Clears the item list once the last grid row is removed, so no items remain for
            // documents no longer listed.
            if (dgvRelatOutrosDocumentos.Rows.Count <= 0)
                lvItens.Items.Clear();
        }

        /// <summary>
        /// Cancels the first selected document after reloading it with ObjA.Exibir, so the checks
        /// use stored values rather than the grid cells. Checks run in order: converted to DAV,
        /// closed, already cancelled, billed on another day, linked to a contract. Each failure
        /// shows a message and stops. A document billed today has its billing undone with
        /// DesfazerFaturar before the cancellation.
        /// </summary>
        private void Cancelar()
        {
            try
            {
                if (dgvRelatOutrosDocumentos.SelectedRows.Count <= 0) return;
                //Verificando se o documento selecionado foi convertido em DAV e avisar erro
                var atend = ObjA.Exibir(Convert.ToInt64(dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colIDAtendimento.Name].Value));
                if (atend.DAV > 0)
                {
                    MessageBox.Show("O atendimento selecionado foi convertido em DAV.\nPara cancelar este DAV, emita um cupom fiscal para o mesmo e cancele.", "Cancelando...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                //Verificando se o atendimento selecionado já esta fechado e cancelado
                if (atend.Fechamento != null)
                {
                    MessageBox.Show("O Atendimento selecionado está fechado e portanto,\nnão poderá ser cancelado.", "Atendimento fechado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                if (atend.DataCancelamento != null)
                {
                    MessageBox.Show("O Atendimento selecionado já está cancelado.", "Atendimento cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The dates are compared as short date strings, so only the calendar day matters,
                // not the time.
                if ((atend.DataFatura != null) && (Convert.ToDateTime(atend.DataFatura).ToShortDateString() != BLLGeral.DataHoraServidor.ToShortDateString()))
                {
                    MessageBox.Show("O Atendimento selecionado foi faturado em dia diferente do atual e portando não poderá ser cancelado.", "Cancelamento não permitido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (atend.DataFatura != null)
                {
                    if (atend.idContrato > 0)
                    {
                        MessageBox.Show($"O Atendimento selecionado está vinculado ao contrato de sequência {atend.idContrato.ToString()} e portanto,\nnão poderá ser cancelado neste processo.", "Cancelamento não permitido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Confirmation is asked before the permission checks. Both permissions are
                    // required, one to cancel and one to undo billing.
                    if (MessageBox.Show("O documento selecionado está faturado.\nAo cancelar este documento, os dados referentes a fatura serão excluídos.\n\nDeseja realmente cancelar o Atendimento selecionado?", "Cancelando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                    if (!Permissao.Permitir("CAN_ATE_ABE", true))
                        return;

                    if (!Permissao.Permitir("DES_FAT_ATE", true))
                        return;

                    ObjA.DesfazerFaturar(atend, true, true);
                }
                else
                {
                    if (MessageBox.Show("Deseja realmente cancelar o Atendimento selecionado?", "Cancelando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                    if (!Permissao.Permitir("CAN_ATE_ABE", true))
                        return;
                }

                // The selected row position is stored in indice before Carregar rebuilds the grid.
                indice = dgvRelatOutrosDocumentos.SelectedRows[0].Index;
                ObjA.Cancelamento(atend.idAtendimento, true);
                Carregar();
                MessageBox.Show("Atendimento cancelado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void mnuCancelar_Click(object sender, EventArgs e)
        {
            Cancelar();
        }

        /// <summary>
        /// Merges two or more selected documents. Each row is checked from the grid cells; the loop
        /// stops at the first cancelled, closed, billed or DAV row. After confirmation,
        /// frmOutroDocumentoMesclar receives the ids and exposes the result in its atend property.
        /// A non-null result is opened in the auto-centre form or in frmAtendimento2.
        /// </summary>
        private void Mesclar()
        {
            if (dgvRelatOutrosDocumentos.SelectedRows.Count <= 1)
            {
                MessageBox.Show("É necessário selecionar dois ou mais Atendimentos\npara realizar a mesclagem.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var canc = false;
                var dav = false;
                var i = 0;

                Atendimentos atend;
                // The array has one slot per selected row and is filled in selection order while
                // every row passes the checks.
                var ids = new long[dgvRelatOutrosDocumentos.SelectedRows.Count];
                foreach (DataGridViewRow item in dgvRelatOutrosDocumentos.SelectedRows)
                {
                    var id = Convert.ToInt64(item.Cells[colIDAtendimento.Name].Value);

                    if (item.Cells[colDataCancelamento.Name].Value != DBNull.Value || // Verificando se os atendimentos selecionado já estão cancelados
                        item.Cells[colFechamento.Name].Value != DBNull.Value || // Verificando se os atendimentos selecionado já estão fechados
                        item.Cells[colDataFatura.Name].Value != DBNull.Value) // Verificando se os atendimentos selecionado já estão faturados
                    {
                        canc = true;
                        break;
                    }

                    if (item.Cells[colDAV.Name].Value != DBNull.Value) // Verificando se foi selecionado algum DAV para a mesclagem
                    {
                        dav = true;
                        break;
                    }

                    ids[i++] = id;
                }

                if (canc)
                {
                    MessageBox.Show("Um ou mais Atendimento selecionado para mesclagem está cancelado, fechado ou faturado.\nSelecione apenas Atendimentos abertos para mesclagem e que não estejam faturados.", "Atendimento inválido para mesclagem...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (dav)
                {
                    MessageBox.Show("Um ou mais documento selecionado para mesclagem é um DAV e portando,\nnão poderá ser mesclado.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (MessageBox.Show($"{dgvRelatOutrosDocumentos.SelectedRows.Count} Atendimentos selecionados serão mesclados.\nDeseja continuar?", "Mesclando Atendimentos...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

				atend = new Atendimentos();
                try
                {
                    var mesclar = new frmOutroDocumentoMesclar(ids);
                    mesclar.ShowInTaskbar = false;
                    mesclar.ShowDialog();
                    // A null result after the dialog closes skips opening and reloading.
                    atend = mesclar.atend;

                    if (atend != null)
                    {
                        if (Config.UsaConsultaPlaca)
                        {
                            var atendimento = new frmAtendimentoAutoCentro(atend.idAtendimento);
                            atendimento.Tag = (long)atend.idAtendimento;
                            // With xAtendFlutuante the form is shown modeless, so the code does
                            // not wait for it to close.
                            if (!Config.xAtendFlutuante)
                            {
                                atendimento.ShowDialog();
                                Carregar();
                            }
                            else atendimento.Show();
                        }
                        else
                        {
                            var atendimento = new frmAtendimento2(atend.idAtendimento);
                            atendimento.Tag = (long)atend.idAtendimento;
                            atendimento.ShowInTaskbar = false;
                            atendimento.ShowDialog();
                        }

                        Carregar();
                    }
                }
                catch (Exception ex)
                {
                    // When an exception occurs after a document with a positive id was obtained,
                    // that document is deleted with ObjA.Excluir before the error is shown.
                    if (atend != null && atend.idAtendimento > 0)
                    {
                        ObjA.Excluir(atend.idAtendimento, false);
                    }
                    MessageBox.Show($"Ocorreu um erro ao tentar mesclar os Atendimentos selecionados.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n{ex.Message}\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void mnuMesclar_Click(object sender, EventArgs e)
        {
            Mesclar();
        }

        /// <summary>
        /// Opens the merged document double-clicked in lvMesclados, using the same form choice as
        /// Mesclar. With no selected item, SelectedItems[0] throws and the catch shows the message.
        /// The finally block restores the cursor whether or not opening succeeds.
        /// </summary>
        private void lvMesclados_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                var idMesclado = Convert.ToInt64(lvMesclados.SelectedItems[0].Text);

                if (Config.UsaConsultaPlaca)
                {
                    var atendimento = new frmAtendimentoAutoCentro(idMesclado);
                    atendimento.Tag = (long)idMesclado;
                    if (!Config.xAtendFlutuante)
                    {
                        atendimento.ShowDialog();
                        Carregar();
                    }
                    else atendimento.Show();
                }
                else
                {
                    var atendimento = new frmAtendimento2(idMesclado);
                    atendimento.Tag = (long)idMesclado;
                    atendimento.ShowInTaskbar = false;
                    atendimento.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void mnuConcluir_Click(object sender, EventArgs e)
        {
            Concluir();
        }
    }
}
