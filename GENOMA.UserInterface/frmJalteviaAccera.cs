/*
 * Takes a period and an output folder, writes five text files for the Jaltevia distributor, and
 * lists them with their line counts. The constructor fills the folder from the Accera
 * configuration or a fixed fallback. Gerar fetches each dataset from BLLAccera and keeps only rows
 * whose supplier CNPJ is Jaltevia's. Gravar loads each table object with the reseller CNPJ, the
 * dates and the items, then writes its Content to a file named by its Nomenclatura. The click
 * handler validates the dates, runs Gerar and reports the resulting files or the error.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using GENOMA.BLL.Accera;
using GENOMA.Modelos;
using GENOMA.Modelos.Accera;
using GENOMA.Modelos.Accera.Base.Classes;
using GENOMA.Modelos.Accera.Base.Infraestructure;
using GENOMA.Modelos.Accera.Base.Interfaces;
using GENOMA.Modelos.Infraestructure;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Exportar Jaltevia-Accera (menu Utilitários, emitentes com UsaJaltevia, permissão PRO_ACC):
    /// gera na pasta de arquivos manuais do enviador os arquivos do período para o distribuidor
    /// Jaltevia (ConfigAcceraJaltevia) — lojas, clientes, produtos, posição de estoque na data final e
    /// vendas (BLLAccera) —, um arquivo por tabela com o nome e o conteúdo que a tabela monta; o
    /// enviador, à parte, os leva ao servidor do distribuidor.
    /// </summary>
    public partial class frmJalteviaAccera : Form
    {
        public frmJalteviaAccera()
        {
            InitializeComponent();
            // Default period runs from the first day of the current month to today, e.g. on the
            // 15th it covers the 1st through the 15th.
            dtpInicial.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpFinal.Value = DateTime.Today;
            try
            {
                // Task.Run moves the async call to a pool thread, so its continuations do not need
                // the UI thread that .Result blocks.
                var config = Task.Run(() => new BLLAccera().Accera_ConfigAsync(Util.conexao)).Result;
                // A null config or an empty FilesFolder falls back to the fixed folder.
                txtPasta.Text = string.IsNullOrEmpty(config?.FilesFolder) ? Acesso.PASTA_DE_ARQUIVOS_GERADOS_MANUAIS_ACCERA : config.FilesFolder;
            }
            catch (Exception)
            {
                // Any failure while reading the configuration still leaves a usable folder, so the
                // form opens.
                txtPasta.Text = Acesso.PASTA_DE_ARQUIVOS_GERADOS_MANUAIS_ACCERA;
            }
        }

        /// <summary>
        /// Writes the five tables of the period and returns the files written.
        /// </summary>
        private async Task<List<string>> Gerar(DateTime dataInicial, DateTime dataFinal, string pasta)
        {
            var bll = new BLLAccera();
            var conexao = Util.conexao;
            string jaltevia = ConfigAcceraJaltevia.CNPJ_FORNECEDOR_JALTEVIA;
            // Keeps only the digits, so 11.222.333/0001-44 becomes 11222333000144; a null CNPJ
            // gives an empty string.
            string revenda = new string((Util.EmitentePadrao.CNPJ ?? string.Empty).Where(char.IsDigit).ToArray());
            // Creates the folder and any missing parents; an existing folder is left as it is.
            Directory.CreateDirectory(pasta);

            // Each fetch is awaited in turn and each file is written before the next fetch begins.
            // The stock table gets dataFinal as both dates because it is a position on that day.
            return new List<string>
            {
                Gravar(new Sites<ConfigAcceraJaltevia>(), (await bll.Accera_LojasAsync(conexao)).Where(x => x.CnpjFornecedor == jaltevia), revenda, dataInicial, dataFinal, pasta),
                Gravar(new Clientes<ConfigAcceraJaltevia>(), (await bll.Accera_ClientesAsync(conexao, dataInicial, dataFinal)).Where(x => x.CnpjFornecedor == jaltevia), revenda, dataInicial, dataFinal, pasta),
                Gravar(new Produtos<ConfigAcceraJaltevia>(), (await bll.Accera_ProdutosAsync(conexao)).Where(x => x.CnpjFornecedor == jaltevia), revenda, dataInicial, dataFinal, pasta),
                Gravar(new Estoque<ConfigAcceraJaltevia>(), (await bll.Accera_PosEstoqueAsync(conexao, dataFinal)).Where(x => x.CnpjFornecedor == jaltevia), revenda, dataFinal, dataFinal, pasta),
                Gravar(new Vendas<ConfigAcceraJaltevia>(), (await bll.Accera_VendasAsync(conexao, dataInicial, dataFinal)).Where(x => x.CnpjFornecedor == jaltevia), revenda, dataInicial, dataFinal, pasta)
            };
        }

        private static string Gravar<TItens>(AcceraTabelaBase<TItens> tabela, IEnumerable<TItens> itens, string revenda, DateTime dataInicial, DateTime dataFinal, string pasta)
            where TItens : IItensAccera, new()
        {
            tabela.CnpjRevenda = revenda;
            tabela.DataInicial = dataInicial;
            tabela.DataFinal = dataFinal;
            // Content is read only after the header fields and the items have been set.
            tabela.Add(itens);
            string arquivo = Path.Combine(pasta, tabela.Nomenclatura + ".txt");
            // Writes in Windows-1252 encoding and overwrites any earlier file with the same name.
            File.WriteAllText(arquivo, tabela.Content, Encoding.GetEncoding(1252));
            return arquivo;
        }

        private async void btGerar_Click(object sender, EventArgs e)
        {
            // Comparing only the dates means the time of day in the pickers never rejects a
            // same-day period.
            if (dtpFinal.Value.Date < dtpInicial.Value.Date)
            {
                MessageBox.Show("A data final deve ser igual ou posterior à inicial.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                // Clearing first means a failed run shows no files from the previous run.
                lstArquivos.Items.Clear();
                foreach (var arquivo in await Gerar(dtpInicial.Value.Date, dtpFinal.Value.Date, txtPasta.Text))
                    lstArquivos.Items.Add($"{Path.GetFileName(arquivo)}  ({File.ReadAllLines(arquivo).Length - 2} linhas)");
                // The cursor is restored before the message box so the wait cursor is not shown
                // while the dialog is open.
                Cursor = Cursors.Default;
                MessageBox.Show($"Arquivos gerados em\n{txtPasta.Text}", "Exportar Jaltevia-Accera...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                // Prefers the inner exception's message when there is one.
                MessageBox.Show(erro.InnerException?.Message ?? erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor on the error path as well.
                Cursor = Cursors.Default;
            }
        }

        private void btPasta_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current folder text; only OK replaces it, and using disposes
            // the dialog.
            using (var dlg = new FolderBrowserDialog { SelectedPath = txtPasta.Text })
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtPasta.Text = dlg.SelectedPath;
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
