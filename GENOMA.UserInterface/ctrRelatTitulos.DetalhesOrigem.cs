/*
 * Fills a detail panel for the source document of a title, lists that document's items, opens an
 * edit form for linked titles and builds a totals summary of the titles grid. DetalhesOrigem
 * branches on a two-letter type code ("DF", "CT", "EE", "TC" or "AT") and loads the record through
 * a BLL class or through the control's objD, objA and objP fields. It writes the record's fields
 * into one shared set of labels and keeps the loaded object in lblNumero.Tag. For "DF" and "AT" it
 * then calls ListarItens to fill lvItens. Totais shows or hides the totals tab, checking a
 * permission and running CalcularTotais before showing it, and CalcularTotais sums currency
 * columns of dgvRelatTitulos into lvTotais. The duplicate-print menu picks one of two print
 * routines from the RP field.
 */
#region BIBLIOTECAS

using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;
using Convert = System.Convert;

#endregion

namespace GENOMA.UserInterface
{
    public partial class ctrRelatTitulos : UserControl
    {
        /// <summary>
        /// Clears lvItens and refills it for "AT" (attendance items) or "DF" (items of the fiscal
        /// document); any other tipo leaves the list empty. Each row has seven columns: code,
        /// description, quantity with three decimals, then unit value, discount, additions and
        /// total with two decimals.
        /// </summary>
        private void ListarItens(long id, string tipo)
        {
            lvItens.Items.Clear();

            // Only these two types have item lists; DetalhesOrigem hides lvItens for the other
            // types.
            if (tipo == "AT")
            {
                var objAtend = new BLLAtendimentos();
                var lAtendItem = objAtend.ListaAtendItens(id);
                foreach (var atendItem in lAtendItem)
                {
                    var item = new ListViewItem();

                    item.Text = Converter.toCodigo(Convert.ToString(atendItem.idItem), 13);
                    item.SubItems.Add(atendItem.Descricao);
                    item.SubItems.Add(atendItem.Quantidade.ToString("N3"));
                    item.SubItems.Add(atendItem.ValorUnitario.ToString("N2"));
                    item.SubItems.Add(atendItem.DescontoTotal.ToString("N2"));
                    item.SubItems.Add(atendItem.AcrescimoTotal.ToString("N2"));
                    item.SubItems.Add(atendItem.Total.ToString("N2"));

                    // Order matters: blue is set for Tipo 9 first and red for cancelled items
                    // second, so a cancelled item of Tipo 9 ends up red.
                    if (atendItem.Tipo == 9) item.ForeColor = Color.Blue;
                    if (atendItem.Cancelado) item.ForeColor = Color.Red;
                    lvItens.Items.Add(item);
                }
            }
            else if (tipo == "DF")
            {
                var objDF = new BLLDocumentosFiscais();
                // Loads the item rows that belong to the fiscal document with this id.
                var lDFItem = objDF.RelatItensMesmoDFiscal(id);
                foreach (var docItem in lDFItem)
                {
                    var item = new ListViewItem();

                    item.Text = Convert.ToString(docItem.idItem);
                    item.SubItems.Add(docItem.Descricao.ToString());
                    item.SubItems.Add(docItem.QtdeComercial.ToString("N3"));
                    item.SubItems.Add(docItem.VUnitComercial.ToString("N2"));
                    item.SubItems.Add(docItem.DescontoTotal.ToString("N2"));
                    item.SubItems.Add(docItem.TotalDosAcrescimos.ToString("N2"));
                    item.SubItems.Add(docItem.TotalFinal.ToString("N2"));

                    // Same colour order as above: cancellation overrides the blue of Tipo 9.
                    if (docItem.Tipo == 9) item.ForeColor = Color.Blue;
                    if (docItem.Cancelado) item.ForeColor = Color.Red;
                    lvItens.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// A positive id loads the record for the given tipo and overwrites every panel label. An
        /// id of zero or less resets the panel to "...". A positive id with a tipo outside the five
        /// codes changes nothing, so the panel keeps whatever it showed before.
        /// </summary>
        private void DetalhesOrigem(long id, string tipo)
        {
            if (id > 0)
            {
                if (tipo == "DF")
                {
                    // Each branch sets lvItens visibility first; only "DF" and "AT" show the list.
                    lvItens.Visible = true;

                    // objD is a field of the control, so the fiscal document comes from a shared
                    // instance, while the CT, EE and TC branches create a new BLL object on each
                    // call.
                    var dFiscais = objD.Exibir(id, false, false);
                    // Tag keeps the loaded record object together with the number label; the reset
                    // path sets it back to null.
                    lblNumero.Tag = dFiscais;
                    // The "000000000" format pads the number to nine digits, so 1234 shows as
                    // "000001234".
                    lblNumero.Text = dFiscais.Numero.ToString("000000000");
                    lblModelo.Text = dFiscais.Modelo;
                    lblSerie.Text = dFiscais.Serie;
                    lblDestinatario.Text = dFiscais.Nome;
                    // Builds "street, number - district - city/state" from the document's own
                    // address fields, not from a separate address lookup as the other types do.
                    lblEndereco.Text = dFiscais.Logradouro + ", " + dFiscais.NumEndereco + " - " + dFiscais.Bairro +
                                       " - " +
                                       dFiscais.Cidade + "/" + dFiscais.UF;
                    lblTelefone.Text = dFiscais.Telefone;
                    lblDataEmissao.Text = dFiscais.Emissao.ToString("G");
                    lblDataCadastro.Text = dFiscais.Cadastro.ToString("G");
                    lblTotalProd.Text = dFiscais.TotalProdutos.ToString("N2");
                    lblTotalServ.Text = dFiscais.TotalServicos.ToString("N2");
                    // Items total is products plus services, e.g. 100.00 + 50.00 shows 150.00 in
                    // the current culture's N2 format.
                    lblTotalItens.Text = (dFiscais.TotalProdutos + dFiscais.TotalServicos).ToString("N2");
                    lblDescontos.Text = dFiscais.TotalDesconto.ToString("N2");
                    // Additions combine freight, insurance, other expenses and surcharge, e.g.
                    // 10.00 + 5.00 + 2.50 + 0 = 17.50.
                    lblAcrescimos.Text = (dFiscais.TotalFrete + dFiscais.TotalSeguro + dFiscais.OutrasDespesas +
                        dFiscais.Acrescimo).ToString("N2");
                    lblTotalDoc.Text = dFiscais.TotalNota.ToString("N2");
                    
                    // The cancellation date is nullable; clearing the label when it is absent
                    // stops a previous record's date from staying on screen.
                    if (dFiscais.DataCancelamento.HasValue)
                        lblDataCancelamento.Text = Convert.ToDateTime(dFiscais.DataCancelamento).ToString("G");
                    else
                        lblDataCancelamento.Text = string.Empty;

                    lblChave.Text = dFiscais.ChaveNFe;
                    lblResponsavel.Text = dFiscais.idResponsavel + " - " +
                                          dFiscais.Responsavel;

                    // Refills lvItens with this document's items after the header labels are set.
                    ListarItens(id, tipo);
                }
                else if (tipo == "CT")
                {
                    // The list is only hidden, not cleared, so rows from an earlier "DF" or "AT"
                    // stay in lvItens until ListarItens or the reset path clears them.
                    lvItens.Visible = false;

                    var objCT = new BLLDocumentosFiscaisTransp();
                    var cTes = objCT.Exibir(id);

                    var objEndereco = new BLLEnderecos();
                    // Address and person are looked up separately by idPessoa and idEndereco; a
                    // null result clears the matching label below instead of using it.
                    var endereco = objEndereco.Exibir(cTes.idPessoa, cTes.idEndereco);

                    var objPessoa = new BLLPessoas();
                    var pessoa = objPessoa.Exibir(cTes.idPessoa);
                    // The responsible person is loaded through the same BLLPessoas by
                    // idResponsavel; only its Nome is used.
                    var responsavel = objPessoa.Exibir(cTes.idResponsavel);

                    lblNumero.Tag = cTes;
                    lblNumero.Text = cTes.Numero.ToString("000000000");
                    lblModelo.Text = cTes.Modelo;
                    lblSerie.Text = cTes.Serie;
                    // The recipient name comes from the transport document itself, not from the
                    // person record loaded above.
                    lblDestinatario.Text = cTes.Nome;

                    // Only the commercial phone is shown for this type, unlike "AT", which joins
                    // three phone fields.
                    if (pessoa != null)
                        lblTelefone.Text = pessoa.TelefoneCom;
                    else
                        lblTelefone.Text = string.Empty;

                    if (endereco != null)
                        lblEndereco.Text = endereco.Logradouro + ", " + endereco.Numero + " - " + endereco.Bairro + " - " +
                                       endereco.Cidade + "/" + endereco.idUF;
                    else
                        lblEndereco.Text = string.Empty;

                    lblDataEmissao.Text = cTes.DataEmissao.ToString("G");
                    lblDataCadastro.Text = cTes.Cadastro.ToString("G");
                    // Products are a fixed "0,00" literal with a comma decimal, which does not
                    // follow the culture the way the N2-formatted values do.
                    lblTotalProd.Text = "0,00";
                    // The chained assignment puts the service total in both the services and the
                    // items-total labels.
                    lblTotalServ.Text = lblTotalItens.Text = cTes.ValorTotalServico.ToString("N2");
                    lblDescontos.Text = cTes.DescontoTotal.ToString("N2");
                    // Additions are always "0,00" and the cancellation date is always empty for
                    // this type.
                    lblAcrescimos.Text = "0,00";
                    lblTotalDoc.Text = cTes.ValorTotal.ToString("N2");
                    lblDataCancelamento.Text = string.Empty;

                    // The access key shown is the CT-e key of the transport document.
                    lblChave.Text = cTes.ChaveCTe;

                    if (responsavel != null)
                        lblResponsavel.Text = cTes.idResponsavel + " - " + responsavel.Nome;
                    else
                        lblResponsavel.Text = string.Empty;
                }
                else if (tipo == "EE")
                {
                    // Same layout as "CT", but for energy documents: the supplied total fills
                    // services and items, and ValorTerceiros is shown as additions.
                    lvItens.Visible = false;

                    var objEE = new BLLDocumentosFiscaisEnergia();
                    // The document id loads the record; its idPessoa, idEndereco and idResponsavel
                    // drive the three lookups that follow.
                    var documento = objEE.Exibir(id);

                    var objEndereco = new BLLEnderecos();
                    var endereco = objEndereco.Exibir(documento.idPessoa, documento.idEndereco);

                    var objPessoa = new BLLPessoas();
                    var pessoa = objPessoa.Exibir(documento.idPessoa);
                    var responsavel = objPessoa.Exibir(documento.idResponsavel);


                    lblNumero.Tag = documento;
                    lblNumero.Text = documento.Numero.ToString("000000000");
                    lblModelo.Text = documento.Modelo;
                    lblSerie.Text = documento.Serie;
                    lblDestinatario.Text = documento.Nome;

                    if (pessoa != null)
                        lblTelefone.Text = pessoa.TelefoneCom;
                    else
                        lblTelefone.Text = string.Empty;

                    if (endereco != null)
                        lblEndereco.Text = endereco.Logradouro + ", " + endereco.Numero + " - " + endereco.Bairro + " - " +
                                       endereco.Cidade + "/" + endereco.idUF;
                    else
                        lblEndereco.Text = string.Empty;

                    lblDataEmissao.Text = documento.DataEmissao.ToString("G");
                    lblDataCadastro.Text = documento.Cadastro.ToString("G");
                    lblTotalProd.Text = "0,00";
                    // Chained assignment: ValorTotalFornecido fills both the services and the
                    // items-total labels.
                    lblTotalServ.Text = lblTotalItens.Text = documento.ValorTotalFornecido.ToString("N2");
                    lblDescontos.Text = documento.DescontoTotal.ToString("N2");
                    lblAcrescimos.Text = documento.ValorTerceiros.ToString("N2");
                    lblTotalDoc.Text = documento.ValorTotalDocumento.ToString("N2");
                    lblDataCancelamento.Text = string.Empty;

                    // Energy and telecom documents show no access key, so the label is cleared.
                    lblChave.Text = string.Empty;

                    if (responsavel != null)
                        lblResponsavel.Text = documento.idResponsavel + " - " + responsavel.Nome;
                    else
                        lblResponsavel.Text = string.Empty;
                }
                else if (tipo == "TC")
                {
                    // Same layout as "EE" for telecom documents, with ValorTotalServico as the
                    // service total.
                    lvItens.Visible = false;

                    var objTC = new BLLDocumentosFiscaisTele();
                    var documento = objTC.Exibir(id);

                    var objEndereco = new BLLEnderecos();
                    var endereco = objEndereco.Exibir(documento.idPessoa, documento.idEndereco);

                    var objPessoa = new BLLPessoas();
                    var pessoa = objPessoa.Exibir(documento.idPessoa);
                    var responsavel = objPessoa.Exibir(documento.idResponsavel);

                    lblNumero.Tag = documento;
                    lblNumero.Text = documento.Numero.ToString("000000000");
                    lblModelo.Text = documento.Modelo;
                    lblSerie.Text = documento.Serie;
                    lblDestinatario.Text = documento.Nome;

                    if (pessoa != null)
                        lblTelefone.Text = pessoa.TelefoneCom;
                    else
                        lblTelefone.Text = string.Empty;

                    if (endereco != null)
                        lblEndereco.Text = endereco.Logradouro + ", " + endereco.Numero + " - " + endereco.Bairro + " - " +
                                       endereco.Cidade + "/" + endereco.idUF;
                    else
                        lblEndereco.Text = string.Empty;

                    lblDataEmissao.Text = documento.DataEmissao.ToString("G");
                    lblDataCadastro.Text = documento.Cadastro.ToString("G");
                    lblTotalProd.Text = "0,00";
                    // Chained assignment: the service total fills both the services and the
                    // items-total labels.
                    lblTotalServ.Text = lblTotalItens.Text = documento.ValorTotalServico.ToString("N2");
                    lblDescontos.Text = documento.DescontoTotal.ToString("N2");
                    lblAcrescimos.Text = documento.ValorTerceiros.ToString("N2");
                    lblTotalDoc.Text = documento.ValorTotalDocumento.ToString("N2");
                    lblDataCancelamento.Text = string.Empty;

                    lblChave.Text = string.Empty;

                    if (responsavel != null)
                        lblResponsavel.Text = documento.idResponsavel + " - " + responsavel.Nome;
                    else
                        lblResponsavel.Text = string.Empty;
                }
                else if (tipo == "AT")
                {
                    lvItens.Visible = true;

                    // Attendance data comes through the control's objA and objP fields, and the
                    // address through objP.ExibirEndereco instead of BLLEnderecos.
                    var atend = objA.Exibir(id);
                    var pessoa = objP.Exibir(atend.idPessoa);
                    var endereco = objP.ExibirEndereco(atend.idPessoa, atend.idEndereco);

                    lblNumero.Tag = atend;
                    // The attendance id is padded to thirteen digits, e.g. 42 shows as
                    // "0000000000042".
                    lblNumero.Text = atend.idAtendimento.ToString("0000000000000");
                    // Model and series get fixed text because the attendance record supplies
                    // neither.
                    lblModelo.Text = "00";
                    lblSerie.Text = "000";
                    lblDestinatario.Text = pessoa.Nome;
                    // When the address is null this label is cleared, so no text from the
                    // previous record is left there.
                    if (endereco != null) lblEndereco.Text = endereco.Logradouro + ", " + endereco.Numero + " - " + endereco.Bairro + " - " + endereco.Cidade + "/" + endereco.idUF;
                    else lblEndereco.Text = string.Empty;
                    // Joins the residential, commercial and mobile phones with two spaces; empty
                    // fields leave only the separators.
                    lblTelefone.Text = pessoa.TelefoneRes + "  " + pessoa.TelefoneCom + "  " + pessoa.Celular;

                    // Both the emission and the registration labels show the opening date
                    // Abertura.
                    lblDataEmissao.Text = atend.Abertura.ToString("G");
                    lblDataCadastro.Text = atend.Abertura.ToString("G");
                    lblTotalProd.Text = atend.TotalP.ToString("N2");
                    lblTotalServ.Text = atend.TotalS.ToString("N2");
                    // Items total is TotalP plus TotalS, e.g. 80.00 + 20.00 = 100.00.
                    lblTotalItens.Text = (atend.TotalP + atend.TotalS).ToString("N2");
                    lblDescontos.Text = atend.Descontos.ToString("N2");
                    lblAcrescimos.Text = atend.Acrescimos.ToString("N2");
                    lblTotalDoc.Text = atend.Total.ToString("N2");
                    if (atend.DataCancelamento.HasValue)
                        lblDataCancelamento.Text = Convert.ToDateTime(atend.DataCancelamento).ToString("G");
                    else
                        lblDataCancelamento.Text = string.Empty;
                    // In place of an access key, the label shows the literal "FATURADO".
                    lblChave.Text = "FATURADO";
                    lblResponsavel.Text = atend.idResponsavel + " - " + atend.NomeResponsavel;

                    ListarItens(id, tipo);
                }
            }
            else
            {
                // Reset path: the items are cleared and the Tag is set to null, but lvItens keeps
                // its current visibility.
                lvItens.Items.Clear();
                lblNumero.Tag = null;
                lblNumero.Text = lblModelo.Text = lblSerie.Text = lblDestinatario.Text = lblEndereco.Text = lblTelefone.Text = lblDataEmissao.Text = lblDataCadastro.Text = lblTotalProd.Text = lblTotalServ.Text = lblTotalItens.Text = lblDescontos.Text = lblAcrescimos.Text = lblTotalDoc.Text = lblDataCancelamento.Text = lblChave.Text = lblResponsavel.Text = "...";
            }
        }
        /// <summary>
        /// Handles a double-click on lvUnificadas but reads lvVinculados: it copies each item's
        /// text into an off-screen one-column grid and opens frmTitulosAlterar modally with that
        /// grid and the index of the first selected item. SelectedItems[0] requires an item of
        /// lvVinculados to be selected.
        /// </summary>
        private void lvUnificadas_DoubleClick(object sender, EventArgs e)
        {
            var colIDTitulo = new DataGridViewTextBoxColumn();
            colIDTitulo.Name = "colIDTitulo";
            colIDTitulo.ReadOnly = true;

            var dgvTitulosUnificados = new DataGridView();
            dgvTitulosUnificados.Columns.AddRange(colIDTitulo);
            // Count - 1 rows are added and the loop writes to Rows[item.Index] for every item, the
            // last one landing on the row the grid already holds. For example, 3 items add 2 rows
            // and write indices 0 to 2.
            if (lvVinculados.Items.Count > 1) dgvTitulosUnificados.Rows.Add(lvVinculados.Items.Count - 1);

            foreach (ListViewItem item in lvVinculados.Items)
                if (item != null)
                    dgvTitulosUnificados.Rows[item.Index].Cells["colIDTitulo"].Value = item.Text;

            // The form receives the title ids as grid cells together with the start position, in
            // the same order as lvVinculados.
            var frm = new frmTitulosAlterar(dgvTitulosUnificados,
                lvVinculados.SelectedItems[0].Index);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        /// <summary>
        /// Rebuilds lvTotais from scratch: fifteen columns are summed over the chosen rows, then
        /// eighteen label/value rows are written, with bold for headline totals, red for
        /// deductions, green for amounts paid and blue for the balance.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();

            decimal valores, juros, multas, descontos, deducoes, cartorio, taxaotura, tarifaCartao, total, valorPago;
            valores = juros = multas = descontos = cartorio = deducoes = taxaotura = tarifaCartao = total = valorPago = 0;

            decimal totPagDinheiro, totPagPIX, totPagCheque, totPagCC, totPagCD;
            totPagDinheiro = totPagPIX = totPagCheque = totPagCC = totPagCD = 0;

            List<DataGridViewRow> lista;
            // With the checkbox on, only the selected rows are summed; if none are selected, every
            // total is 0.00.
            if (chkApenasSelecionados.Checked)
                lista = dgvRelatTitulos.SelectedRows.Cast<DataGridViewRow>().ToList();
            else
                lista = dgvRelatTitulos.Rows.Cast<DataGridViewRow>().ToList();

            foreach (DataGridViewRow linha in lista)
            {
                // Convert.ToDecimal returns 0 for a null cell value, so empty cells add nothing,
                // but a non-numeric string throws and stops the whole calculation.
                valores += Convert.ToDecimal(linha.Cells["colValor"].Value);
                juros += Convert.ToDecimal(linha.Cells["colJuros"].Value);
                multas += Convert.ToDecimal(linha.Cells["colMulta"].Value);
                descontos += Convert.ToDecimal(linha.Cells["colDesconto"].Value);
                deducoes += Convert.ToDecimal(linha.Cells["colDeducao"].Value);
                total += Convert.ToDecimal(linha.Cells["colTotal"].Value);
                valorPago += Convert.ToDecimal(linha.Cells["colTotalPago"].Value);
                cartorio += Convert.ToDecimal(linha.Cells["colTxCartorio"].Value);
                taxaotura += Convert.ToDecimal(linha.Cells["colTxOutras"].Value);
                tarifaCartao += Convert.ToDecimal(linha.Cells["colTarifaCartao"].Value);
                totPagDinheiro += Convert.ToDecimal(linha.Cells["colPagDinheiro"].Value);
                totPagPIX += Convert.ToDecimal(linha.Cells["colPagPIX"].Value);
                totPagCheque += Convert.ToDecimal(linha.Cells["colPagCheque"].Value);
                totPagCC += Convert.ToDecimal(linha.Cells["colPagCCredito"].Value);
                totPagCD += Convert.ToDecimal(linha.Cells["colPagCDebito"].Value);
            }

            // The first summary row reuses the list's font name and size in bold; each bold row
            // creates its own Font.
            var item = new ListViewItem();
            item.Text = "Valor:";
            item.SubItems.Add(valores.ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Juros:";
            item.SubItems.Add(juros.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Multa:";
            item.SubItems.Add(multas.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Desconto:";
            item.SubItems.Add(descontos.ToString("N2"));
            item.ForeColor = Color.Red;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Dedução:";
            item.SubItems.Add(deducoes.ToString("N2"));
            item.ForeColor = Color.Red;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Tx. Cartório:";
            item.SubItems.Add(cartorio.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Outras despesas:";
            item.SubItems.Add(taxaotura.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Tarifa Cartão:";
            item.SubItems.Add(tarifaCartao.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Total Bruto:";
            item.SubItems.Add(total.ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            // The card fee is listed a second time, in red, as the amount taken off the gross
            // total just above Total Líquido.
            item = new ListViewItem();
            item.Text = "Tarifa Cartão:";
            item.SubItems.Add(tarifaCartao.ToString("N2"));
            item.ForeColor = Color.Red;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Total Líquido:";
            // Net total is gross total minus card fees, e.g. 1,000.00 - 25.00 = 975.00.
            item.SubItems.Add((total - tarifaCartao).ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            // Baixado is the sum of colTotalPago; the per-method rows below are summed separately
            // and are not checked against it.
            item = new ListViewItem();
            item.Text = "Baixado:";
            item.SubItems.Add(valorPago.ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            item.ForeColor = Color.Green;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Dinheiro:";
            item.SubItems.Add(totPagDinheiro.ToString("N2"));
            item.ForeColor = Color.Green;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "PIX:";
            item.SubItems.Add(totPagPIX.ToString("N2"));
            item.ForeColor = Color.Green;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Cheque:";
            item.SubItems.Add(totPagCheque.ToString("N2"));
            item.ForeColor = Color.Green;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Cartão de Crédito:";
            item.SubItems.Add(totPagCC.ToString("N2"));
            item.ForeColor = Color.Green;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "Cartão de Débito:";
            item.SubItems.Add(totPagCD.ToString("N2"));
            item.ForeColor = Color.Green;
            lvTotais.Items.Add(item);

            item = new ListViewItem();
            item.Text = "A baixar:";
            // The amount still open uses the gross total, not the net one, e.g. 1,000.00 total and
            // 600.00 paid show 400.00; overpayment gives a negative value.
            item.SubItems.Add((total - valorPago).ToString("N2"));
            item.Font = new Font(lvTotais.Font.Name, lvTotais.Font.Size, FontStyle.Bold);
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);
        }

        /// <summary>
        /// Opening the tab asks for permission "VIS_TOT_REL" and computes the totals; if permission
        /// is denied it returns with the tab still hidden. Closing needs no check, and within this
        /// method totals are computed only on opening.
        /// </summary>
        private void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true)) return;
                CalcularTotais();
                // The divider and the tab are shown and hidden together so the layout stays
                // consistent.
                divisorTotais.Visible = tabTotais.Visible = true;
            }
            else
            {
                divisorTotais.Visible = tabTotais.Visible = false;
            }
        }

        #region MENUS

        /// <summary>
        /// The menu only delegates to Totais, which toggles the totals tab.
        /// </summary>
        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        #endregion

        /// <summary>
        /// An RP value of "R" prints duplicates; any other value prints payment orders.
        /// </summary>
        private void mnuImprimirDuplicatas_Click(object sender, EventArgs e)
        {
            if (RP == "R")
                ImprimirDuplicatas();
            else
                ImprimirOrdemPagto();
        }
    }
}
