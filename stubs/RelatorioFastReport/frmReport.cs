// Stand-in for RelatorioFastReport.frmReport (the FastReport report renderer). The FastReport
// engine and the .frx templates are not here: the report is the given tables, related as the
// caller says, shown in a grid per table, printed as text and exported as a PDF of the tables.
// The template bytes are kept but not interpreted; the report variables are listed at the top.
using GENOMA.Modelos;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static GENOMA.Modelos.Enums;

namespace RelatorioFastReport
{
    public class frmReport : Form
    {
        private readonly byte[] modelo;
        private readonly DataSet dados = new DataSet("Relatorio");
        private readonly Dictionary<string, object> variaveis = new Dictionary<string, object>();

        public frmReport(byte[] modelo, params DataTable[] tabelas)
        {
            this.modelo = modelo;
            foreach (DataTable dt in tabelas ?? new DataTable[0])
            {
                if (dt == null) continue;
                DataTable copia = dt.Copy();
                if (string.IsNullOrEmpty(copia.TableName) || dados.Tables.Contains(copia.TableName))
                    copia.TableName = "Tabela" + (dados.Tables.Count + 1);
                dados.Tables.Add(copia);
            }
            Text = "Relatório";
            Width = 900;
            Height = 600;
            StartPosition = FormStartPosition.CenterScreen;
        }

        public DataSet Dados => dados;

        public frmReport AddVariaveis(string nome, object valor)
        {
            variaveis[nome] = valor;
            return this;
        }

        private float tamanhoFonte = 7;

        /// <summary>The report's font size: small, medium (the default) or large.</summary>
        public frmReport EstiloFonte(TamanhoFonte tamanho)
        {
            tamanhoFonte = tamanho == TamanhoFonte.Pequena ? 6 : tamanho == TamanhoFonte.Grande ? 9 : 7;
            return this;
        }

        public frmReport AddRelations(string tabelaPai, string tabelaFilha, string coluna) => AddRelations(tabelaPai, tabelaFilha, coluna, coluna);

        public frmReport AddRelations(string tabelaPai, string tabelaFilha, string colunaPai, string colunaFilha)
        {
            DataTable pai = dados.Tables[tabelaPai], filha = dados.Tables[tabelaFilha];
            // A relation is skipped without error when a table or column is missing or the two
            // column types differ, where DataSet.Relations.Add would throw. With createConstraints
            // false, no unique or foreign-key constraint is added, so child rows without a parent
            // stay.
            if (pai?.Columns.Contains(colunaPai) == true && filha?.Columns.Contains(colunaFilha) == true
                && pai.Columns[colunaPai].DataType == filha.Columns[colunaFilha].DataType)
                dados.Relations.Add(new DataRelation($"{tabelaPai}_{tabelaFilha}_{colunaFilha}", pai.Columns[colunaPai], filha.Columns[colunaFilha], false));
            return this;
        }

        /// <summary>Shows the report's tables on screen, one tab per table.</summary>
        public void ImprimirEmTela()
        {
            Controls.Clear();
            var abas = new TabControl { Dock = DockStyle.Fill };
            foreach (DataTable dt in dados.Tables)
            {
                var pagina = new TabPage(dt.TableName);
                pagina.Controls.Add(new DataGridView { Dock = DockStyle.Fill, DataSource = dt, ReadOnly = true, AllowUserToAddRows = false });
                abas.TabPages.Add(pagina);
            }
            Controls.Add(abas);
            if (variaveis.Count > 0)
                Controls.Add(new Label { Dock = DockStyle.Top, Text = string.Join("   ", variaveis.Select(v => $"{v.Key}: {v.Value}")) });
            ShowDialog();
        }

        /// <summary>Sends the report's text to the default printer.</summary>
        public void ImprimirEmImpressora()
        {
            string[] linhas = ObterTexto().Split('\n');
            int proxima = 0;
            using (var doc = new PrintDocument())
            using (var fonte = new System.Drawing.Font("Courier New", tamanhoFonte + 1))
            {
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    while (proxima < linhas.Length && y < e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(linhas[proxima++], fonte, System.Drawing.Brushes.Black, e.MarginBounds.Left, y);
                        y += fonte.GetHeight(e.Graphics);
                    }
                    e.HasMorePages = proxima < linhas.Length;
                };
                doc.Print();
            }
        }

        /// <summary>The report as a PDF: the variables, then each table with its columns and rows.</summary>
        public byte[] ObterPDF()
        {
            using (var ms = new MemoryStream())
            {
                var doc = new Document(PageSize.A4.Rotate(), 20, 20, 20, 20);
                PdfWriter.GetInstance(doc, ms);
                doc.Open();
                var fonte = FontFactory.GetFont(FontFactory.HELVETICA, tamanhoFonte);
                var titulo = FontFactory.GetFont(FontFactory.HELVETICA_BOLD, tamanhoFonte + 2);
                foreach (var v in variaveis)
                    doc.Add(new Paragraph($"{v.Key}: {v.Value}", fonte));
                foreach (DataTable dt in dados.Tables)
                {
                    doc.Add(new Paragraph(dt.TableName, titulo));
                    if (dt.Columns.Count == 0) continue;
                    var tabela = new PdfPTable(dt.Columns.Count) { WidthPercentage = 100 };
                    foreach (DataColumn c in dt.Columns)
                        tabela.AddCell(new Phrase(c.ColumnName, titulo));
                    foreach (DataRow r in dt.Rows)
                        foreach (DataColumn c in dt.Columns)
                            tabela.AddCell(new Phrase(Convert.ToString(r[c]), fonte));
                    doc.Add(tabela);
                }
                if (dados.Tables.Count == 0 && variaveis.Count == 0)
                    doc.Add(new Paragraph(" ", fonte));
                doc.Close();
                return ms.ToArray();
            }
        }

        /// <summary>The PDF as an e-mail attachment under the given file name.</summary>
        public AnexoEmail ObterAnexoEmail(string nomeArquivo) =>
            new AnexoEmail(ObterPDF()) { NomeArquivo = nomeArquivo, TipoDeAnexo = TipoAnexoEmail.AplicacaoPdf };

        private string ObterTexto()
        {
            var sb = new StringBuilder();
            foreach (var v in variaveis) sb.Append(v.Key).Append(": ").Append(v.Value).Append('\n');
            foreach (DataTable dt in dados.Tables)
            {
                sb.Append(dt.TableName).Append('\n');
                sb.Append(string.Join(" | ", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName))).Append('\n');
                foreach (DataRow r in dt.Rows)
                    sb.Append(string.Join(" | ", r.ItemArray.Select(Convert.ToString))).Append('\n');
            }
            return sb.ToString();
        }
    }
}
