/*
 * Lets a user type, select or load SQL and run it through BLLGeral, showing the outcome inside
 * lblResultado. Executar looks at the first six characters: SELECT text fills a DataTable shown in
 * a grid with a search box, and any other command reports an affected-row count. The grid, search
 * box, result table and chosen search column are fields shared by the grid, filter, print and
 * null-highlight handlers, and they are replaced on each SELECT. Every run writes a header and the
 * command lines to a daily log before executing, then a success or error line afterwards, and
 * btLog renders that file as an HTML page.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using zFerramentas;

namespace GENOMA.UserGeral
{
    public partial class ControleSQL : UserControl
    {
        /// <summary>
        /// Grid, its container panel and the search box are created anew by each SELECT in Executar
        /// and placed inside lblResultado.
        /// </summary>
        private zGrade dgv;
        private Panel painel;
        private zCaixaTexto txtLocalizar;
        /// <summary>
        /// Column name used by the row filter; it is set only when a grid cell is clicked and stays
        /// null until then.
        /// </summary>
        private string campoBusca;
        /// <summary>
        /// Table returned by the last SELECT; it is the grid's data source, so its DefaultView
        /// filter narrows what the grid shows.
        /// </summary>
        private DataTable resultSQL;
        private string NomeControle { get; set; }
        /// <summary>
        /// Counts the log headers written by this instance; each D. line carries the incremented
        /// value, so the first is 1.
        /// </summary>
        private int contador = 0;

        private string Filename
        {
            // D4 pads the year to four digits and D2 pads month and day to two, so month 3 and day
            // 9 give "0309"; one log file is used per calendar day.
            get { return string.Format("{0:D4}{1:D2}{2:D2}_LogSQL.txt", DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day); }
        }

        private string Pathfull
        {
            // The log sits next to the executable, in Application.StartupPath.
            get { return Path.Combine(Application.StartupPath, Filename); }
        }

        public ControleSQL(string name)
        {
            InitializeComponent();
            // The name is written into every log header to tell which control ran the command.
            NomeControle = name;
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            // Disposing the control also detaches it from the container that hosts it, which
            // closes this view.
            Dispose();
        }

        private void txtComando_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // Marking the key handled keeps F5 from reaching the text box after the command
                // has run.
                e.Handled = true;
                Executar();
            }
        }

        private void Executar()
        {
            try
            {
                // Whitespace-only input counts as empty, so nothing is logged or executed.
                if (string.IsNullOrEmpty(txtComando.Text.Trim()))
                {
                    MessageBox.Show("Não há comando para ser executado.",
                        "Faltam dados...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation);

                    return;
                }

                // A plain TextBox is used only to split the chosen text into Lines, which are then
                // rejoined with AppendLine.
                TextBox comando = new TextBox();

                // A non-blank selection takes priority over the whole editor text, so a single
                // statement can be run out of a longer script.
                comando.Text = string.IsNullOrEmpty(txtComando.SelectedText.Trim()) ?
                txtComando.Text.Trim() :
                txtComando.SelectedText.Trim();

                // The check looks for WHERE anywhere in the uppercased text. Text shorter than six
                // characters makes Substring throw, which goes to the catch block and shows up as
                // an error.
                if ((comando.Text.Substring(0, 6).ToUpper() == "DELETE" ||
                     comando.Text.Substring(0, 6).ToUpper() == "UPDATE") &&
                    (!comando.Text.ToUpper().Contains("WHERE")))
                {
                    MessageBox.Show("Atenção!!\n\nNão é permitido executar comandos DELETE ou UPDATE\nsem a cláusula WHERE.",
                        "Comando não permitido...",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);

                    txtComando.Focus();

                    return;
                }

                StringBuilder temp = new StringBuilder();

                foreach (string linha in comando.Lines)
                    temp.AppendLine(linha);

                Cursor = Cursors.WaitCursor;
                lblResultado.Text = string.Empty;
                lblResultado.Controls.Remove(painel);
                // The header and command lines are logged before execution, and before the
                // non-SELECT branch clears txtComando, because SalvarLog reads txtComando.Lines.
                SalvarLog();

                // Only text whose first six characters are SELECT goes through the DataTable path;
                // everything else, including statements led by a comment or a WITH, goes to
                // ExecutarSQL.
                if (temp.ToString().Trim().Substring(0, 6).ToUpper() == "SELECT")
                {
                    resultSQL = BLLGeral.ExecutarSQLDataTable(temp);

                    // The same suffix pluralises both words: 0 rows gives "0 registros
                    // encontrados.", 1 gives "1 registro encontrado.".
                    string result = resultSQL.Rows.Count != 1 ? "s" : "";

                    lblResultado.Text = string.Format("{0} registro{1} encontrado{2}.",
                                                      resultSQL.Rows.Count,
                                                         result,
                                                         result);
                    painel = new Panel();

                    txtLocalizar = new zCaixaTexto();
                    txtLocalizar.TextChanged += txtLocalizar_TextChanged;
                    txtLocalizar.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
                    txtLocalizar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
                    txtLocalizar.Dock = DockStyle.Top;
                    painel.Controls.Add(txtLocalizar);

                    dgv = new zGrade();
                    dgv.CellClick += dgv_CellClick;
                    dgv.DataError += Dgv_DataError;
                    btImprimir.Enabled = true;
                    btDestacarNulos.Visible = true;

                    dgv.Font = new System.Drawing.Font("Calibri", 10F);
                    dgv.DataSource = resultSQL;
                    dgv.Dock = DockStyle.Fill;
                    dgv.BorderStyle = BorderStyle.None;

                    painel.Controls.Add(dgv);
                    // Sending the top-docked search box to the back makes it take its docking
                    // space first, so the fill-docked grid takes the area beneath it.
                    txtLocalizar.SendToBack();
                    painel.Dock = DockStyle.Fill;

                    lblResultado.ForeColor = System.Drawing.Color.Black;
                    lblResultado.Controls.Add(painel);
                }
                else
                {
                    btImprimir.Enabled = false;
                    btDestacarNulos.Visible = false;

                    // ExecutarSQL returns the affected-row count used in the message, e.g. 3 gives
                    // "3 registros afetados".
                    int afetados = BLLGeral.ExecutarSQL(temp);

                    string result = afetados != 1 ? "s" : string.Empty;

                    lblResultado.ForeColor = System.Drawing.Color.Green;
                    lblResultado.Text = string.Format("Comando executado com Sucesso !!\n{0} registro{1} afetado{2}",
                                                         afetados,
                                                         result,
                                                         result);
                    // The editor is cleared only after a non-SELECT succeeds; SELECT text stays
                    // for refining or printing.
                    comando.Text = txtComando.Text = string.Empty;
                }
            }
            catch (Exception e)
            {
                lblResultado.Controls.Remove(dgv);
                lblResultado.ForeColor = System.Drawing.Color.Red;
                // The exception message is passed through Verificar.isMensagem before display; the
                // red colour set here is what later marks the log line as an error.
                lblResultado.Text = Verificar.isMensagem(e.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
                // Runs on success and on failure, so every logged command gets an S. or E. line;
                // erro is true only when the catch block turned the label red.
                SalvarLog(lblResultado.Text, lblResultado.ForeColor == System.Drawing.Color.Red);
            }
        }

        /// <summary>
        /// With a handler attached, the grid does not show its default dialog for data errors, and
        /// this one leaves them ignored.
        /// </summary>
        private void Dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// Walks every cell of the current grid and gives cells holding DBNull a light-yellow
        /// background and a grey selection colour. The style is replaced rather than merged, and it
        /// is not reapplied after the grid is rebuilt or re-sorted.
        /// </summary>
        private void DestacarNulos()
        {
            foreach (DataGridViewRow linha in dgv.Rows)
            {
                foreach (DataGridViewCell celula in linha.Cells)
                {
                    if (celula.Value == DBNull.Value)
                    {
                        celula.Style = new DataGridViewCellStyle
                        {
                            SelectionBackColor = System.Drawing.Color.FromArgb(135, 135, 135),
                            BackColor = System.Drawing.Color.FromArgb(255, 255, 192)
                        };
                    }
                }
            }
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            // Prints only when a SELECT has created a grid that is still visible.
            if (dgv != null && dgv.Visible)
            {
                // The default issuer's data is copied field by field into the report's company
                // block; CodCidade is cast to int and RegimeTributario is turned into its display
                // order.
                Modelos.Emitentes em = Modelos.Util.EmitentePadrao;
                DadosEmpresa dadosEmp = new DadosEmpresa()
                {
                    Apelido = em.Apelido,
                    Bairro = em.Bairro,
                    Celular = em.Celular,
                    CEP = em.CEP,
                    Cidade = em.Cidade,
                    CNAE = em.CNAE,
                    CNPJ = em.CNPJ,
                    codCidade = (int)em.CodCidade,
                    CodContaAnalitica = em.CodContaAnalitica,
                    codEstado = em.codEstado,
                    codPais = em.codPais,
                    Complemento = em.Complemento,
                    Contato = em.Contato,
                    Email = em.Email,
                    Estado = em.Estado,
                    Fax = em.Fax,
                    Fone = em.Fone,
                    idCidade = em.idCidade,
                    idEmitente = em.idEmitente,
                    idEstado = em.idEstado,
                    IEIsento = em.IEIsento,
                    InscEstadual = em.IE,
                    InscMunicipal = em.InscMunicipal,
                    LicencaOk = em.LicencaOk,
                    LogoNFe = em.LogoNFe,
                    LogoTipo = em.LogoTipo,
                    Logradouro = em.Logradouro,
                    NomeFantasia = em.NomeFantasia,
                    Numero = em.Numero,
                    Pais = em.Pais,
                    Porta = em.Porta,
                    RazaoSocial = em.RazaoSocial,
                    RegimeTributario = Modelos.Base.Infraestructure.Extensions.EnumExtension.GetDisplayOrder(em.RegimeTributario),
                    Senha = em.Senha,
                    Simples = em.Simples,
                    SMTPHost = em.SMTPHost,
                    SSL = em.SSL,
                    URL = em.URL,
                    Usuario = em.Usuario,
                    VersaoBaseDados = em.VersaoBaseDados
                };

                // The full editor text becomes the report's second title, and the grid supplies
                // the rows for Converter.GerarHTML.
                DadosGridToHTML dados = new DadosGridToHTML
                {
                    Dgv = dgv,
                    Titulo1 = "Comando SQL",
                    Titulo2 = txtComando.Text,
                    Empresa = dadosEmp,
                    LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
                };

                Converter.GerarHTML(dados);
            }
        }

        private void btExecutar_Click(object sender, EventArgs e)
        {
            Executar();
        }

        private void ControleSQL_Load(object sender, EventArgs e)
        {
            txtComando.Focus();
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index (the row-header column) is ignored, and an empty grid leaves
            // the search column unchanged.
            if (e.ColumnIndex >= 0 && dgv.Rows.Count > 0 && dgv.Columns.Count > 0)
                campoBusca = dgv.Columns[e.ColumnIndex].DataPropertyName.ToString();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Builds a LIKE filter on the clicked column with quotes doubled, e.g. column Nome
                // and input O'B give "Nome like '%O''B%'". If no column has been clicked, or the
                // expression is invalid for that column, the exception is swallowed.
                resultSQL.DefaultView.RowFilter = campoBusca + " like '%" + txtLocalizar.Text.Replace("'", "''") + "%'";
            }
            catch
            { }
        }

        /// <summary>
        /// D.[cnpj empresa]//[server]//[database]//[hora]//[controle]//[contador]
        /// C.[comando SQL]
        /// S.[resultado do comando]
        /// E.[erro do comando]
        /// </summary>
        private void SalvarLog(string resultado = null, bool erro = false)
        {
            StringBuilder temp = new StringBuilder();

            // A result line gets prefix E. or S., and newlines become arrows so it fits on one
            // line, e.g. "...Sucesso !!\n3 registros afetados" becomes "...Sucesso !! → 3
            // registros afetados".
            if (!string.IsNullOrEmpty(resultado))
                temp.AppendLine((erro ? "E" : "S") + "." + resultado.Replace("\n", " → "));
            else
            {
                // Without a result, a header line is written; contador += 1 increments first and
                // writes the new value.
                temp.AppendLine(string.Format("D.{0}//{1}//{2}//{3}//{4}//{5}",
                    Modelos.Util.EmitentePadrao.CNPJ,
                    Modelos.Util.conexao.Server,
                    Modelos.Util.conexao.DataBase,
                    DateTime.Now.TimeOfDay,
                    NomeControle,
                    contador += 1));

                // Every line of the editor is logged, even when only a selection was executed.
                foreach (string s in txtComando.Lines)
                    temp.AppendLine("C." + s);
            }

            // The first write of the day creates the file, and later writes append to it.
            if (!File.Exists(Pathfull))
                File.WriteAllText(Pathfull, temp.ToString());
            else
                File.AppendAllText(Pathfull, temp.ToString());
        }

        private void btAbrir_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            f.DefaultExt = "*.sql";
            f.Multiselect = false;
            f.Filter = "Arquivo SQL.|*.sql";
            f.ShowDialog();

            string filename = f.FileName;
            // A cancelled dialog leaves FileName empty, which fails the existence check and ends
            // the handler.
            if (!File.Exists(filename)) return;

            StreamReader sr = new StreamReader(filename);
            StringBuilder temp = new StringBuilder();

            while (!sr.EndOfStream)
            {
                temp.AppendLine(sr.ReadLine());
            }

            // The reader and the text read from it are both handed on; the text is shown in the
            // editor and the reader goes to BLLGeral.
            ExecutarArquivo(sr, temp);
        }

        private bool ExecutarArquivo(StreamReader sr, StringBuilder sb)
        {
            // The script is shown in the editor first, so the user sees it before confirming and
            // SalvarLog can log its lines.
            txtComando.Text = sb.ToString();

            if (MessageBox.Show("Deseja executar o script agora?", "Excutando SQL...",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            {
                txtComando.Focus();

                return false;
            }

            try
            {
                // A false result from ExecutarSQL ends the method without any log entry or
                // message.
                if (!BLLGeral.ExecutarSQL(sr)) return false;
            }
            catch (Exception e)
            {
                lblResultado.Controls.Remove(painel);
                lblResultado.ForeColor = System.Drawing.Color.Red;
                lblResultado.Text = Verificar.isMensagem(e.Message);
                return false;
            }

            // Logging comes before the editor is cleared because SalvarLog reads txtComando.Lines;
            // the success line follows once the label is set.
            SalvarLog();
            lblResultado.ForeColor = System.Drawing.Color.Green;
            lblResultado.Text = "Comando executado com Sucesso !!";
            txtComando.Text = string.Empty;
            txtComando.Focus();

            SalvarLog(lblResultado.Text, lblResultado.ForeColor == System.Drawing.Color.Red);

            return true;
        }

        private void btDestacarNulos_Click(object sender, EventArgs e)
        {
            DestacarNulos();
        }

        private void btAtualizacao_Click(object sender, EventArgs e)
        {
            ExecutorSQL.frmVersao frm = new ExecutorSQL.frmVersao();
            frm.ShowDialog();

            // An empty or whitespace-only script from the version form ends the handler without
            // running anything.
            if (string.IsNullOrWhiteSpace(frm.Comando.ToString())) return;

            ExecutarArquivo(frm.ReaderScript, frm.Comando);
        }

        private void btLog_Click(object sender, EventArgs e)
        {
            if (!File.Exists(Pathfull))
            {
                MessageBox.Show("Não há log para exibir.", "Log não encontrado...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            StringBuilder temp = new StringBuilder();
            temp.AppendLine("<html>");
            temp.AppendLine("\t<head>");
            temp.AppendLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            temp.AppendLine("\t\t<title>.:: Comandos SQL ::.</title>");
            temp.AppendLine("\t</head>");
            temp.AppendLine("\t<center>");
            temp.AppendLine("\t\t<body>");
            temp.AppendLine("\t\t\t<table style='width:1000px;'>");
            temp.AppendLine("\t\t\t\t<tr>");
            temp.AppendLine("\t\t\t\t\t<td>");
            temp.AppendLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:26px; font-weight:bold'>RELAÇÃO DE COMANDOS SQL</font><br>");
            temp.AppendLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px; font-weight:bold'>EXECUTADOS NO DIA " + DateTime.Today.ToShortDateString() + "</font><br>");
            temp.AppendLine("\t\t\t\t\t</td>");
            temp.AppendLine("\t\t\t\t</tr>");
            temp.AppendLine("\t\t\t</table>");
            temp.AppendLine("\t\t\t<br>");

            temp.AppendLine("\t\t\t<table style='width:1000px; border-collapse:collapse; border:2px solid black;'>");

            using (StreamReader sr = new StreamReader(Pathfull))
            {
                string s;
                while ((s = sr.ReadLine()) != null)
                {
                    // Spaces and tabs become &nbsp; so SQL indentation survives in the HTML. The
                    // two-character prefixes contain no spaces, so they still match.
                    s = s.Replace(" ", "&nbsp;").Replace("\t", "&nbsp;&nbsp;&nbsp;");

                    temp.AppendLine("\t\t\t\t<tr>");

                    // Lines written by SalvarLog start with a two-character prefix: D. becomes a
                    // grey bold header cell, C. a blue monospace command cell, and E./S. a red or
                    // green result cell.
                    if (s.Substring(0, 2) == "D.")
                    {
                        temp.AppendLine("\t\t\t\t\t<td style='padding: 4px 4px 4px 4px; width:1000px; font-family:Calibri; font-size:12px; font-weight:bold; border:1px solid black; background:Gainsboro;'>"
                            + s.Substring(2, s.Length - 2) + "</td>");
                    }
                    else if (s.Substring(0, 2) == "C.")
                    {
                        temp.AppendLine("\t\t\t\t\t<td style='padding: 4px 4px 4px 4px; width:1000px; font-family:Courier New; font-size:14px; color:blue;'>"
                            + s.Substring(2, s.Length - 2) + "</td>");
                    }
                    else if ("E.|S.".Contains(s.Substring(0, 2)))
                    {
                        bool erro = s.Substring(0, 2) == "E.";
                        temp.AppendLine("\t\t\t\t\t<td style='padding: 4px 4px 4px 4px; width:1000px; font-family:Calibri; font-size:12px; color:" + (erro ? "red" : "green") + ";'>"
                            + s.Substring(2, s.Length - 2) + "</td>");
                    }

                    temp.AppendLine("\t\t\t\t</tr>");
                }
            }

            temp.AppendLine("\t\t\t</table>");

            temp.AppendLine("\t\t</body>");
            temp.AppendLine("\t</center>");
            temp.AppendLine("</html>");

            // The page is rewritten to log.html in the startup folder on each click and opened
            // with the shell's default handler for HTML files.
            string filename = Path.Combine(Application.StartupPath, "log.html");

            File.WriteAllText(filename, temp.ToString());

            System.Diagnostics.Process proc = new System.Diagnostics.Process();
            proc.StartInfo = new System.Diagnostics.ProcessStartInfo(filename);
            proc.StartInfo.UseShellExecute = true;
            proc.Start();
        }
    }
}
