/*
 * Lists the fiscal documents of the chosen service records and prints the checked ones, choosing
 * the printer by each document's model code. The constructor gathers the documents for every id,
 * keeps one row per idDFiscal and sorts the rows by Emissao. A row whose model has no entry in the
 * shared impressoes map starts unchecked, with its checkbox read-only. On print, each checked
 * row's document is loaded again through bll.Exibir and handed to the map entry for its trimmed
 * model.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brivilia.GenomaERP.NFCeXML.Implementacao;
using Brivilia.GenomaNFe.NFeXml.Implementacao;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Os documentos fiscais emitidos para os atendimentos escolhidos
    /// (BLLDocumentosFiscais.DocFiscaisMesmoAtendimento), para imprimir os marcados: a NF-e pelo
    /// DANFE em PDF e a NFC-e na impressora de cupons (IImpressaoNotaFiscal); os outros modelos
    /// são impressos nas suas telas.
    /// </summary>
    public partial class frmImprimirNotaFiscal : Form
    {
        /// <summary>
        /// Keys are trimmed model codes. Only rows whose model is listed here can be checked, so
        /// the lookup in btImprimir_Click only meets models listed here.
        /// </summary>
        private static readonly Dictionary<string, IImpressaoNotaFiscal> impressoes = new Dictionary<string, IImpressaoNotaFiscal>
        {
            { "55", new ImpressaoNFe() },
            { "65", new ImpressaoNFCe() },
        };

        private readonly BLLDocumentosFiscais bll = new BLLDocumentosFiscais();

        public frmImprimirNotaFiscal(IEnumerable<long> idsAtendimentos)
        {
            InitializeComponent();
            try
            {
                // A null list from DocFiscaisMesmoAtendimento counts as no documents. A document
                // reached from two service records is kept once, as the first one seen. For
                // example, ids 1 and 2 that both return document 10 give a single row.
                var documentos = idsAtendimentos
                    .SelectMany(id => bll.DocFiscaisMesmoAtendimento(id, false) ?? new List<DocumentosFiscais>())
                    .GroupBy(d => d.idDFiscal).Select(g => g.First())
                    .OrderBy(d => d.Emissao).ToList();
                foreach (DocumentosFiscais d in documentos)
                {
                    // A null model becomes the empty string, which is not a key, so that row is
                    // not printable.
                    bool imprimivel = impressoes.ContainsKey(d.Modelo?.Trim() ?? string.Empty);
                    // Values follow the designer's column order. The last column holds a note only
                    // for documents that must be printed from their own screen.
                    int linha = dgvDocumentos.Rows.Add(imprimivel, d.idDFiscal, d.Modelo, d.Numero, d.Serie, d.Emissao, d.Nome, d.TotalNota,
                        imprimivel ? string.Empty : "imprimir pela tela do documento");
                    // Locking the checkbox keeps a document without a printer out of the checked
                    // set.
                    dgvDocumentos.Rows[linha].Cells["colImprimir"].ReadOnly = !imprimivel;
                }
                lblInfo.Text = documentos.Count == 0 ? "Os atendimentos escolhidos não têm documento fiscal." : "Marque os documentos a imprimir:";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            dgvDocumentos.EndEdit();
            // EndEdit at the start of the handler commits a checkbox still being edited, so the
            // user's last click is counted. A null cell converts to false.
            var marcados = dgvDocumentos.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToBoolean(r.Cells["colImprimir"].Value)).ToList();
            // With nothing checked, the method returns at once and shows no message.
            if (marcados.Count == 0) return;
            Cursor = Cursors.WaitCursor;
            try
            {
                // The first exception leaves the loop. Documents already sent stay sent, the
                // remaining ones are skipped, and a single error is shown.
                foreach (DataGridViewRow r in marcados)
                {
                    DocumentosFiscais df = bll.Exibir(Convert.ToInt64(r.Cells["colidDFiscal"].Value), true, true);
                    impressoes[df.Modelo.Trim()].Imprimir(df);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The wait cursor is restored whether or not printing failed.
                Cursor = Cursors.Default;
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();

        /// <summary>O DANFE da NF-e em PDF, aberto pelo programa do sistema.</summary>
        private class ImpressaoNFe : IImpressaoNotaFiscal
        {
            public int IndexImagem => 0;

            public void Imprimir(DocumentosFiscais df)
            {
                // The name joins number, series and id, so each document gets its own file in the
                // temp folder. Printing the same document again overwrites that file.
                string pdf = Path.Combine(Path.GetTempPath(), $"DANFE_{df.Numero}_{df.Serie}_{df.idDFiscal}.pdf");
                new NFeXml(Util.EmitentePadrao).GerarDANFE(df, new BLLDocumentosFiscais().ExibirItens(df.idDFiscal), pdf, df.Duplicatas);
                // UseShellExecute opens the PDF with the program the system associates with that
                // file type.
                Process.Start(new ProcessStartInfo(pdf) { UseShellExecute = true });
            }
        }

        /// <summary>Uma via da NFC-e na impressora de cupons configurada.</summary>
        private class ImpressaoNFCe : IImpressaoNotaFiscal
        {
            public int IndexImagem => 1;

            public void Imprimir(DocumentosFiscais df) => new NFCeXml(null, Util.EmitentePadrao).Imprimir(df, 1);
        }
    }
}
