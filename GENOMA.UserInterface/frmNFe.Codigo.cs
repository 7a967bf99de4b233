/*
 * Partial part of the NF-e editing form that keeps totals, payments, instalments, referenced
 * notes, contributor notes, transport, protocol, files and e-mails in step with the document held
 * in DF. CalcularNFe sums the items into the total boxes and the invoice, then hands the total to
 * AnalisarPagamento, while CarregarPagtos does the same with the paid amount from DetPagto. The
 * grids for referenced notes and notes share one pattern: Alterar loads a record into DFRefNF or
 * DFObs, and Gravar inserts when that field is null or updates it otherwise, then clears it and
 * reloads the grid. Most handlers return early when DF is null, and saving referenced notes or
 * notes also needs a positive idDFiscal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using Brivilia.GenomaNFe.NFeXml.Implementacao;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using zFerramentas;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Parte do emissor de NF-e: totais, pagamentos, notas referenciadas,
    /// observações do contribuinte, transporte, fatura avulsa, protocolo, e-mails e arquivos.
    /// </summary>
    public partial class frmNFe
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// One business-layer instance reused by every referenced-note action below: list, show,
        /// insert, update and delete.
        /// </summary>
        private readonly BLLDocumentosFiscaisRefNF ObjRefNF = new BLLDocumentosFiscaisRefNF();

        #region Totais e pagamentos

        /// <summary>
        /// Recalcula os totais da nota pelos itens dados, ou pelos gravados quando nenhum é dado:
        /// produtos e serviços separados, o total da nota como a NF-e o soma (produtos menos
        /// desconto e ICMS desonerado, mais ST, FCP ST, frete, seguro, outras, II, IPI e IPI
        /// devolvido) e a fatura pelo total.
        /// </summary>
        private void CalcularNFe(List<DocumentosFiscaisItens> itens)
        {
            if (DF == null) return;
            // Falls back to the stored items of DF when the list given is null or empty, and to an
            // empty list when that lookup gives null, so every Sum below works on zero items and
            // yields 0.
            itens = itens?.Any() == true ? itens : ObjDF.ExibirItens(DF.idDFiscal) ?? new List<DocumentosFiscaisItens>();
            // Items split on Tipo: anything that is not the service type counts as a product, so
            // ICMS, IPI, FCP and the other goods taxes are summed only over products.
            var produtos = itens.Where(x => x.Tipo != (int)Modelos.API.TipoItemAPI.Servico).ToList();
            var servicos = itens.Where(x => x.Tipo == (int)Modelos.API.TipoItemAPI.Servico).ToList();

            decimal totProdutos = produtos.Sum(x => x.ValorTotal), totServicos = servicos.Sum(x => x.ValorTotal);
            // Freight, insurance, other expenses, discount, II and vTotTrib are summed over all
            // items, services included.
            decimal frete = itens.Sum(x => x.Frete), seguro = itens.Sum(x => x.Seguro), outras = itens.Sum(x => x.Outros), desconto = itens.Sum(x => x.DescontoTotal);
            decimal icmsST = produtos.Sum(x => x.ICMS_ST), ipi = produtos.Sum(x => x.IPI), ii = itens.Sum(x => x.Valor_II);
            decimal deson = produtos.Sum(x => x.ICMSDeson), fcpST = produtos.Sum(x => x.vFCPST), ipiDevol = produtos.Sum(x => x.vIPIDevol);

            txtBaseCalcICMS.Text = produtos.Sum(x => x.BC_ICMS).ToString();
            txtBaseCalcICMSST.Text = produtos.Sum(x => x.BC_ICMS_ST).ToString();
            txtTotProdutos.Text = totProdutos.ToString();
            txtTotICMS.Text = produtos.Sum(x => x.ICMS).ToString();
            txtTotICMSST.Text = icmsST.ToString();
            txtTotFrete.Text = frete.ToString();
            txtTotSeguro.Text = seguro.ToString();
            txtOutDesp.Text = outras.ToString();
            txtTotDesconto.Text = desconto.ToString();
            txtTotIPI.Text = ipi.ToString();
            txtTotII.Text = ii.ToString();
            txtPIS.Text = produtos.Sum(x => x.PIS).ToString();
            txtCOFINS.Text = produtos.Sum(x => x.COFINS).ToString();
            txtvICMSDeson.Text = deson.ToString();
            txtvFCP.Text = produtos.Sum(x => x.vFCP).ToString();
            txtvFCPST.Text = fcpST.ToString();
            txtvFCPSTRet.Text = produtos.Sum(x => x.vFCPSTRet).ToString();
            txtvIPIDevol.Text = ipiDevol.ToString();
            txtvFCPUFDest.Text = produtos.Sum(x => x.vFCPUFDest).ToString();
            txtvICMSUFDest.Text = produtos.Sum(x => x.vICMSUFDest).ToString();
            txtvICMSUFRemet.Text = produtos.Sum(x => x.vICMSUFRemet).ToString();
            txtvTotTrib.Text = itens.Sum(x => x.vTotTrib).ToString();

            txtTotServicos.Text = totServicos.ToString();
            txtBaseCalcISS.Text = servicos.Sum(x => x.BCISS).ToString();
            txtTotISS.Text = servicos.Sum(x => x.ValorISS).ToString();
            txtPISServ.Text = servicos.Sum(x => x.PIS).ToString();
            txtCOFINSServ.Text = servicos.Sum(x => x.COFINS).ToString();

            // Gross value before discount; for example products 100, services 50, freight 10, IPI
            // 5 and ICMS desonerado 3 give 162, and a discount of 12 leaves 150 as the note total.
            decimal bruto = totProdutos + totServicos + frete + seguro + outras + ipi + icmsST + fcpST + ii + ipiDevol - deson;
            txtTotNota.Text = (bruto - desconto).ToString();

            // The invoice shows the gross value as the original amount and the discount
            // separately, so original minus discount equals the note total above.
            txtFaturaValOriginal.Text = bruto.ToString();
            txtFaturaValDesconto.Text = desconto.ToString();
            lblTotalNFe.Text = txtFaturaValLiquido.Text = (bruto - desconto).ToString();
            // The invoice number defaults to the note number only when empty, so a number the user
            // typed is kept on recalculation.
            if (string.IsNullOrEmpty(txtFaturaNumero.Text)) txtFaturaNumero.Text = txtNumNF.Text;
            // The stand-alone invoice fields get the same gross, discount and net values, so
            // instalments generated later split the current net total.
            txtFaturaValorOriginalAvulso.Text = bruto.ToString();
            txtFaturaDescontoAvulso.Text = desconto.ToString();
            txtFaturaValorLiquidoAvulso.Text = (bruto - desconto).ToString();
            if (string.IsNullOrEmpty(txtFaturaNumeroAvulso.Text)) txtFaturaNumeroAvulso.Text = txtNumNF.Text;
            // Re-checks the payment against the informed total in lblTotalInformado, passing zero
            // change.
            AnalisarPagamento(lblTotalInformado.Valor, 0);
        }

        /// <summary>
        /// Recalculates from the stored items, since null makes CalcularNFe reload them.
        /// </summary>
        private void btCalcularNFe_Click(object sender, EventArgs e) => CalcularNFe(null);

        /// <summary>
        /// O valor pago e o troco dos pagamentos da grade. O cheque conta líquido do troco e não
        /// soma troco, como no emissor de NF.
        /// </summary>
        private Tuple<decimal, decimal> DetPagto()
        {
            // Walks every payment row: for most types the value and change add up separately; for
            // type "2" the change is subtracted from the value. For example a row of 100 with
            // change 20 adds 100 to the paid total and 20 to change, while a type "2" row with the
            // same numbers adds 80 and no change.
            decimal vTotal = 0, vTroco = 0;
            foreach (DataGridViewRow row in dgvPagtos.Rows)
            {
                if (Convert.ToString(row.Cells["xcolDPtPag"].Value) != "2")
                {
                    vTotal += Convert.ToDecimal(row.Cells["colDPValorTotal"].Value);
                    vTroco += Convert.ToDecimal(row.Cells["colDPTroco"].Value);
                }
                else
                    vTotal += Convert.ToDecimal(row.Cells["colDPValorTotal"].Value) - Convert.ToDecimal(row.Cells["colDPTroco"].Value);
            }
            return new Tuple<decimal, decimal>(vTotal, vTroco);
        }

        private void CarregarPagtos()
        {
            if (DF == null) return;
            // Binds the stored payment details, picks the payment form from FormaPagto, then
            // checks the amount paid and the change against the note.
            dgvPagtos.DataSource = ObjDF.RelatDFiscalDetalhesPagto(DF.idDFiscal);
            cboFormaPagto.SelectedIndex = FormaPagto();
            var pagos = DetPagto();
            AnalisarPagamento(pagos.Item1, pagos.Item2);
        }

        private void VerificarTipoOperacao()
        {
            // 0 é entrada: a data e hora de entrada são pedidas; 1 é saída, com a cobrança
            if (cboTipoOperacao.SelectedIndex == 0)
            {
                // Entry date and time fields are enabled only for index 0.
                lblDEntrada.Enabled = lblHEntrada.Enabled = txtDEntrada.Enabled = txtHEntrada.Enabled = true;
                if (string.IsNullOrEmpty(txtDEntrada.Text))
                {
                    // Filled with the current date and time only when empty, so a stored entry
                    // date is not overwritten.
                    txtDEntrada.Text = DateTime.Now.ToShortDateString();
                    txtHEntrada.Text = DateTime.Now.ToLongTimeString();
                }
            }
            else
            {
                lblDEntrada.Enabled = lblHEntrada.Enabled = txtDEntrada.Enabled = txtHEntrada.Enabled = false;
                // On exit the entry date and time are cleared as well as disabled.
                txtDEntrada.Text = txtHEntrada.Text = string.Empty;
            }
            // Reloads the nature-of-operation list for the chosen direction, keeping the nature of
            // DF or, with no document, the default NatOperacao.
            CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex == 1 ? TipoNatOpe.Saida : TipoNatOpe.Entrada, DF?.Natureza ?? NatOperacao);
            // Card and cheque buttons are enabled only on exit and only while the main page is
            // enabled.
            btCartao.Enabled = btCheque.Enabled = pagina1.Enabled && cboTipoOperacao.SelectedIndex == 1;
            // Writes the direction back to the document so later steps see the current choice.
            if (DF != null) DF.TipoOperacao = Convert.ToInt16(cboTipoOperacao.SelectedIndex);
        }

        private void cboTipoOperacao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when the user changed the combo, so setting the index from code while
            // loading does not reset dates or natures.
            if (cboTipoOperacao.Focused) VerificarTipoOperacao();
        }

        private void CalcularFatura_Leave(object sender, EventArgs e)
        {
            // Leaving the net field back-computes the discount, for example original 200 and net
            // 180 give discount 20; leaving any other field recomputes net as original minus
            // discount minus financial discount.
            if (sender == txtFaturaValLiquido)
                txtFaturaValDesconto.Text = (txtFaturaValOriginal.Valor - txtFaturaValLiquido.Valor).ToString();
            else
                lblTotalNFe.Text = txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor - txtFaturaValDescFinanc.Valor).ToString();
        }

        private void txtFaturaValOriginal_TextChanged(object sender, EventArgs e)
        {
            // Same net formula as above, kept live while the original value changes; the label
            // showing the note total follows it.
            lblTotalNFe.Text = txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor - txtFaturaValDescFinanc.Valor).ToString();
        }

        private void chkGerarFinanceiro_CheckedChanged(object sender, EventArgs e)
        {
            // Invoice and payment-detail panels are editable only when financial records are to be
            // generated.
            pnFatura.Enabled = pnDetalhePagto.Enabled = chkGerarFinanceiro.Checked;
        }

        #endregion

        #region Duplicatas avulsas

        /// <summary>
        /// Column positions compared with e.ColumnIndex in the grid handlers, so the grid columns
        /// must stay in this order.
        /// </summary>
        private enum eDGVFaturaAvulso { colFaturaVenctoAvulso, colFaturaDocumentoAvulso, colFaturaValorAvulso }

        /// <summary>As parcelas do valor líquido, mensais a partir do primeiro vencimento.</summary>
        private void btFaturaGerarAvulso_Click(object sender, EventArgs e)
        {
            // Needs a positive instalment count and a valid first due date before anything is
            // generated.
            if (txtFaturaQtdParcelaAvulso.Valor <= 0 || !Verificar.isDate(txtFatura1VenctoAvulso.Text))
            {
                MessageBox.Show("Informe a quantidade de parcelas e o primeiro vencimento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int parcelas = (int)txtFaturaQtdParcelaAvulso.Valor;
            // The net value split into one amount per instalment by Converter.toParcelas; the grid
            // is cleared first so instalments are replaced, not appended.
            decimal[] valores = Converter.toParcelas(parcelas, txtFaturaValorLiquidoAvulso.Valor, false);
            dgvFaturaAvulso.Rows.Clear();
            // Each due date is the first date plus n months, and the document is number.nn.total;
            // with number 123 and 3 instalments this gives 123.01.03, 123.02.03 and 123.03.03,
            // using the note number when the invoice number is empty. AddMonths clamps to the
            // month end, so a 31st falls on the last day of shorter months.
            for (int n = 0; n < parcelas; n++)
                dgvFaturaAvulso.Rows.Add(Convert.ToDateTime(txtFatura1VenctoAvulso.Text).AddMonths(n).ToShortDateString(),
                    (string.IsNullOrEmpty(txtFaturaNumeroAvulso.Text) ? txtNumNF.Text : txtFaturaNumeroAvulso.Text) + "." + (n + 1).ToString("00") + "." + parcelas.ToString("00"), valores[n]);
        }

        private void btFaturaExcluirAvulso_Click(object sender, EventArgs e)
        {
            if (dgvFaturaAvulso.CurrentRow != null) dgvFaturaAvulso.Rows.Remove(dgvFaturaAvulso.CurrentRow);
        }

        private void btFaturaLimparAvulso_Click(object sender, EventArgs e) => dgvFaturaAvulso.Rows.Clear();

        /// <summary>
        /// Set when a cell editor opens and cleared on validation, so only a value the user
        /// actually edited triggers the rebalancing below.
        /// </summary>
        private bool editadoAvulso;

        /// <summary>O valor mudado numa parcela é compensado nas seguintes, mantendo o total.</summary>
        private void dgvFaturaAvulso_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != (int)eDGVFaturaAvulso.colFaturaValorAvulso || !editadoAvulso) return;
            editadoAvulso = false;
            // An edit in the last row has no later instalments to absorb the difference, so
            // nothing is redistributed.
            if (dgvFaturaAvulso.Rows.Count - (e.RowIndex + 1) <= 0) return;
            // Current values of all rows are read in row order, and Converter.toParcelas gets them
            // with the edited row index and the net total; the results are written back by row
            // index.
            decimal[] valor = dgvFaturaAvulso.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells[colFaturaValorAvulso.Name].Value)).ToArray();
            decimal[] novo = Converter.toParcelas(valor, e.RowIndex, txtFaturaValorLiquidoAvulso.Valor);
            foreach (DataGridViewRow linha in dgvFaturaAvulso.Rows)
                linha.Cells[colFaturaValorAvulso.Name].Value = novo[linha.Index];
        }

        private void dgvFaturaAvulso_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Cancelling keeps the cell in edit mode until the text parses as a date in the
            // due-date column or as a decimal in the value column; other columns are not checked.
            if (e.ColumnIndex == (int)eDGVFaturaAvulso.colFaturaVenctoAvulso && !DateTime.TryParse(e.FormattedValue.ToString(), out _))
                e.Cancel = true;
            else if (e.ColumnIndex == (int)eDGVFaturaAvulso.colFaturaValorAvulso && !decimal.TryParse(e.FormattedValue.ToString(), out _))
                e.Cancel = true;
        }

        private void dgvFaturaAvulso_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Text typed into any cell editor of this grid is upper-cased.
            if (e.Control is TextBox texto) texto.CharacterCasing = CharacterCasing.Upper;
            editadoAvulso = true;
        }

        /// <summary>
        /// Index 1 of the payment form combo is chosen while instalments exist and index 0 once the
        /// grid is empty; both handlers share this rule.
        /// </summary>
        private void dgvFaturaAvulso_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) => cboFormaPagto.SelectedIndex = dgvFaturaAvulso.Rows.Count > 0 ? 1 : 0;
        private void dgvFaturaAvulso_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) => cboFormaPagto.SelectedIndex = dgvFaturaAvulso.Rows.Count > 0 ? 1 : 0;

        private void dgvFaturaAvulso_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the row only outside edit mode, so Delete inside a cell editor still
            // erases text; Handled stops the grid's own handling of the key.
            if (e.KeyCode == Keys.Delete && dgvFaturaAvulso.CurrentRow != null && !dgvFaturaAvulso.IsCurrentCellInEditMode)
            {
                e.Handled = true;
                dgvFaturaAvulso.Rows.Remove(dgvFaturaAvulso.CurrentRow);
            }
        }

        #endregion

        #region Notas referenciadas

        /// <summary>NF-e (pela chave), NF modelo 1/1A ou NF de produtor: cada uma com os seus campos.</summary>
        private void RefNF_Configurar()
        {
            // Math.Max turns "nothing selected" (-1) into the enum's zero value, so the layout
            // always matches some type.
            var tipoDoc = (TipoDFiscalRefNF)Math.Max(cboRefNF_TipoDoc.SelectedIndex, 0);
            bool chave = tipoDoc == TipoDFiscalRefNF.NFE, produtor = tipoDoc == TipoDFiscalRefNF.NFP;
            // The access-key fields are shown only for the NFE type, and the model, series,
            // number, state and CPF/CNPJ fields only for the other types.
            lblRefNF_ChaveNFe.Visible = txtRefNF_ChaveNFe.Visible = label98.Visible = chave;
            foreach (Control c in new Control[] { lblRefNF_AnoMes, txtRefNF_AnoMes, label99, lblRefNF_Modelo, txtRefNF_Modelo, lblRefNF_Serie, txtRefNF_Serie, lblRefNF_NumNF, txtRefNF_NumNF, lblRefNF_UF, cboRefNF_UF, lblRefNF_CPFCNPJ, txtRefNF_CPFCNPJ })
                c.Visible = !chave;
            // The state registration fields appear only for NFP.
            lblRefNF_IE.Visible = txtRefNF_IE.Visible = chkRefNF_IEIsento.Visible = produtor;
            // The model is preset to "04" for NFP and "01" for the other non-key types, and
            // cleared for NFE.
            txtRefNF_Modelo.Text = chave ? string.Empty : produtor ? "04" : "01";
        }

        private void cboRefNF_TipoDoc_SelectedIndexChanged(object sender, EventArgs e) => RefNF_Configurar();

        private void ListarRefNF()
        {
            if (DF == null) return;
            dgvRefNF.DataSource = ObjRefNF.Listar(DF.idDFiscal);
        }

        private void btRefNF_Novo_Click(object sender, EventArgs e)
        {
            // Clearing DFRefNF makes the next save an insert.
            DFRefNF = null;
            txtRefNF_ChaveNFe.Text = txtRefNF_AnoMes.Text = txtRefNF_Serie.Text = txtRefNF_NumNF.Text = txtRefNF_CPFCNPJ.Text = txtRefNF_IE.Text = string.Empty;
            chkRefNF_IEIsento.Checked = false;
            RefNF_Configurar();
            cboRefNF_TipoDoc.Focus();
        }

        private void btRefNF_Alterar_Click(object sender, EventArgs e)
        {
            if (DF == null || dgvRefNF.CurrentRow == null) return;
            // Loads the selected row by document id and the sequence in colIdDFiscalSeq; a null
            // result leaves the form untouched.
            DFRefNF = ObjRefNF.Exibir(DF.idDFiscal, Convert.ToInt16(dgvRefNF.CurrentRow.Cells["colIdDFiscalSeq"].Value));
            if (DFRefNF == null) return;
            // The type is set before the fields are filled so RefNF_Configurar shows the right
            // fields, and it is called directly because setting the index may not raise the change
            // event.
            cboRefNF_TipoDoc.SelectedIndex = (int)DFRefNF.TipoDoc;
            RefNF_Configurar();
            txtRefNF_ChaveNFe.Text = DFRefNF.ChaveNFe;
            // Maps the stored numeric state code back to the combo's idEstado; an unknown code
            // selects the empty value.
            cboRefNF_UF.SelectedValue = BLLEstados.ListarEstados().FirstOrDefault(x => x.codEstado == DFRefNF.CodUF)?.idEstado ?? string.Empty;
            // A year-month of 0 shows as empty; other values are padded to four digits, so 905
            // shows as "0905".
            txtRefNF_AnoMes.Text = DFRefNF.AnoMes > 0 ? DFRefNF.AnoMes.ToString("0000") : string.Empty;
            txtRefNF_CPFCNPJ.Text = DFRefNF.CPFCNPJ;
            chkRefNF_IEIsento.Checked = DFRefNF.IEIsento;
            txtRefNF_IE.Text = DFRefNF.IE;
            txtRefNF_Modelo.Text = DFRefNF.Modelo.ToString("00");
            txtRefNF_Serie.Text = DFRefNF.Serie.ToString();
            txtRefNF_NumNF.Text = DFRefNF.NumNF.ToString();
        }

        private void btRefNF_Excluir_Click(object sender, EventArgs e)
        {
            if (DF == null || dgvRefNF.CurrentRow == null) return;
            if (MessageBox.Show("Deseja realmente excluir a nota referenciada?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Deletes by document id and sequence, then forgets any loaded record and reloads the
            // grid.
            ObjRefNF.Excluir(DF.idDFiscal, Convert.ToInt16(dgvRefNF.CurrentRow.Cells["colIdDFiscalSeq"].Value));
            DFRefNF = null;
            ListarRefNF();
        }

        private void btRefNF_Gravar_Click(object sender, EventArgs e)
        {
            // A referenced note needs the id of an already saved document.
            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de referenciar outras notas.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var tipoDoc = (TipoDFiscalRefNF)Math.Max(cboRefNF_TipoDoc.SelectedIndex, 0);
            // Only the NFE type validates the access key; the other types save whatever the fields
            // hold.
            if (tipoDoc == TipoDFiscalRefNF.NFE && !Verificar.isChaveNF(txtRefNF_ChaveNFe.Text, false))
            {
                MessageBox.Show("É necessário informar uma chave válida.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtRefNF_ChaveNFe.Focus();
                return;
            }
            var estado = cboRefNF_UF.SelectedItem as Estados;
            // Updates the loaded record when one exists, otherwise builds a new one linked to the
            // current document.
            var refNF = DFRefNF ?? new DocumentosFiscaisRefNF { idDFiscal = DF.idDFiscal };
            refNF.TipoDoc = tipoDoc;
            // The key is kept only for NFE, passed through Converter.toNumeros; other types store
            // null.
            refNF.ChaveNFe = tipoDoc == TipoDFiscalRefNF.NFE ? Converter.toNumeros(txtRefNF_ChaveNFe.Text) : null;
            refNF.CodUF = estado?.codEstado ?? 0;
            // Empty numeric fields are saved as 0.
            refNF.AnoMes = Convert.ToInt16(string.IsNullOrEmpty(txtRefNF_AnoMes.Text) ? "0" : txtRefNF_AnoMes.Text);
            refNF.CPFCNPJ = txtRefNF_CPFCNPJ.Text;
            refNF.IEIsento = chkRefNF_IEIsento.Checked;
            // The selected state gives both the numeric code and the idEstado used for the state
            // registration; with no state they become 0 and null.
            refNF.IEUF = estado?.idEstado;
            refNF.IE = txtRefNF_IE.Text;
            refNF.Modelo = Convert.ToInt16(string.IsNullOrEmpty(txtRefNF_Modelo.Text) ? "0" : txtRefNF_Modelo.Text);
            refNF.Serie = Convert.ToInt16(string.IsNullOrEmpty(txtRefNF_Serie.Text) ? "0" : txtRefNF_Serie.Text);
            refNF.NumNF = Convert.ToInt32(string.IsNullOrEmpty(txtRefNF_NumNF.Text) ? "0" : txtRefNF_NumNF.Text);
            try
            {
                // After a successful save DFRefNF is cleared so the next save inserts; on failure
                // it stays, so saving again retries the same update.
                if (DFRefNF == null) ObjRefNF.Incluir(refNF); else ObjRefNF.Alterar(refNF);
                DFRefNF = null;
                ListarRefNF();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Observações do contribuinte (obsCont)

        private void CarregarObs()
        {
            if (DF == null) return;
            // Binds the contributor notes of the current document.
            dgvObs.DataSource = ObjDF.ListarObs(DF.idDFiscal);
        }

        private void btObsNova_Click(object sender, EventArgs e)
        {
            // Clearing DFObs makes the next save an insert.
            DFObs = null;
            txtObsCampo.Text = txtObsTexto.Text = string.Empty;
            txtObsCampo.Focus();
        }

        private void btObsAlterar_Click(object sender, EventArgs e)
        {
            if (DF == null || dgvObs.CurrentRow == null) return;
            // Loads by document id and the sequence in colIdDFiscalObs; a null result clears both
            // text boxes.
            DFObs = ObjDF.ExibirObs(DF.idDFiscal, Convert.ToInt16(dgvObs.CurrentRow.Cells["colIdDFiscalObs"].Value));
            txtObsCampo.Text = DFObs?.xCampo;
            txtObsTexto.Text = DFObs?.xTexto;
        }

        private void btObsExcluir_Click(object sender, EventArgs e)
        {
            if (DF == null || dgvObs.CurrentRow == null) return;
            if (MessageBox.Show("Deseja realmente excluir a observação?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            // Deletes by document id and sequence, then forgets the loaded note and reloads.
            ObjDF.ExcluirObs(DF.idDFiscal, Convert.ToInt16(dgvObs.CurrentRow.Cells["colIdDFiscalObs"].Value));
            DFObs = null;
            CarregarObs();
        }

        private void btObsGravar_Click(object sender, EventArgs e)
        {
            if (DF == null || DF.idDFiscal <= 0)
            {
                MessageBox.Show("É necessário salvar o documento fiscal antes de informar observações.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Both field name and text are required, and blank text counts as missing.
            if (string.IsNullOrWhiteSpace(txtObsCampo.Text) || string.IsNullOrWhiteSpace(txtObsTexto.Text))
            {
                MessageBox.Show("Informe o campo e o texto da observação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Updates the loaded note or creates one for the current document; both values are
            // trimmed.
            var obs = DFObs ?? new DocumentosFiscaisObs { idDFiscal = DF.idDFiscal };
            obs.xCampo = txtObsCampo.Text.Trim();
            obs.xTexto = txtObsTexto.Text.Trim();
            if (DFObs == null) ObjDF.IncluirObs(obs); else ObjDF.AlterarObs(obs);
            // The loaded note and the text boxes are cleared so the next entry starts as a new
            // note.
            DFObs = null;
            txtObsCampo.Text = txtObsTexto.Text = string.Empty;
            CarregarObs();
        }

        #endregion

        #region Transporte

        /// <summary>Os CFOPs de serviço de transporte da retenção do ICMS.</summary>
        private void CarregarCFOPTransp()
        {
            // Outgoing in-state CFOPs, shown by description and valued by number.
            cboTranspCFOP.DataSource = ObjDF.ListaCFOPsTransporte(TipoCFOP.Saida, DestinoCFOP.Estadual);
            cboTranspCFOP.DisplayMember = "DescricaoDisplay";
            cboTranspCFOP.ValueMember = "NumCFOP";
            // Starts with nothing selected, so leaving the combo untouched zeroes the retained
            // ICMS.
            cboTranspCFOP.SelectedIndex = -1;
        }

        private void cboTranspCFOP_Leave(object sender, EventArgs e)
        {
            // a retenção só existe com o seu CFOP
            if (cboTranspCFOP.SelectedIndex < 0) txtTranspICMSRetido.Text = "0";
        }

        /// <summary>As cidades do estado escolhido (a relação ExC), refeitas a cada estado.</summary>
        private void cboTranspUFRetencao_SelectedValueChanged(object sender, EventArgs e)
        {
            // CreateChildView returns the child rows of the chosen row through the named relation;
            // with no DataRowView selected the city list is unbound.
            cboTranspMunicipioRetencao.DataSource = (cboTranspUFRetencao.SelectedItem as DataRowView)?.CreateChildView("ExC");
        }

        /// <summary>Os endereços do transportador escolhido (a relação TxE) e os seus veículos.</summary>
        private void cboTransportador_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The chosen transporter's addresses come from its child rows; its vehicles are loaded
            // by idPessoa, and an id of 0 clears the vehicle grid.
            cboTransportadorEndereco.DataSource = (cboTransportador.SelectedItem as DataRowView)?.CreateChildView("TxE");
            long idTransportador = Convert.ToInt64((cboTransportador.SelectedItem as DataRowView)?["idPessoa"] ?? 0L);
            dgvVeiculos.DataSource = idTransportador > 0 ? new BLLPessoasVeiculos().Relatorio(idTransportador) : null;
        }

        private void cboTransportador_Leave(object sender, EventArgs e)
        {
            // Leaving with no transporter selected falls back to the first item when the list is
            // not empty.
            if (cboTransportador.SelectedIndex < 0 && cboTransportador.Items.Count > 0) cboTransportador.SelectedIndex = 0;
        }

        private void dgvVeiculos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row (index -1) is ignored.
            if (e.RowIndex < 0) return;
            var linha = dgvVeiculos.Rows[e.RowIndex];
            // Copies the plate and state of the chosen vehicle into the vehicle fields.
            txtPlacaVeiculo.Text = Convert.ToString(linha.Cells["colPlaca"].Value);
            cboUFVeiculo.SelectedValue = Convert.ToString(linha.Cells["colidUF"].Value);
        }

        private void btTransportadorAtualizar_Click(object sender, EventArgs e)
        {
            // Index 0 and no selection are both skipped, so only later items can be edited.
            if (cboTransportador.SelectedIndex <= 0) return;
            long idPessoa = Convert.ToInt64(cboTransportador.SelectedValue);
            // Opens the person form modally, then reloads the addresses and reselects the same id
            // so any change made there shows here.
            new frmPessoas(idPessoa, null, 0) { ShowInTaskbar = false }.ShowDialog();
            CarregarTranspEnd(idPessoa);
            cboTransportador.SelectedValue = idPessoa;
        }

        private void cboModalidadeFrete_SelectedIndexChanged(object sender, EventArgs e)
        {
            // o último item é "sem frete": sem transportador, retenção, veículo nem exportação
            bool comFrete = cboModalidadeFrete.SelectedIndex != cboModalidadeFrete.Items.Count - 1;
            // Transporter, export, retention and vehicle pages are enabled only with freight, and
            // choosing freight jumps to the retention page.
            pnTransportador.Enabled = tpExportacao.PageEnabled = tpRetencaoICMS.PageEnabled = tpVeiculo.PageEnabled = comFrete;
            if (comFrete) tabTransporte.SelectedTabPage = tpRetencaoICMS;
        }

        #endregion

        #region Cabeçalho

        private void VerExistNFe_Leave(object sender, EventArgs e)
        {
            // With tipo "A" nothing is checked or filled.
            if (tipo == "A") return;
            // Leaving the number field also copies it into an empty invoice number.
            if (sender == txtNumNF && string.IsNullOrEmpty(txtFaturaNumero.Text.Trim()))
                txtFaturaNumero.Text = txtNumNF.Text;
            verificarExistenciaNFe();
        }

        private void btExibirDadosNFe_Click(object sender, EventArgs e)
        {
            // Reloads the document's data and leaves the form read-only.
            ExibirDados(true);
            AtivarEdicao(false);
        }

        private void btNumeroNFe_Click(object sender, EventArgs e)
        {
            // Number and series become editable only when Permissao.Permitir grants the
            // ALT_NUM_NOT_FIS_DUR_EMI key.
            lblNumeroNota.Enabled = txtNumNF.Enabled = lblSerieNota.Enabled = txtSerie.Enabled = Permissao.Permitir("ALT_NUM_NOT_FIS_DUR_EMI", true);
        }

        private void btAlterarNatOpe_Click(object sender, EventArgs e)
        {
            // The current nature is kept before the dialog opens so it can be reselected after the
            // list is reloaded.
            object natureza = cboNatureza.SelectedValue;
            new frmNaturezas { ShowInTaskbar = false }.ShowDialog();
            CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex == 1 ? TipoNatOpe.Saida : TipoNatOpe.Entrada, Convert.ToString(natureza));
        }

        private void cboUFIESubstituto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The state text is handed to the state-registration box, which takes it as its UF.
            txtIESubstituto.UF = Convert.ToString(cboUFIESubstituto.Text);
        }

        private void btObs_Click(object sender, EventArgs e)
        {
            var frm = new frmObservacoesSelecionar { ShowInTaskbar = false };
            frm.ShowDialog();
            // Replaces the complementary information only when an observation was picked.
            if (!string.IsNullOrEmpty(frm.obsSelecionada)) txtInfoComplementar.Text = frm.obsSelecionada;
        }

        /// <summary>Vendas em aberto importadas numa nova NF-e, que então é exibida.</summary>
        private void ImportarAtendimentos()
        {
            // Requires the IMP_ATE_NOT_FIS_ELE permission.
            if (!Permissao.Permitir("IMP_ATE_NOT_FIS_ELE", true)) return;
            // As in IncluirItem, the note's responsible person comes first.
            if (cboResponsavel.SelectedIndex <= 0)
            {
                MessageBox.Show("Informe o responsável pela NF-e.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboResponsavel.Focus();
                return;
            }
            // The import form gets the current number, the "55" model string and the responsible
            // person's id.
            var frm = new frmNFeImportAtend(txtNumNF.Valor32, "55", Convert.ToInt64(cboResponsavel.SelectedValue));
            frm.ShowDialog();
            // A non-positive id means nothing was imported, and the form stays as it was.
            if (frm.IdDFiscal <= 0) return;
            // The new id is set before ExibirDados loads it; totals are then recalculated from its
            // stored items and editing is enabled.
            IdDF = frm.IdDFiscal;
            ExibirDados(false);
            CalcularNFe(null);
            AtivarEdicao(true);
        }

        private void frmNFe_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) => PedirAjuda.Ajudar();

        /// <summary>Fechar uma nota já gravada e ainda em edição pergunta antes (como frmMDFe), salvo quando quem abriu pediu o contrário.</summary>
        private void frmNFe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes without asking when the opener asked for that, when the note has no id yet,
            // when saving is disabled or while the note is being sent.
            if (fecharSemPerguntar || IdDF <= 0 || !mnuGravar.Enabled || enviandoNota) return;
            // "No" is the default button, so pressing Enter keeps the form open.
            if (MessageBox.Show("As alterações desta NF-e ainda não foram gravadas.\n\nDeseja realmente sair?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                e.Cancel = true;
        }

        private bool CaminhoPadrao(bool solicitarCaminho)
        {
            // The folder comes from BLLNFe.PrepararPastaXMLs; true only when it is non-empty and
            // exists, otherwise the user is told and false returned.
            var caminho = BLLNFe.PrepararPastaXMLs(solicitarCaminho, Properties.Resources.LogoNFePadrao);
            if (!string.IsNullOrEmpty(caminho) && Directory.Exists(caminho)) return true;
            MessageBox.Show("É necessário selecionar um local para armazenar os XML's.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        #endregion

        #region SEFAZ: protocolo, consulta e arquivos

        private void txtDadosSEFAZ_TextChanged(object sender, EventArgs e)
        {
            // um campo vazio mostra "..."
            var caixa = (Control)sender;
            // Only unfocused boxes get the "..." placeholder, so a box the user is clearing is not
            // refilled while typing.
            if (!caixa.Focused && string.IsNullOrEmpty(caixa.Text)) caixa.Text = "...";
        }

        private void btAlterarProtocolo_Click(object sender, EventArgs e)
        {
            if (DF == null) return;
            // Protocol and date become editable only with the ProtDFe permission; without it they
            // are locked again and the method stops.
            bool aceitarEditar = Permissao.Permitir("ProtDFe", true);
            btSalvarProtocolo.Enabled = txtProtocoloAutorizacao.AceitarEditar = txtDataAutorizacao.AceitarEditar = aceitarEditar;
            if (!aceitarEditar) return;
            // The "..." placeholders are removed before editing so they are not saved as data.
            txtProtocoloAutorizacao.Text = txtProtocoloAutorizacao.Text.Replace("...", "");
            txtDataAutorizacao.Text = txtDataAutorizacao.Text.Replace("...", "");
            txtProtocoloAutorizacao.Focus();
        }

        private void btSalvarProtocolo_Click(object sender, EventArgs e)
        {
            if (DF == null) return;
            try
            {
                // An invalid or empty date falls back to the server's date and time; the
                // application version is saved without its placeholder.
                DateTime data = Verificar.isDate(txtDataAutorizacao.Text) ? Convert.ToDateTime(txtDataAutorizacao.Text) : BLLGeral.DataHoraServidor;
                ObjDF.AlterarProtAutorizacao(DF.idDFiscal, txtProtocoloAutorizacao.Text.Trim(), data, txtVerAplic.Text.Replace("...", ""));
                // After saving, the fields are locked again and the status is reloaded.
                btSalvarProtocolo.Enabled = txtProtocoloAutorizacao.AceitarEditar = txtDataAutorizacao.AceitarEditar = false;
                buscarStatusNFe();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtProtocoloAutorizacao.Focus();
            }
        }

        private void btConsultar_Click(object sender, EventArgs e)
        {
            if (DF != null) ConsultarNFe();
        }

        private void btComprovanteCancelamento_Click(object sender, EventArgs e)
        {
            // Prints the cancellation receipt of the current note; errors are shown instead of
            // thrown.
            try { ObjDF.ImprimirCancelamentoNFe(DF.idDFiscal, true, false); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }

        /// <summary>O XML da nota, tal como gravado, no arquivo dado.</summary>
        private void SalvarXML(long idDFiscal, string arquivo)
        {
            string xml = ObjDF.RetornarArquivoXML(idDFiscal);
            // Writes nothing when no XML is stored or no file name is given; the folder is created
            // when missing.
            if (string.IsNullOrEmpty(xml) || string.IsNullOrEmpty(arquivo)) return;
            Directory.CreateDirectory(Path.GetDirectoryName(arquivo));
            // File.WriteAllText writes UTF-8 without a byte-order mark and replaces any existing
            // file.
            File.WriteAllText(arquivo, xml);
        }

        private void mnuSalvarXML_Click(object sender, EventArgs e)
        {
            if (DF == null) return;
            // The suggested name is the file-name part of the note's protocol file path.
            using (var salvar = new SaveFileDialog { Filter = "NF-e (*.xml)|*.xml", Title = "Salvar NF-e", FileName = Path.GetFileName(FileProtocol(DF)) })
            {
                if (salvar.ShowDialog() != DialogResult.OK) return;
                SalvarXML(DF.idDFiscal, salvar.FileName);
                ExibirLinhaLog("Arquivo XML salvo em: " + salvar.FileName, false);
            }
        }

        private void mnuGerarDANFe_Click(object sender, EventArgs e)
        {
            using (var abrir = new OpenFileDialog { Filter = "NF-e (*.xml)|*.xml", Title = "Gerar DANFe de um XML" })
            {
                if (abrir.ShowDialog() != DialogResult.OK) return;
                try
                {
                    // GerarDANFE returns a file path that the shell then opens with its associated
                    // program; any failure is shown in a message box.
                    Process.Start(new ProcessStartInfo(new NFeXml(EmitentePadrao).GerarDANFE(abrir.FileName, null)) { UseShellExecute = true });
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region E-mails

        private void EnviarMaisEmail()
        {
            if (DF == null) return;
            // Addresses come from DadosPessoa when loaded, otherwise from the recipient of the
            // document.
            var frm = new frmEmails(DadosPessoa?.Emails ?? DF.destinatario?.Emails, "Enviar NF-e por Email") { ShowInTaskbar = false };
            frm.ShowDialog();
            // Sends only when at least one address was chosen.
            if (frm.emails.Count > 0) EnviarEmail(frm.emails, frm.MeColocarEmCopia);
        }

        private void EnviarCCePorEmail(string xml, string pdf, string protocolo, List<string> emails)
        {
            // One message per non-empty address, each logged as sent or failed, so one failure
            // does not stop the others.
            foreach (var email in emails.Where(x => !string.IsNullOrEmpty(x)))
                ExibirLinhaLog(EmailCCe(xml, pdf, email, "Carta de Correção Eletrônica", DF.Numero.ToString(), DF.Serie, EmitentePadrao.RazaoSocial,
                    DF.ChaveNFe, protocolo, EmitentePadrao.Fone, DF.Nome, BLLGeral.LinkNota(DF.ChaveNFe, DF.Homolog))
                    ? $"CC-e enviada para: [{email}]" : $"Falha no envio da CC-e para: [{email}]", true);
        }

        private void btEnviarCCeEmail_Click(object sender, EventArgs e)
        {
            if (DF == null || dgvCCe.CurrentRow == null) return;
            // The CC-e is read before the dialog; with no address chosen or no CC-e found nothing
            // is printed or sent.
            var cce = ObjDF.ExibirCCe(DF.idDFiscal, Convert.ToInt16(dgvCCe.CurrentRow.Cells["colCCeSeq"].Value));
            var frm = new frmEmails(DF.destinatario?.Emails, "Enviar CC-e por Email") { ShowInTaskbar = false };
            frm.ShowDialog();
            if (frm.emails.Count == 0 || cce == null) return;
            // The PDF name is the access key plus "-CCe" and the sequence, for example sequence 2
            // gives "<key>-CCe2.pdf" in the PDF folder; it is passed to ImprimirCCe before
            // sending, and the XML argument is an empty string.
            string pdf = Path.Combine(Config.GetDFeFileDirectories.PDF, $"{DF.ChaveNFe}-CCe{cce.Sequencia}.pdf");
            ObjDF.ImprimirCCe(DF.idDFiscal, false, pdf);
            EnviarCCePorEmail(string.Empty, pdf, cce.Protocolo, frm.emails);
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            if (DF == null) return;
            // Calls ImprimirCCe with true and no file path; errors are shown in a message box.
            try { ObjDF.ImprimirCCe(DF.idDFiscal, true, null); }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        /// <summary>O comprovante de cancelamento com o XML da nota.</summary>
        private void EnviarCancelamentoPorEmail(string pdf, string protocolo, List<string> emails)
        {
            // Stores the protocol file path in ArquivoProtocolado and writes the stored XML there
            // first when the file is missing, so it can be attached.
            ArquivoProtocolado = FileProtocol(DF);
            if (!File.Exists(ArquivoProtocolado)) SalvarXML(DF.idDFiscal, ArquivoProtocolado);
            // Reuses EmailCCe with the cancellation subject and one message per non-empty address,
            // each logged as sent or failed.
            foreach (var email in emails.Where(x => !string.IsNullOrEmpty(x)))
                ExibirLinhaLog(EmailCCe(ArquivoProtocolado, pdf, email, "Cancelamento de Nota Fiscal Eletrônica", DF.Numero.ToString(), DF.Serie,
                    EmitentePadrao.RazaoSocial, DF.ChaveNFe, protocolo, EmitentePadrao.Fone, DF.Nome, BLLGeral.LinkNota(DF.ChaveNFe, DF.Homolog))
                    ? $"Cancelamento enviado para: [{email}]" : $"Falha no envio do cancelamento para: [{email}]", true);
        }

        #endregion

        /// <summary>O filtro da lista de pessoas: o termo em qualquer parte do nome, fantasia, CPF/CNPJ, código ou cidade.</summary>
        private class jp
        {
            /// <summary>
            /// Compared as given against lower-cased field values, so it matches only when it is
            /// lower case itself.
            /// </summary>
            public string termo;

            /// <summary>
            /// True when any of name, fantasy name, CPF/CNPJ, code, city or contact contains the
            /// term, or when its digits equal the term's digits; for example the term "12345678909"
            /// matches a CPF shown as "123.456.789-09" through the digit comparison. Fields with no
            /// digits give an empty string and are left out of that comparison.
            /// </summary>
            public bool car(PessoasGrid p) =>
                new[] { p.Nome, p.Fantasia, p.CPFCNPJ, p.idAuxiliar.ToString(), p.Cidade, p.Contato }
                    .Any(x => x?.ToLower().Contains(termo) == true || Converter.toNumeros(x ?? "") != "" && Converter.toNumeros(x) == Converter.toNumeros(termo));
        }

        #region Menu

        /// <summary>
        /// Menu items forward to the same actions as the matching buttons.
        /// </summary>
        private void mnuImpAtend_Click(object sender, EventArgs e) => ImportarAtendimentos();
        private void mnuAlterar_Click(object sender, EventArgs e) => Alterar();
        private void mnuEnviarNotaSefaz_Click(object sender, EventArgs e) => EnviarNota();
        private void mnuImprimirDANFE_Click(object sender, EventArgs e) => ImprimirDANFE();
        private void mnuEnviarEmail_Click(object sender, EventArgs e) => EnviarMaisEmail();

        #endregion
    }
}
