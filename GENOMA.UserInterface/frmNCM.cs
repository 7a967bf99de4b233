/*
 * Loads a semicolon-separated tax table file into NCMCodigo records and hands them to
 * BLLTabelaNCM.InserirVarios as a DataTable. Two steps must run in order: Importar parses the file
 * into Tabela, then Processar copies Tabela into a DataTable and inserts it. The user can start
 * the steps with the Importar and Processar buttons, or the Shown event can run Automatizar, which
 * downloads the file for a given version, imports it, processes it and closes the form. Every step
 * disables the form's controls while it works and re-enables them in its finally block. The steps
 * run on the UI thread and call Application.DoEvents to keep the screen repainting.
 */
#region Imports

using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Auxiliar;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System.Linq;
using System.Net;
using System.Data;
using System.Collections.Generic;
using System.Drawing;

#endregion

namespace GENOMA.UserInterface
{
    public partial class frmNCM : Form
    {
        /// <summary>
        /// Set only by the constructor that takes a version; when it is null or empty the form
        /// never downloads on its own.
        /// </summary>
        private string VersaoIBPT { get; set; }

        /// <summary>
        /// Filled by Importar and read by Processar. It is null before any import and after a
        /// failed one, and Processar refuses to run in either case.
        /// </summary>
        private List<NCMCodigo> Tabela { get; set; }

        public frmNCM()
        {
            InitializeComponent();
        }

        public frmNCM(string versaoIbpt)
        {
            InitializeComponent();
            // Stored for frmNCM_Shown, which passes it to Automatizar once the form is visible.
            VersaoIBPT = versaoIbpt;
        }

        /// <summary>
        /// Automatizar o download e importação do arquivo da tabela IBPTax.
        /// </summary>
        /// <param name="versaoIbpt"></param>
        private void Automatizar(string versaoIbpt)
        {
            if (string.IsNullOrEmpty(versaoIbpt)) return;

            try
            {
                // The file name joins a fixed prefix, the default issuer's idEstado and the
                // version, then ends in ".csv".
                var url = "https://instalar.fornecedor.example/tabelancm/TabelaIBPTax" + EmitentePadrao.idEstado + versaoIbpt + ".csv";

                var arquivo = new WebClient();
                // Blocks until the download ends and overwrites any earlier tabelaNCM.csv in the
                // startup folder.
                arquivo.DownloadFile(url, Path.Combine(Application.StartupPath, "tabelaNCM.csv"));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Returning here means a failed download skips both import and processing, and the
                // form stays open for manual use.
                return;
            }

            // Importando arquivo

            Importar(Path.Combine(Application.StartupPath, "tabelaNCM.csv"));

            // Processando arquivo

            Processar(true);
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmNCM_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void lnkDeOlhoNoImposto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UseShellExecute hands the address to the shell, which opens it in the default
            // browser.
            var processo = new System.Diagnostics.Process
            {
                StartInfo =
                {
                    UseShellExecute = true,
                    FileName = "https://deolhonoimposto.ibpt.org.br/"
                }
            };
            processo.Start();
        }

        /// <summary>
        /// Centres the progress box using the form's outer size. For example, a Width of 632 and
        /// the box width of 292 give x = (632 - 292) / 2 = 170.
        /// </summary>
        private void Progresso(bool exibir, string titulo)
        {
            lblProgressoTitulo.Text = titulo;

            if (exibir)
                gpProgresso.Location = new System.Drawing.Point((Width - gpProgresso.Width) / 2, (Height - gpProgresso.Height) / 2);

            gpProgresso.Visible = exibir;
        }

        /// <summary>
        /// Importar o arquivo para ser processado.
        /// </summary>
        /// <param name="arq">Arquivo csv da tabela NCM/NTB</param>
        private void Importar(string arq)
        {
            try
            {
                // DoEvents lets the text box repaint before the blocking read begins.
                txtArquivo.Text = arq; Application.DoEvents();

                label2.Enabled = btImportar.Enabled = txtArquivo.Enabled = btProcessar.Enabled = btFechar.Enabled = false;
                Cursor = Cursors.WaitCursor;

                // Encoding.Default reads the file in the system's ANSI code page.
                using (var texto = new StreamReader(arq, System.Text.Encoding.Default))
                {
                    // Each import starts a new list, so rows from an earlier import are dropped.
                    Tabela = new List<NCMCodigo>();
                    while (texto.EndOfStream == false)
                    {
                        var linha = texto.ReadLine();
                        // Only lines that start with a digit are parsed, which skips the header.
                        // An empty line makes Substring throw, and the catch below then clears
                        // Tabela.
                        if (Verificar.isNumero(linha.Substring(0, 1)))
                        {
                            var colunas = linha.Split(';');
                            var ncm = Convert.ToInt32(colunas[0]);
                            // Any value other than "0" in column 2 marks the code as NBS.
                            var isNBS = colunas[2] != "0";
                            // Swapping "." for "," lets Convert parse the values in a culture that
                            // uses a comma as the decimal separator. The sum of columns 6 and 7 is
                            // added to both rates below.
                            var adicional = Convert.ToDecimal(colunas[6].Replace(".", ",")) + Convert.ToDecimal(colunas[7].Replace(".", ","));

                            // Keeps only rows with an empty column 1. For NBS rows it also
                            // requires a code above 10000, so an NBS code of 1000 is skipped,
                            // while NCM rows are kept at any code.
                            if (string.IsNullOrEmpty(colunas[1]) && (ncm > 10000 || (isNBS == false)))
                            {
                                // Capitulo is taken from the first two digits of the code padded
                                // to eight digits. For example, 1012100 becomes "01012100", which
                                // gives chapter 1; NBS rows get 0.
                                Tabela.Add(new NCMCodigo
                                {
                                    NCM = ncm,
                                    Descricao = colunas[3],
                                    NBS = isNBS,
                                    Capitulo = isNBS ? 0 : Convert.ToInt32(ncm.ToString("D8").Substring(0, 2)),
                                    AliqNac = Convert.ToDecimal(colunas[4].Replace(".", ",")) + adicional,
                                    AliqImp = Convert.ToDecimal(colunas[5].Replace(".", ",")) + adicional,
                                    Vencimento = Convert.ToDateTime(colunas[9]),
                                    Chave = colunas[10],
                                    Versao = colunas[11],
                                    Fonte = colunas[12]
                                });
                            }
                        }
                    }
                }

                lblInfo.Text = "\nArquivo importado.\n\n" + $"{Tabela.Count(x => x.NBS == false)} NCM - Nomenclatura Comum do Mercosul e\n" +
                               $"{Tabela.Count(x => x.NBS)} NBS - Nomenclatura Brasileira de Serviços.\n\n" +
                               "Clique no botão processar para registrar os código no sistema.";
            }
            catch (Exception ex)
            {
                // Clearing Tabela here makes sure a half-read file can never be processed.
                Tabela = null;
                MessageBox.Show(ex.Message, @"Erro...0", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Progresso(false) in this block also hides a progress box that Automatizar's
                // sequence may still show.
                label2.Enabled = btImportar.Enabled = txtArquivo.Enabled = btProcessar.Enabled = btFechar.Enabled = true;
                Cursor = Cursors.Default;

                Progresso(false, "...");
            }
        }

        private void btImportar_Click(object sender, EventArgs e)
        {
            using (var _dlg = new OpenFileDialog { DefaultExt = "*.csv", Multiselect = false, Filter = "Tabelas NCM/NBS." + "|*.csv", Title = "Localizar Arquivo NCM/NBS" })
            {
                try
                {
                    // A cancelled dialog also ends up in the "file not found" warning.
                    if (_dlg.ShowDialog() == DialogResult.OK && File.Exists(_dlg.FileName))
                    {
                        Importar(_dlg.FileName);
                    }
                    else
                    {
                        MessageBox.Show(@"Arquivo não localizado.", @"Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Provavelmente o arquivo selecionado não contém os dados para tabela NCM/NBS.\n\nVerifique a mensagem abaixo e tente novamente\n\n" + ex.Message, @"Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    label2.Enabled = btImportar.Enabled = txtArquivo.Enabled = btProcessar.Enabled = btFechar.Enabled = true;
                    Cursor = Cursors.Default;

                    Progresso(false, "...");
                }
            }
        }

        /// <summary>
        /// Processar o arquivo NCM/NBS que anteriormente foi importado.
        /// </summary>
        private void Processar(bool sair)
        {
            try
            {
                // A null or empty Tabela shows an error and returns; the finally block still runs
                // and re-enables the controls.
                if (Tabela?.Any() != true)
                {
                    MessageBox.Show(@"Não há arquivo a ser processado.", @"Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Cursor = Cursors.WaitCursor;
                label2.Enabled = btImportar.Enabled = txtArquivo.Enabled = btProcessar.Enabled = btFechar.Enabled = false;

                pbProgresso.Minimum = 0;
                // The maximum equals the row count, so the last value set on the bar is exactly
                // Maximum.
                pbProgresso.Maximum = Tabela.Count;
                Progresso(true, "Processando arquivo NCM/NBS.");

                var linha = 0;

                // Criar a tabela temporária que será processada no banco.

                var tabela = new DataTable();
                // Rows.Add below passes values by position, so the order of these columns must
                // match the order of its arguments.
                tabela.Columns.Add("NCM", typeof(int));
                tabela.Columns.Add("Descricao", typeof(string));
                tabela.Columns.Add("Capitulo", typeof(int));
                tabela.Columns.Add("AliqNac", typeof(decimal));
                tabela.Columns.Add("AliqImp", typeof(decimal));
                tabela.Columns.Add("NBS", typeof(bool));
                tabela.Columns.Add("Vencimento", typeof(DateTime));
                tabela.Columns.Add("Chave", typeof(string));
                tabela.Columns.Add("Versao", typeof(string));
                tabela.Columns.Add("Fonte", typeof(string));

                foreach (var item in Tabela)
                {
                    linha++;

                    pbProgresso.Value = linha;
                    // For example, row 50 of 200 gives 50 / 200 = 0.25, shown with P2 as a
                    // percentage with two decimals. DoEvents repaints the progress box for each
                    // row.
                    lblInfoProgresso.Text = $"Linha {linha} de {Tabela.Count}."; gpProgresso.Text = $@"{(decimal)linha / Tabela.Count:P2} concluído."; Application.DoEvents();

                    tabela.Rows.Add(item.NCM, item.Descricao, item.Capitulo, item.AliqNac, item.AliqImp, item.NBS, item.Vencimento, item.Chave, item.Versao, item.Fonte);
                }
                // The batch insert clears the stored table and inserts the rows in one transaction,
                // so it replaces the table, and a failed insert leaves the stored table as it was.
                BLLTabelaNCM.InserirVarios(tabela);

                lblInfo.Text = "\nArquivo importado.\n\n" + $"{Tabela.Count(x => x.NBS == false)} NCM - Nomenclatura Comum do Mercosul e\n" +
                               $"{Tabela.Count(x => x.NBS)} NBS - Nomenclatura Brasileira de Serviços.\n\n" +
                               "-----------------------------------------------------------------------------\n\n" +
                               "ARQUIVO PROCESSADO COM SUCESSO!";

                // Only the automatic path closes the form; a manual run leaves the result on
                // screen.
                if (sair)
                    Close();
            }
            catch (Exception ex)
            {
                // Tabela is kept after an error, so the user can press Processar again without
                // importing again.
                MessageBox.Show(@"Ocorreu um erro ao tentar processar a tabela NCM/NBS." + "\n" +
                                @"A mensagem abaixo poderá ajudá-lo a identificar o problema:" + "\n\n" +
                                ex.Message + "\n\n" +
                                @"Verifique a mensagem e tente novamente", @"Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                label2.Enabled = btImportar.Enabled = txtArquivo.Enabled = btProcessar.Enabled = btFechar.Enabled = true;
                Cursor = Cursors.Default;

                Progresso(false, "...");
            }
        }

        private void btProcessar_Click(object sender, EventArgs e)
        {
            // Passing false keeps the form open after processing.
            Processar(false);
        }

        private void lnkBrivilia_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var processo = new System.Diagnostics.Process
            {
                StartInfo =
                {
                    UseShellExecute = true,
                    FileName = "https://instalar.fornecedor.example"
                }
            };
            processo.Start();
        }

        private void frmNCM_Shown(object sender, EventArgs e)
        {
            // Shown fires after the form is first displayed, so the download and progress run on a
            // visible window.
            Automatizar(VersaoIBPT);
        }
    }
}
