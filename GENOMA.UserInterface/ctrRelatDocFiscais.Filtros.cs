/*
 * Fills the detail panels for the row selected in dgvRelatDocFiscal, builds text filter clauses
 * from menus and checked lists, prints or opens the fiscal document's PDF, and opens linked
 * financial entries for editing. The list methods read the id and type of SelectedRows[0] and ask
 * ObjDF for the related items, referenced notes, financial entries and service records, so a row
 * must be selected before they run. Each filter method stores its clause in its own field
 * (sqlFiltroStatus, sqlFiltroNO, sqlFiltroCFOP, sqlMontaFiltro) and then calls Carregar, so that
 * call sees the new value. Printing chooses a path by the document model: NFS-e, NF-e or NFC-e.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using System.IO;
using System.Diagnostics;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using Auxiliar;

using BeldeBex.NFSe;

using BeldeBex.Geral.Enumeradores;
using BeldeBex.Geral.Classes;
using Brivilia.GenomaERP.NFCeXML.Implementacao;
using Brivilia.GenomaNFe.NFeXml.Implementacao;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatDocFiscais : UserControl
    {
        #region Listas

        private void ListaItens()
        {
            // The list is cleared first, so freight, energy and telecom rows, which skip the query
            // below, leave it empty.
            lvVinculados.Items.Clear();

            // Se não for frete, energia ou telecom
            if (!new[] { "FRETE", "ENERGIA", "TELECOM" }.Contains(dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString()))
            {
                List<DadosItensMesmoDocFiscal> lstItensMesmoDF = ObjDF.RelatItensMesmoDFiscal(Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colIdDFiscal"].Value));

                foreach (DadosItensMesmoDocFiscal itensMesmoDFiscal in lstItensMesmoDF)
                {
                    // D13 pads the item id to 13 digits, so 42 is shown as "0000000000042".
                    ListViewItem item = new ListViewItem { Text = itensMesmoDFiscal.idDFiscalItem.ToString() };
                    item.SubItems.Add(itensMesmoDFiscal.idItem.ToString("D13"));
                    item.SubItems.Add(itensMesmoDFiscal.Descricao.ToString());
                    item.SubItems.Add(itensMesmoDFiscal.Fator.ToString("N3"));
                    item.SubItems.Add(itensMesmoDFiscal.QtdeComercial.ToString("N3"));
                    item.SubItems.Add(itensMesmoDFiscal.VUnitComercial.ToString("N2"));
                    item.SubItems.Add(itensMesmoDFiscal.ValorTotal.ToString("N2"));
                    item.SubItems.Add(itensMesmoDFiscal.TotalDosAcrescimos.ToString("N2"));
                    item.SubItems.Add(itensMesmoDFiscal.DescontoTotal.ToString("N2"));
                    item.SubItems.Add(itensMesmoDFiscal.UnitarioFinal.ToString("N2"));
                    item.SubItems.Add(itensMesmoDFiscal.TotalFinal.ToString("N2"));
                    item.SubItems.Add(itensMesmoDFiscal.CFOP.ToString());
                    item.SubItems.Add(itensMesmoDFiscal.CFOPDescricao.ToString());

                    // Red for cancelled items is set after blue, so a cancelled item of Tipo 9
                    // ends up red.
                    if (itensMesmoDFiscal.Tipo == 9) item.ForeColor = System.Drawing.Color.Blue;
                    if (itensMesmoDFiscal.Cancelado) item.ForeColor = System.Drawing.Color.Red;

                    lvVinculados.Items.Add(item);
                }
            }
        }
        private void ListaRefNFCe()
        {
            // Both lists are cleared before the type check and before the early return, so an
            // empty result or a freight, energy or telecom row leaves neither list with stale
            // entries.
            listaRefNFCe.Items.Clear();
            listaRefNFe.Items.Clear();

            // Se não for frete, energia ou telecom
            if (!new[] { "FRETE", "ENERGIA", "TELECOM" }.Contains(dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString()))
            {
                List<DocumentosFiscais> lstNotasMesmoDF = ObjDF.RelatRefNFCeMesmoDFiscal(Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colIdDFiscal"].Value));

                // A null or empty result returns here, leaving both lists empty.
                if (!(lstNotasMesmoDF != null && lstNotasMesmoDF.Any())) return;

                foreach (DocumentosFiscais notaRef in lstNotasMesmoDF)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = notaRef.Numero.ToString("D9");
                    item.SubItems.Add(notaRef.Serie);
                    item.SubItems.Add(notaRef.Emissao.ToShortDateString());
                    item.SubItems.Add(notaRef.Nome);
                    item.SubItems.Add(notaRef.CPFCNPJ);
                    item.SubItems.Add(notaRef.TotalNota.ToString("N2"));
                    item.SubItems.Add(notaRef.ChaveNFe);

                    if (notaRef.Status == "CA") item.ForeColor = System.Drawing.Color.Red;

                    // Only model "55" goes to the NF-e list; any other model, including empty, is
                    // shown as NFC-e.
                    if (notaRef.Modelo != "55") listaRefNFCe.Items.Add(item); else listaRefNFe.Items.Add(item);

                }
            }
        }
        private void ListaRefNotas()
        {
            listaRefNotas.Items.Clear();

            // Same type exclusion as the other detail lists, written as three separate comparisons
            // of the cell text.
            if (dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString() != "FRETE" && dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString() != "ENERGIA" && dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString() != "TELECOM")
            {
                DataTable dtNotasDessaMesmaRemessa = ObjDF.RelatRefNFsMesmoDFiscal(Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colIdDFiscal"].Value));

                foreach (DataRow notaRemessa in dtNotasDessaMesmaRemessa.Rows)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = Converter.toCodigo(notaRemessa["Numero"].ToString(), 9);
                    item.SubItems.Add(notaRemessa["Modelo"].ToString());
                    item.SubItems.Add(notaRemessa["Serie"].ToString());
                    item.SubItems.Add(Convert.ToDateTime(notaRemessa["Emissao"]).ToShortDateString());
                    item.SubItems.Add(notaRemessa["Nome"].ToString());
                    item.SubItems.Add(notaRemessa["CPFCNPJ"].ToString());
                    item.SubItems.Add(Convert.ToDecimal(notaRemessa["TotalNota"]).ToString("N2"));
                    item.SubItems.Add(notaRemessa["ChaveNFe"].ToString());

                    // Notes with status "CA" are shown in red.
                    if (notaRemessa["Status"].ToString() == "CA") item.ForeColor = System.Drawing.Color.Red;

                    listaRefNotas.Items.Add(item);
                }
            }

        }
        private void ListaFinanceiro()
        {
            listFinanceiro.Items.Clear();
            // Unlike the other list methods, this one checks for exactly one selected row before
            // reading SelectedRows[0].
            if (dgvRelatDocFiscal.SelectedRows.Count != 1) return;

            // The document type is passed along with the id, so the query can differ by type,
            // including freight, energy and telecom rows.
            List<RelatFinanceiro> lstFinan = ObjDF.RelatFinanceiroPorDocFiscal(Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colIdDFiscal"].Value), dgvRelatDocFiscal.SelectedRows[0].Cells["colTipo"].Value.ToString());

            if (!(lstFinan != null && lstFinan.Any())) return;

            foreach (RelatFinanceiro fin in lstFinan)
            {
                // Tag keeps the entry id; listFinanceiro_DoubleClick reads it to open the title or
                // the entry.
                ListViewItem item = new ListViewItem { Tag = fin.id, Text = fin.Tipo };
                item.SubItems.Add(fin.DescConta);
                item.SubItems.Add(fin.Emissao.ToString("d"));
                item.SubItems.Add(fin.Documento);
                item.SubItems.Add(fin.Historico);
                item.SubItems.Add(fin.Vencimento.ToString("d"));
                item.SubItems.Add(fin.Valor.ToString("N2"));
                item.SubItems.Add(fin.Juros.ToString("N2"));
                item.SubItems.Add(fin.Multa.ToString("N2"));
                item.SubItems.Add(fin.TxCartorio.ToString("N2"));
                item.SubItems.Add(fin.TxOutras.ToString("N2"));
                item.SubItems.Add(fin.Deducao.ToString("N2"));
                item.SubItems.Add(fin.Desconto.ToString("N2"));
                item.SubItems.Add(fin.Total.ToString("N2"));
                item.SubItems.Add(fin.TotalPago.ToString("N2"));

                // A settled entry shows its settlement date and keeps the default color; the
                // due-date colors apply only to open entries.
                if (fin.DataBaixa.HasValue)
                {
                    item.SubItems.Add(fin.DataBaixa.Value.ToString("d"));
                }
                else
                {
                    item.SubItems.Add(string.Empty);
                    // Open entries are colored by due date against today: past due is red, due
                    // today is green and due later is blue.
                    if (fin.Vencimento < DateTime.Today)
                        item.ForeColor = System.Drawing.Color.Red;
                    else if (fin.Vencimento == DateTime.Today)
                        item.ForeColor = System.Drawing.Color.Green;
                    else
                        item.ForeColor = System.Drawing.Color.Blue;
                }

                listFinanceiro.Items.Add(item);
            }
        }
        private void ListaAtendimentos()
        {
            listaAtendVinculados.Items.Clear();

            List<Atendimentos> lstAtendimentos = ObjDF.RelatAtendimentosPorDocFiscal(Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colIdDFiscal"].Value));

            if (!(lstAtendimentos != null && lstAtendimentos.Any())) return;

            // num numbers the rows from 1 in list order, so the first three show "0001", "0002"
            // and "0003".
            int num = 1;
            foreach (Atendimentos at in lstAtendimentos)
            {
                ListViewItem item = new ListViewItem();
                item.Tag = at.idAtendimento;
                item.Text = (num++).ToString("D4");
                item.SubItems.Add(at.idAtendimento.ToString("D13"));
                item.SubItems.Add(at.Tipo);
                item.SubItems.Add(at.Abertura.ToString("d"));
                item.SubItems.Add(at.Pessoa.Nome.ToString());
                item.SubItems.Add(at.TotalP.ToString("N2"));
                item.SubItems.Add(at.TotalS.ToString("N2"));
                item.SubItems.Add(at.Total.ToString("N2"));
                item.SubItems.Add(at.status.ToString());

                listaAtendVinculados.Items.Add(item);
            }
        }

        #endregion

        #region Filtros

        /// <summary>
        /// Maps the menu caption to a condition on the Status column; any caption not listed, such
        /// as an all option, gives an empty clause.
        /// </summary>
        private void FiltrarPorStatus(string s)
        {
            switch (s)
            {
                case "Autorizados":
                    sqlFiltroStatus = "Status = 'AU'";
                    break;
                case "Cancelados":
                    sqlFiltroStatus = "Status = 'CA'";
                    break;
                case "Em Processamento":
                    sqlFiltroStatus = "Status = 'PR'";
                    break;
                case "Outros":
                    // "Outros" is defined as every status except the four handled above, so each
                    // document falls into exactly one of the five groups.
                    sqlFiltroStatus = "Status not in ('AU', 'CA', 'PR', 'DN')";
                    break;
                case "Denegados":
                    sqlFiltroStatus = "Status = 'DN'";
                    break;
                default:
                    sqlFiltroStatus = string.Empty;
                    break;
            }
            Carregar();
        }
        /// <summary>
        /// Makes the status menu act like a radio group: every menu item is unchecked, then only
        /// the clicked one is checked.
        /// </summary>
        private void ClickStatus_Click(object sender, EventArgs e)
        {
            foreach (var item in mnuStatus.DropDownItems)
            {
                // Separators and other non-menu entries in the drop-down are skipped by this type
                // check.
                if (item is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)item).Checked = false;
                }
            }

            ToolStripMenuItem stripItem = (ToolStripMenuItem)sender;
            stripItem.Checked = true;

            // The caption text chooses the clause, so a change to a menu caption must also be made
            // in FiltrarPorStatus.
            FiltrarPorStatus(stripItem.Text);
        }

        private void CarregarNOsUtilizadas()
        {
            // The natures offered depend on sqlFiltroTipo, so this should run again after that
            // field changes.
            var lista = ObjDF.RelatNOUtilizadas(sqlFiltroTipo);
            listNO.Items.Clear();

            // "(Todas)" is always at index 0, even when the query returns nothing;
            // listNO_ItemCheck and the check-all logic rely on that position.
            listNO.Items.Add("(Todas)");

            if (lista != null && lista.Any())
            {
                foreach (var no in lista) listNO.Items.Add(no);
            }
        }

        private void ExibirNO()
        {
            // Both controls take the inverse of the panel's current visibility, so each call
            // toggles them together.
            pnNatureza.Visible =  divisorNatureza.Visible = !pnNatureza.Visible;
        }
        private void mnuExibirNO_Click(object sender, EventArgs e)
        {
            ExibirNO();
        }

        /// <summary>
        /// Index 0 is the "(Todas)" entry: checking it checks every other nature, while changing
        /// any other entry unchecks "(Todas)".
        /// </summary>
        private void listNO_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // With only "(Todas)" in the list, the else branch runs even for index 0.
            if (e.Index == 0 && listNO.Items.Count > 1)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    for (int i = 1; i < listNO.Items.Count; i++) listNO.SetItemChecked(i, true);
                }
            }
            else
                listNO.SetItemChecked(0, false);
        }

        private void AplicarFiltroNO()
        {
            List<string> selecao = new List<string>();

            // Single quotes are doubled so each nature can sit inside a quoted SQL literal;
            // checked "A" and "O'B" give " Natureza in ('A','O''B') ".
            foreach (object item in listNO.CheckedItems) selecao.Add(item.ToString().Replace("'", "''"));

            // Cleared before the check so that no selection removes the nature filter instead of
            // keeping the previous one.
            sqlFiltroNO = string.Empty;
            if (selecao != null && selecao.Any()) sqlFiltroNO = " Natureza in ('" + string.Join("','", selecao) + "') ";

            Carregar();
        }
        private void btAplicaFiltroNO_Click(object sender, EventArgs e)
        {
            AplicarFiltroNO();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        private void FiltrarDados()
        {
            // When a previous filter exists, it is passed to the dialog so the user continues from
            // it rather than starting over.
            MontaFiltro.frmMontaFiltro frmMontaFiltro = null;

            if(filtro == null)
                frmMontaFiltro = new MontaFiltro.frmMontaFiltro(dgvRelatDocFiscal, "RELAÇÃO DE DOCUMENTOS FISCAIS", Util.UsuarioAtual.idPessoa,  Util.conexao.StringDeConexao);
            else
                frmMontaFiltro = new MontaFiltro.frmMontaFiltro(dgvRelatDocFiscal, "RELAÇÃO DE DOCUMENTOS FISCAIS", Util.UsuarioAtual.idPessoa, filtro, Util.conexao.StringDeConexao);

            frmMontaFiltro.ShowInTaskbar = false;
            frmMontaFiltro.ShowDialog();

            // Cancelling leaves sqlMontaFiltro and filtro unchanged and does not call Carregar.
            if (frmMontaFiltro.Cancelou) return;

            if (string.IsNullOrEmpty(frmMontaFiltro.Query)) filtro = null;

            // The query text and the filter object are stored together, so the next call of
            // FiltrarDados can reopen the dialog with this filter.
            sqlMontaFiltro = frmMontaFiltro.Query;
            filtro = frmMontaFiltro.Filtro;

            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        private void CarregarCFOPsUtilizados()
        {
            // Only output (Saida) CFOPs are loaded.
            var dtCFOPs = ObjDF.RelatCFOPUtilizados(TipoCFOP.Saida);

            listCFOP.Items.Clear();
            // No "all" entry is added here; the first row of the query becomes index 0, which
            // listCFOP_ItemCheck and AplicarFiltroCFOP treat specially.
            foreach (DataRow row in dtCFOPs.Rows)
            {
                InsereItens noItem = new InsereItens();
                noItem.Texto = row["Descricao"].ToString();
                noItem.Cod = Convert.ToInt64(row["CFOP"]);

                listCFOP.Items.Add(noItem);
            }
        }

        /// <summary>
        /// The entry with Cod 0 acts as check-all: checking it checks every other entry, and
        /// changing any other entry unchecks index 0.
        /// </summary>
        private void listCFOP_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var item = (InsereItens)listCFOP.Items[e.Index];
            long cod = item.Cod;

            if (cod == 0 && listCFOP.Items.Count > 1)
            {
                if (e.NewValue == CheckState.Checked)
                {
                    for (int i = 1; i < listCFOP.Items.Count; i++) listCFOP.SetItemChecked(i, true);
                }
            }
            else
                listCFOP.SetItemChecked(0, false);
        }

        private void AplicarFiltroCFOP()
        {
            string filtro = string.Empty;

            // The loop starts at 1, so index 0 never adds a condition to the clause.
            for (int i = 1; i < listCFOP.Items.Count; i++)
            {

                // GetItemCheckState is read here, outside ItemCheck, so it reflects the states
                // already applied.
                if (listCFOP.GetItemCheckState(i) == CheckState.Checked)
                {
                    // Conditions are joined with OR and matched with like '%code%' against CFOPs;
                    // checking 5102 and 5405 gives "CFOPs like '%5102%'OR CFOPs like '%5405%'".
                    if (string.IsNullOrEmpty(filtro))
                        filtro = "CFOPs like '%" + ((InsereItens)listCFOP.Items[i]).Cod.ToString() + "%'";
                    else
                        filtro += "OR CFOPs like '%" + ((InsereItens)listCFOP.Items[i]).Cod.ToString() + "%'";
                }
            }

            // The OR chain is wrapped in parentheses so it stays grouped when joined with other
            // clauses; no checked entry clears the CFOP filter.
            if (!string.IsNullOrEmpty(filtro))
                sqlFiltroCFOP = string.Format(" ({0}) ", filtro);
            else
                sqlFiltroCFOP = string.Empty;

            Carregar();
        }

        private void btAplicaFiltroCFOP_Click(object sender, EventArgs e)
        {
            AplicarFiltroCFOP();
        }

        #endregion

        #region DANFE

        private void mnuImprimirDANFE_Click(object sender, EventArgs e)
        {
            ImprimirDANFE();
        }
        /// <summary>
        /// Builds the target path for a generated NF-e DANFE and creates the month folder if
        /// needed; a null document gives an empty string.
        /// </summary>
        private string ArquivoPDF(DocumentosFiscais df)
        {
            string retorno = string.Empty;

            if (df != null)
            {
                // Besides returning the root, the folder setup result is stored as the principal
                // DF-e directory that ObterArquivoPdfNFSe also reads.
                string pathGeral = BLLNFe.PrepararPastaXMLs(false, Util.EmitentePadrao.LogoNFe);
                Util.Config.GetDFeFileDirectories.Principal = pathGeral;

                string pathArquivo = Path.Combine(pathGeral, "Arquivos", "PDF", string.Format("{0:yyyyMM}", df.Emissao));
                if (!System.IO.Directory.Exists(pathArquivo)) System.IO.Directory.CreateDirectory(pathArquivo);

                // The file name is the number padded to nine digits, model 55 and the series, so
                // number 123 in series "1" gives "000000123-55-1.pdf" inside the yyyyMM folder of
                // the emission.
                retorno = Path.Combine(pathArquivo, string.Format("{0:D9}-55-{1}.pdf", df.Numero, df.Serie));
            }

            return retorno;
        }
        private void ImprimirDANFE()
        {
            // The XML folders are prepared before any check, so this runs even when nothing is
            // printed.
            BLLNFe.PrepararPastaXMLs(false, GENOMA.UserInterface.Properties.Resources.LogoNFePadrao);

            // Computed before the selection check inside the try; with no single selected row it
            // is false rather than failing on SelectedRows[0].
            bool EmitidaPelaEmpresa = dgvRelatDocFiscal.SelectedRows.Count == 1 && new[] { "NFC-e", "EMITIDO", "RECEBIDO" }.Contains(dgvRelatDocFiscal.SelectedRows[0].Cells[colTipo.Name].Value.ToString());

            try
            {
                Cursor = Cursors.WaitCursor;

                // Returns inside the try still pass through finally, which restores the cursor.
                if (dgvRelatDocFiscal.SelectedRows.Count != 1) return;

                if (!EmitidaPelaEmpresa)
                {
                    MessageBox.Show("O sistema gera apenas DANFE de Notas Fiscais\nemitidas ou recebidas pela empresa.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                string modelo = dgvRelatDocFiscal.SelectedRows[0].Cells[colModelo.Name].Value.ToString().Trim();
                if (new[] { "SE", "55", "65" }.Contains(modelo) == false)
                {
                    MessageBox.Show("O documento selecionado não é um Documento Fiscal Eletrônico.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                switch (modelo)
                {
                    case "SE":
                        {
                            // An id that does not parse ends printing without a message.
                            if (!long.TryParse(dgvRelatDocFiscal.SelectedRows[0].Cells[colidDFiscal.Name].Value.ToString(), out long idDFiscal)) return;
                            DocumentosFiscais df = ObjDF.Exibir(idDFiscal, false, false);

                            // Only authorized or cancelled NFS-e have a PDF to fetch; any other
                            // status is reported as not issued yet.
                            if (df.StatusWrapper != StatusNotasFiscais.Autorizada && df.StatusWrapper != StatusNotasFiscais.Cancelada)
                            {
                                MessageBox.Show("O documento não possui uma nota fiscal vinculada", "NFS-e ainda não emitida...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            // ObterArquivoPdfNFSe is async void, so this call returns at its first
                            // await and its errors are caught by its own handler, not by the catch
                            // below.
                            ObterArquivoPdfNFSe(df);
                        } break;
                    case "55":
                        {
                            long idDFiscal = Convert.ToInt64(dgvRelatDocFiscal.SelectedRows[0].Cells["colidDFiscal"].Value);

                            DocumentosFiscais df = ObjDF.Exibir(idDFiscal, false, true);

                            // Tipo "N" builds the DANFE from the stored document, items and
                            // duplicates into the path from ArquivoPDF; any other type needs the
                            // stored XML file instead.
                            if (df.Tipo == "N")
                            {
                                string arquivoPDF = ArquivoPDF(df);

                                NFeXml xml = new NFeXml(Util.EmitentePadrao);
                                xml.GerarDANFE(df, ObjDF.ExibirItens(idDFiscal), arquivoPDF, df.Duplicatas);

                                // UseShellExecute opens the PDF with the program the system
                                // associates with PDF files.
                                Process proc = new Process { StartInfo = new ProcessStartInfo(arquivoPDF) { UseShellExecute = true } };
                                proc.Start();
                            }
                            else
                            {
                                Tuple<string, string> dadosXML = ObjDF.RecuperarArqXML(idDFiscal);

                                // An empty path and a path whose file no longer exists both stop
                                // here with the same message.
                                if (string.IsNullOrEmpty(dadosXML.Item1) || !System.IO.File.Exists(dadosXML.Item1))
                                {
                                    MessageBox.Show("O DF-e selecionado, não possui XML armazenado.\n\nVerifique e tente novamente.", 
                                        "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }

                                var xml = new NFeXml(Util.EmitentePadrao);

                                // With the XML path, the generator chooses the output file and
                                // returns its path, which is then opened.
                                string arquivoPDF = xml.GerarDANFE(dadosXML.Item1, null);

                                Process proc = new Process { StartInfo = new ProcessStartInfo(arquivoPDF) { UseShellExecute = true } };
                                proc.Start();
                            }
                        } break;
                    case "65":
                        {
                            if (!long.TryParse(dgvRelatDocFiscal.SelectedRows[0].Cells[colidDFiscal.Name].Value.ToString(), out long idDFiscal)) return;

                            DocumentosFiscais df = ObjDF.Exibir(idDFiscal, true, true);

                            NFCeXml nfceXml = new NFCeXml(null, Util.EmitentePadrao);
                            // The NFC-e is passed to Imprimir with a count of 1 instead of being
                            // written to a chosen PDF path.
                            nfceXml.Imprimir(df, 1);
                        } break;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Reuses a PDF already on disk and downloads it only when missing, then opens it; the file
        /// is named by the emission date and the document id, such as yyyyMMdd_77.pdf for id 77.
        /// </summary>
        private async void ObterArquivoPdfNFSe(DocumentosFiscais DF)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The folders come from the principal directory set during folder preparation,
                // combined with the emission date and the NFS-e document type.
                PathDFe pastas = new PathDFe(Util.Config.GetDFeFileDirectories.Principal, DF.Emissao, BeldeBex.Geral.Enumeradores.Enums.TipoDFe.NFSe);
                string arquivoPDF = Path.Combine(pastas.PdfMesAno, $"{DF.Emissao:yyyyMMdd}_{DF.idDFiscal}.pdf");

                if(File.Exists(arquivoPDF) == false)
                {
                    var ObjZpn = new PlugNFSe(Util.Config.GetDFeFileDirectories.Principal);
                    // The download writes straight to arquivoPDF, so the next call finds the file
                    // and skips this step.
                    await ObjZpn.ObterArquivo(DF.BriviliaPlug.Id, DF.idDFiscal.ToString(), DF.Emissao, BeldeBex.Geral.Enumeradores.Enums.TipoArquivo.PDF, arquivoPDF);
                }

                Process.Start(new ProcessStartInfo(arquivoPDF) { UseShellExecute = true });
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        #endregion
        #region Títulos

        /// <summary>
        /// Entries whose first column reads "Lançamento" open the entry editor; any other text is
        /// treated as a title and opened through its id in Tag.
        /// </summary>
        private void listFinanceiro_DoubleClick(object sender, EventArgs e)
        {
            ListViewItem item = listFinanceiro.SelectedItems[0];

            if (item.Text != "Lançamento")
            {
                BLLTitulos objBLLTitulos = new BLLTitulos();
                Titulos titulo = objBLLTitulos.Exibir(Convert.ToInt64(item.Tag), false);

                // The permission checked depends on the title side: RP "P" needs the payable
                // permission, any other value needs the receivable one.
                if (!Permissao.Permitir(titulo.RP != "P" ? "ALT_CON_REC" : "ALT_CON_PAG", true)) return;

                frmTitulosAlterar frm = new frmTitulosAlterar(Convert.ToInt64(titulo.idTitulo));

                frm.ShowDialog();
            }
            else
            {
                if (!Permissao.Permitir("ALT_LAN_FIN", true)) return;
                // The entry editor takes a list of ids, so the single id from Tag is wrapped in a
                // one-element list.
                List<long> lstID = new List<long>() { (long)item.Tag };
                frmLancamentos frm = new frmLancamentos(lstID , 0, false, false);

                frm.ShowDialog();
            }
        }
        #endregion
        #region Devolução
        private void mnuDevolucao_Click(object sender, EventArgs e)
        {
            Devolucao();
        }

        #endregion
    }
}
