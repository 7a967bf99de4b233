/*
 * Drives a form that pulls settled boleto payments from bank APIs for the chosen accounts, stores
 * them, lists them with totals, and posts the matching titles as paid. The constructor fills the
 * account grid and starts a worker thread that reads the stored liquidations; the result returns
 * to the UI thread through BeginInvoke into preencheDataGrid. The search button turns each checked
 * row's date into that account's starting point and queries the bank day by day or over a range.
 * It replaces an account's stored records only when its query succeeded. The settle flow goes from
 * the date panel to Baixar, which spreads each boleto's interest and fine over its titles in whole
 * cents before posting them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using SolsaLor.Classes;
using GENOMA.UserGeral;
using Auxiliar;
using zFerramentas;
using SolsaLor.Classes.SicoobAPI;
using SolsaLor.Classes.SicrediAPI;
using System.Threading;
using SolsaLor.Classes.BancoBrasilAPI;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Formulário para manipulação de títulos.
    /// </summary>

    public partial class frmBoletosTitulos : Form
    {
        #region Variáveis Locais

        int indice = 0;
        /// <summary>
        /// Separator count of the date being typed. dgvContas_KeyPress refreshes it each time a
        /// separator key arrives, and swallows the key when the count is already 2.
        /// </summary>
        int qtdSeparadorData = 0;

        /// <summary>
        /// Accounts with the API flag set, loaded once by CarregarContas. ObterContasSelecionadas
        /// looks rows up here by idConta, so each grid row refers to one of these objects.
        /// </summary>
        private List<Contas> ContasBancarias { get; set; }
        /// <summary>
        /// Rows bound to dgvBoletosLiquidados. The list is replaced as a whole by preencheDataGrid
        /// or CarregarGrid(true), and is read by the totals, printing, settling and row colouring.
        /// </summary>
        private List<DadosBoletosLiquidados> ListaBoletosLiquidados { get; set; }

        /// <summary>
        /// Builds the search list from the account grid. A row counts only when its box is checked,
        /// its hidden id is a long, a loaded account has that id, and its date cell holds a string
        /// that parses as a date. Rows failing any test are skipped without a message.
        /// </summary>
        private List<Contas> ObterContasSelecionadas()
        {
            //Atualiza o Component e o Datasource.
            dgvContas.EndEdit();

            //"Insere" todas as contas que a checkbox está marcada.
            List<Contas> retorno = new List<Contas>();

            foreach (DataGridViewRow rw in dgvContas.Rows)
            {
                if (rw.Cells["colSelect"].Value is bool selecionado && selecionado)
                {
                    if (rw.Cells["colIdConta"].Value is long idConta)
                    {
                        var contaSelect = ContasBancarias.FirstOrDefault(x => x.idConta == idConta);

                        // The date cell holds a string because CarregarContas writes
                        // ToShortDateString and the validator writes text back. A blank or
                        // unparsable date drops the row.
                        if (contaSelect != null && rw.Cells["colDataInicial"].Value is string dataString && DateTime.TryParse(dataString, out DateTime dataInicial))
                        {
                            // The parsed date becomes ContaBoletoApi.UltimaConsulta, which the
                            // search starts from. An account without ContaBoletoApi is still
                            // returned, but the edited date is not recorded for it.
                            if (contaSelect.ContaBoletoApi != null)
                            {
                                contaSelect.ContaBoletoApi.UltimaConsulta = dataInicial;
                            }

                            retorno.Add(contaSelect);
                        }
                    }
                }
            }

            return retorno;
        }

        /// <summary>
        /// These lists are created once per form and are emptied at the start of each search.
        /// </summary>
        private LiquidadosSicredi LiquidadosSicredi { get; set; } = new LiquidadosSicredi() { items = new List<Item>() };
        private LiquidadosSicoob LiquidadosSicoob { get; set; } = new LiquidadosSicoob { Items = new List<BoletoLiquidado>() };
        private LiquidadosBB LiquidadosBB { get; set; } = new LiquidadosBB() { boletos = new List<Boleto>() };
        
        BLLTitulos objTitulo = new BLLTitulos();
        BLLContas objConta = new BLLContas();
        BLLContasBoletoApi objContaApi = new BLLContasBoletoApi();

        Enums.ValorConsiderarBoletos valConsid = Enums.ValorConsiderarBoletos.Sistema;
        /// <summary>
        /// Date rule for settling. It starts as Outra and is set from the radio buttons in
        /// btDataOk_Click before Baixar reads it.
        /// </summary>
        Enums.TipoDataBaixaBoletos tipoBaixa = Enums.TipoDataBaixaBoletos.Outra;

        /// <summary>
        /// Typed settle date from txtDataBaixa; Baixar uses it only when tipoBaixa is Outra.
        /// </summary>
        private DateTime DataBaixa { get; set; }

        /// <summary>
        /// Date separator of the current culture, e.g. "/" in pt-BR. It is used both to rebuild
        /// digit-only input and to limit typed separators to two.
        /// </summary>
        readonly string separadorData = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator;

        #endregion

        #region Inicialização

        /// <summary>
        /// Order matters: the account grid is filled first, then CarregarGrid() with no argument
        /// starts the background load of stored liquidations. The form can therefore open before
        /// that load returns.
        /// </summary>
        public frmBoletosTitulos()
        {
            InitializeComponent();
            CarregarContas();
            CarregarGrid();
        }

        /// <summary>
        /// Splits each boleto's Juros and Multa over its titles in proportion to each title's
        /// Valor, overwriting the titles' own Juros and Multa. Boletos with no titles, or whose
        /// title values sum to zero, are left untouched. Example: Juros 1.00 over titles of 10 and
        /// 30 gives 0.25 and 0.75.
        /// </summary>
        public static void DistribuirEncargosProporcionalmente(List<DadosBoletosLiquidados> boletos)
        {

            foreach (var boleto in boletos)
            {
                if (boleto.Titulos == null || boleto.Titulos.Count == 0)
                    continue;

                var somaPesos = boleto.Titulos.Sum(t => t.Valor);

                // Also guards the helper: with a zero weight sum every percentage is 0, and the
                // whole total would be handed out only through the cent-by-cent adjustment.
                if (somaPesos == 0)
                    continue;

                // Reset before distributing because the helper adds its shares with +=, so values
                // from an earlier call would otherwise accumulate.
                foreach (var t in boleto.Titulos)
                {
                    t.Juros = 0.0M;
                    t.Multa = 0.0M;
                }

                DistribuirPorcentagemComAjusteDeCentavos<Titulos>(
                   itens: boleto.Titulos,
                   somaPesos: somaPesos,
                   totalParaDistribuir: boleto.Juros,
                   weightSelector: t => t.Valor,
                   applyShare: (t, parcela) => t.Juros += parcela);

                DistribuirPorcentagemComAjusteDeCentavos<Titulos>(
                   itens: boleto.Titulos,
                   somaPesos: somaPesos,
                   totalParaDistribuir: boleto.Multa,
                   weightSelector: t => t.Valor,
                   applyShare: (t, parcela) => t.Multa += parcela);
            }
        }

        /// <summary>
        /// Gives each item its share of the total rounded to two places, then corrects the rounding
        /// gap one cent at a time so the shares add up to the total exactly. Shares go through
        /// applyShare, so the caller picks the receiving field and must start it at zero. A zero
        /// total does nothing. With a nonzero total the list must hold at least one item, since the
        /// adjustment loop indexes modulo its count.
        /// </summary>
        private static void DistribuirPorcentagemComAjusteDeCentavos<T>(
            IList<T> itens,
            decimal somaPesos,
            decimal totalParaDistribuir,
            Func<T, decimal> weightSelector,
            Action<T, decimal> applyShare)
        {
            if (totalParaDistribuir == 0m) return;

            // 1) cota ideal real
            var cotas = itens.Select(i =>
            {
                var peso = weightSelector(i);
                var pct = (peso == 0m || somaPesos == 0m) ? 0m : (peso / somaPesos);
                var cotaIdeal = totalParaDistribuir * pct;
                // AwayFromZero makes 0.125 become 0.13, not the banker's 0.12.
                var cotaArred = Math.Round(cotaIdeal, 2, MidpointRounding.AwayFromZero); // 2 casas

                // Para ranking do resíduo, uso a fração remanescente relativa a 2 casas:
                // fração (menor que 0.01) resultante do truncamento de 2 casas
                var fracao = cotaIdeal - (Math.Truncate(cotaIdeal * 100m) / 100m);
                return new
                {
                    Item = i,
                    Peso = peso,
                    Pct = pct,
                    CotaIdeal = cotaIdeal,
                    CotaArred = cotaArred,  // já com 2 casas
                    Fracao = fracao         // o que “sobrou” após truncar 2 casas
                };
            }).ToList();

            // 2) total alocado e resíduo (centavos)
            var alocado = cotas.Sum(p => p.CotaArred);
            // Trace: 1.00 over three equal weights gives 0.33 each, alocado 0.99 and residuo 0.01.
            // 0.02 over three equal weights gives 0.01 each, alocado 0.03 and residuo -0.01.
            var residuo = totalParaDistribuir - alocado; // ex.: 0.01 ou -0.01

            // 3) aplica a cota arredondada (2 casas)
            foreach (var p in cotas)
                applyShare(p.Item, p.CotaArred);

            // 4) ajusta resíduo em múltiplos de 0.01 (normalmente ±0.01)
            var delta = (int)Math.Round(residuo * 100m, 0, MidpointRounding.AwayFromZero); // ex.: +1 (centavo) ou -1
            // delta counts whole cents. A shortfall adds a cent to the items with the largest
            // truncation remainder first, with heavier weight breaking ties. A surplus takes a
            // cent from the smallest remainders, lighter weight first. Equal keys keep list order,
            // so in the 1.00 example the first item becomes 0.34, and in the 0.02 example the
            // first item drops to 0.00.
            if (delta != 0)
            {
                // Se faltou 1 centavo → distribui +0.01 entre os maiores restos.
                // Se sobraram 1 centavo → tira 0.01 dos menores restos.
                var ordenados = (delta > 0)
                    ? cotas.OrderByDescending(p => p.Fracao).ThenByDescending(p => p.Peso)
                    : cotas.OrderBy(p => p.Fracao).ThenBy(p => p.Peso);

                var e = ordenados.ToList();
                int sinal = (delta > 0) ? +1 : -1;
                int restante = Math.Abs(delta);

                // Aplica 1 centavo por iteração, ciclando, p/ garantir o ajuste exato
                int idx = 0;
                // When more cents are off than there are items, the index wraps and some items
                // receive two or more adjustments.
                while (restante > 0)
                {
                    var item = e[idx % e.Count];
                    applyShare(item.Item, sinal * 0.01m);
                    restante--;
                    idx++;
                }
            }
        }

        /// <summary>
        /// Reformats a date string with the current culture's short pattern. It returns an empty
        /// string instead of throwing when Convert.ToDateTime cannot parse the text.
        /// </summary>
        public static string FormatDate(string valor)
        {
            try
            {
                string retorno = Convert.ToDateTime(valor).ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
                return retorno;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Runs when a dgvContas cell is being validated; only column 3, the initial date, is
        /// checked.
        /// </summary>
        private void dgvContas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 3)
            {
                string data = e.FormattedValue.ToString();
                // Digit-only input is expanded: "1524" becomes 1/5/24, "150324" becomes 15/03/24
                // and "15032024" becomes 15/03/2024, using the culture separator. Any other digit
                // count, such as 5, keeps the text exactly as typed.
                string soNumeros = System.Text.RegularExpressions.Regex.Replace(data, "[^0-9]", "");

                if (soNumeros.Length == 4)
                    data = soNumeros.Substring(0, 1) + separadorData + soNumeros.Substring(1, 1) + separadorData + soNumeros.Substring(2, 2);
                else if (soNumeros.Length == 6)
                    data = soNumeros.Substring(0, 2) + separadorData + soNumeros.Substring(2, 2) + separadorData + soNumeros.Substring(4, 2);
                else if (soNumeros.Length == 8)
                    data = soNumeros.Substring(0, 2) + separadorData + soNumeros.Substring(2, 2) + separadorData + soNumeros.Substring(4, 4);

                try
                {
                    // An empty cell passes without a check, so a cleared date is accepted here and
                    // later makes ObterContasSelecionadas skip the row.
                    if (!string.IsNullOrEmpty(data))
                    {
                        FormatDate(data);

                        // An invalid date cancels validation, which keeps focus in the cell. The
                        // reformatted text is still written back below.
                        if (!Verificar.isDate(data))
                        {
                            MessageBox.Show("A informação " + data + " não é uma data válida.", "Data inválida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        }

                        // Writing the rebuilt text and calling RefreshEdit shows the expanded form
                        // in the editor, and EndEdit commits it.
                        dgvContas.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = data;
                        dgvContas.RefreshEdit();
                        dgvContas.EndEdit();
                    }
                }
                catch
                {
                    // Any exception while writing back also keeps the user in the cell.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Highlights the editor for any text cell. The key filter is attached only when the editor
        /// opens on the date column.
        /// </summary>
        private void dgvContas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new Font("Calibri", 9, FontStyle.Bold);

                if (dgvContas.CurrentCell.ColumnIndex == 3)
                    e.Control.KeyPress += new KeyPressEventHandler(dgvContas_KeyPress);
            }
        }

        /// <summary>
        /// Acts only while the current cell is the date column. Digits, backspace and other keys
        /// pass through. The one key it can reject is a third date separator, e.g. typing "/" after
        /// "15/03/".
        /// </summary>
        private void dgvContas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (dgvContas.CurrentCell.ColumnIndex == 3)
            {
                string novoCaractere = e.KeyChar.ToString();
                if (char.IsDigit(e.KeyChar) || novoCaractere.Equals(separadorData) || e.KeyChar == (char)Keys.Back)
                {
                    #region Validação de separador de data

                    if (novoCaractere.Equals(separadorData))
                    {
                        qtdSeparadorData = Verificar.qtdCaracteres(dgvContas.CurrentRow.Cells[dgvContas.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorData);

                        if (qtdSeparadorData == 2)
                            e.Handled = true;
                    }

                    #endregion
                }
            }
        }

        /// <summary>
        /// Delegate used by ThreadSecundaria to hand the loaded list to the UI thread through
        /// BeginInvoke.
        /// </summary>
        delegate void PreencheDataGrid(List<DadosBoletosLiquidados> relatorio);
        /// <summary>
        /// Runs on the UI thread. It rebinds the grid to the new list and recomputes the totals
        /// together, then clears the wait cursors set by CarregarGrid once the data has arrived.
        /// </summary>
        private void preencheDataGrid(List<DadosBoletosLiquidados> relatorio)
        {
            ListaBoletosLiquidados = relatorio;
            dgvBoletosLiquidados.DataSource = ListaBoletosLiquidados;
            ExibirTotais();
  
            this.Cursor = Cursors.Default;
            dgvBoletosLiquidados.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Enables the boleto toolbar only when there are rows. With a null list the count shows 0
        /// and the amount labels go blank, since the null-conditional chain yields null. Example:
        /// boletos of 100.00 and 50.00 show 150,00 under a comma-decimal culture.
        /// </summary>
        private void ExibirTotais()
        {
            toolStripBoletos.Enabled = ListaBoletosLiquidados?.Any() ?? false;
            lblQuantidade.Text = (ListaBoletosLiquidados?.Count ?? 0).ToString();
            lblValor.Text = ListaBoletosLiquidados?.Sum(x => x.Valor).ToString("N2");
            lblJuros.Text = ListaBoletosLiquidados?.Sum(x => x.Juros).ToString("N2");
            lblMulta.Text = ListaBoletosLiquidados?.Sum(x => x.Multa).ToString("N2");
            lblAbatimentos.Text = ListaBoletosLiquidados?.Sum(x => x.Abatimento).ToString("N2");
            lblDescontos.Text = ListaBoletosLiquidados?.Sum(x => x.Desconto).ToString("N2");
            lblTotal.Text = ListaBoletosLiquidados?.Sum(x => x.ValorPago).ToString("N2");
        }

        /// <summary>
        /// Body of the worker thread started by CarregarGrid. ListarBoletosLiquidados runs off the
        /// UI thread, and its result is posted back with BeginInvoke, which does not wait for the
        /// grid to update.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                PreencheDataGrid oDel = new PreencheDataGrid(preencheDataGrid);
                BeginInvoke(oDel, new object[] { BLLBoletosApi.ListarBoletosLiquidados() });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps only accounts with the API flag and clones each one. It adds one grid row per
        /// account with the box checked, the id in the hidden column, the account's ToString as
        /// description and LastConsultApi as a short date string. A null result from
        /// ListaContasBoleto yields an empty grid.
        /// </summary>
        private void CarregarContas()
        {
            ContasBancarias = (objConta.ListaContasBoleto() ?? new List<Contas>()).Where(x => x.API).Select(x => x.Clone()).ToList();
            foreach (var conta in ContasBancarias)
            {
                dgvContas.Rows.Add(1);

                // Moving CurrentCell to the new row lets the next lines fill that row through
                // CurrentRow.
                dgvContas.CurrentCell = dgvContas.Rows[dgvContas.Rows.Count - 1].Cells[2];

                dgvContas.CurrentRow.Cells["colSelect"].Value = true;
                dgvContas.CurrentRow.Cells["colIdConta"].Value = conta.idConta;
                dgvContas.CurrentRow.Cells["colDescricaoConta"].Value = conta.ToString();
                dgvContas.CurrentRow.Cells["colDataInicial"].Value = conta.LastConsultApi.ToShortDateString();
                dgvContas.Focus();
            }
        }

        /// <summary>
        /// With limpar set, it empties the grid and totals synchronously and returns. Otherwise it
        /// sets wait cursors and starts a new thread that reloads the stored liquidations;
        /// preencheDataGrid later replaces the list and restores the cursors.
        /// </summary>
        private void CarregarGrid(bool limpar = false)
        {
            if (limpar)
            {
                ListaBoletosLiquidados = new List<DadosBoletosLiquidados>();
                dgvBoletosLiquidados.DataSource = ListaBoletosLiquidados;
                ExibirTotais();
                return;
            }

            Thread thSecund = new Thread(ThreadSecundaria);

            this.Cursor = Cursors.WaitCursor;
            dgvBoletosLiquidados.Cursor = Cursors.WaitCursor;

            thSecund.Start();
        }

        private void frmBoletosTitulos_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Escape closes the form and F1 opens help. KeyPreview on the form lets these keys arrive
        /// here even when a child control has focus.
        /// </summary>
        private void frmBoletosTitulos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;
                PedirAjuda.Ajudar();
            }
        }

        /// <summary>
        /// Disabling toolStripContas first shows the progress panel through its EnabledChanged
        /// handler and blocks a second search. Each exit path shown enables it again.
        /// </summary>
        private async void btPesquisar_Click(object sender, EventArgs e)
        {
            toolStripContas.Enabled = false;

            var contas = ObterContasSelecionadas();

            if (contas?.Any() != true)
            {
                MessageBox.Show("Nenhuma conta selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                toolStripContas.Enabled = true;
                return;
            }

            // The grid and the three result lists are cleared before querying, so the no-results
            // message below reflects only this search.
            CarregarGrid(true);

            LiquidadosSicredi.items.Clear();
            LiquidadosSicoob.Items.Clear();
            LiquidadosBB.boletos.Clear();

            foreach (var conta in contas)
            {
                // Stored liquidations of the account are replaced only when its bank query
                // succeeds.
                bool consultaOk = true;

                // For each account one bank branch runs, chosen by the first flag set on it. An
                // account with none of the three flags is skipped and left unrecorded.
                if (((ContasBancarias)conta).Sicredi)
                {
                    CredenciaisBeneficiarioSicredi credenciais = new CredenciaisBeneficiarioSicredi
                    {
                        ApiKey = conta.ContaBoletoApi!.AppKey,
                        Password = conta.ContaBoletoApi!.Password,
                        Conta = conta.Conta,
                        Cooperativa = conta.Agencia,
                        Posto = conta.Posto,
                    };

                    // inicio marks where this account's results begin in the shared list, so
                    // Skip(inicio) below touches only what this account added.
                    int inicio = LiquidadosSicredi.items.Count;
                    var api = new ApiSicredi(credenciais);

                    // Queries one day per pass, from the account's start date through today. After
                    // each pass, whether or not it succeeded, ContaBoletoApi.UltimaConsulta moves
                    // one day forward. The loop relies on LastConsultApi following that value to
                    // end. E.g. a start date three days ago means four queries.
                    do
                    {
                        try
                        {
                            var resposta = await api.ConsultarBoletosLiquidadosAsync(conta.LastConsultApi);

                            if (resposta.Ok)
                            {
                                LiquidadosSicredi.items.AddRange(resposta.BoletosLiquidados.items);
                            }
                            else
                            {
                                consultaOk = false;
                                MessageBox.Show(resposta.Erro.MensagemErro, resposta.Erro.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }

                            conta.ContaBoletoApi!.UltimaConsulta = conta.LastConsultApi.AddDays(1);
                        }
                        catch (Exception ex)
                        {
                            consultaOk = false;
                            // A message mentioning a token stops this account's day loop at once.
                            // consultaOk stays false, so its stored records are kept.
                            if (ex.Message.ToLower().Contains("token"))
                            {
                                MessageBox.Show("Verifique as credenciais da conta " + conta.Descricao + ".", "Erro ao obter Token...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                            }

                            MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Other exceptions still advance the day, so the loop moves past the
                            // failing date.
                            conta.ContaBoletoApi!.UltimaConsulta = conta.LastConsultApi.AddDays(1);
                        }


                    } while (conta.LastConsultApi <= DateTime.Today.Date);

                    // A second call per returned item fills DataLiquidacao and DataVencimento. A
                    // failure here is shown but does not clear consultaOk; an item whose dates are
                    // still null is skipped when saving.
                    foreach (var item in LiquidadosSicredi.items.Skip(inicio))
                    {
                        try
                        {
                            var resposta = await api.ConsultarBoletoAsync(item.nossoNumero);

                            if (resposta.Ok)
                            {
                                item.DataLiquidacao = resposta.RetornoDoEnvio.DataLiquidacao;
                                item.DataVencimento = resposta.RetornoDoEnvio.DataVencimento;
                            }
                            else
                            {
                                MessageBox.Show(resposta.Erro.MensagemErro, resposta.Erro.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    // Only a successful query replaces the account's stored liquidations, in the
                    // order delete, insert, then RegistrarConsulta. A failed account keeps its old
                    // records and is not registered.
                    if (!consultaOk) continue;
                    BLLBoletosApi.ExcluirRegistros(conta.idConta);

                    foreach (var item in LiquidadosSicredi.items.Skip(inicio))
                    {
                        if (item.DataVencimento == null || item.DataLiquidacao == null)
                            continue;

                        var titulo = new BoletosApiLiquidados
                        {
                            IdConta = conta.idConta,
                            NossoNumero = item.nossoNumero,
                            SeuNumero = item.seuNumero,
                            Valor = item.valor,
                            Juros = item.jurosLiquido,
                            Multa = item.multaLiquida,
                            Abatimento = item.abatimentoLiquido,
                            Desconto = item.descontoLiquido,
                            ValorPago = item.valorLiquidado,
                            DataVencimento = item.DataVencimento!.Value,
                            DataLiquidacao = item.DataLiquidacao!.Value,
                            DataPagamento = item.DataPagamento!.Value,
                        };


                        BLLBoletosApi.IncluirLiquidacao(titulo);

                    }

                    objContaApi.RegistrarConsulta(conta.idConta);
                }
                else if (((ContasBancarias)conta).Sicoob)
                {
                    // The client number is parsed from CodBoletoCedente with int.Parse, which
                    // throws on non-numeric text before any query is made.
                    CredenciaisBeneficiarioSicoob credenciais = new CredenciaisBeneficiarioSicoob
                    {
                        NumeroCliente = int.Parse(conta.CodBoletoCedente),
                        ClientId = conta.ContaBoletoApi!.ClientId,
                        CertificadoDigital = conta.ContaBoletoApi!.CertificadoDigital
                    };

                    int inicio = LiquidadosSicoob.Items.Count;
                    var api = new ApiSicoob(credenciais);

                    do
                    {
                        try
                        {
                            var resposta = await api.SolicitarMovimentacaoAsync(conta.LastConsultApi);

                            if (resposta.Ok)
                            {
                                LiquidadosSicoob.Items.AddRange(resposta.Liquidados);
                            }
                            else
                            {
                                // An error carrying message code "5002" is neither shown nor
                                // counted as a failure. Any other error is shown and marks the
                                // account failed, so its stored records stay.
                                consultaOk &= resposta.Erro.mensagens.Any(x => x.codigo == "5002");
                                if (!resposta.Erro.mensagens.Any(x => x.codigo == "5002"))
                                {
                                    MessageBox.Show(resposta.Erro.MensagemErro, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }

                            conta.ContaBoletoApi!.UltimaConsulta = conta.LastConsultApi.AddDays(1);
                        }
                        catch (Exception ex)
                        {
                            consultaOk = false;
                            MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            conta.ContaBoletoApi!.UltimaConsulta = conta.LastConsultApi.AddDays(1);
                        }
                    } while (conta.LastConsultApi <= DateTime.Today.Date);

                    if (!consultaOk) continue;
                    BLLBoletosApi.ExcluirRegistros(conta.idConta);

                    foreach (var item in LiquidadosSicoob.Items.Skip(inicio))
                    {
                        // Mapping for this branch: Juros comes from ValorMora, Multa is stored as
                        // zero, DataLiquidacao takes DataPrevisaoCredito and DataPagamento takes
                        // DataMovimentoLiquidacao.
                        var titulo = new BoletosApiLiquidados
                        {
                            IdConta = conta.idConta,
                            NossoNumero = item.NumeroTitulo.ToString(),
                            SeuNumero = item.SeuNumero,
                            Valor = item.ValorTitulo,
                            Juros = item.ValorMora,
                            Multa = 0.00M,
                            Abatimento = item.ValorAbatimento,
                            Desconto = item.ValorDesconto,
                            ValorPago = item.ValorLiquido,
                            DataVencimento = item.DataVencimentoTitulo,
                            DataLiquidacao = item.DataPrevisaoCredito,
                            DataPagamento = item.DataMovimentoLiquidacao
                        };

                        BLLBoletosApi.IncluirLiquidacao(titulo);
                    }

                    objContaApi.RegistrarConsulta(conta.idConta);
                }
                else if (((ContasBancarias)conta).BancoDoBrasil)
                {
                    // Convenio, agency and account are parsed with int.Parse, so any non-numeric
                    // value throws before the query.
                    CredenciaisBeneficiarioBB credenciais = new CredenciaisBeneficiarioBB()
                    {
                        NumeroConvenio = int.Parse(conta.BoletoCedenteConvenio),
                        Agencia = int.Parse(conta.Agencia),
                        Conta = int.Parse(conta.Conta),
                        ApiKey = conta.ContaBoletoApi.AppKey,
                        ClientId = conta.ContaBoletoApi.ClientId,
                        ClientSecret = conta.ContaBoletoApi.ClientSecret,
                    };

                    int inicio = LiquidadosBB.boletos.Count;
                    var api = new ApiBB(credenciais);

                    //Não faz consulta em lote por período igual a Sicredi e Sicoob
                    //Não pode ser superior ao dia de hoje
                    try
                    {
                        // One query covers the whole range from the start date to today, so
                        // ContaBoletoApi.UltimaConsulta is not advanced in this branch.
                        var resposta = await api.ConsultarBoletosLiquidadosAsync(conta.LastConsultApi, DateTime.Today.Date);
                        if (resposta.Ok) 
                        {
                            LiquidadosBB.boletos.AddRange(resposta.Liquidados.boletos);
                        }
                        else
                        {
                            consultaOk = false;
                            MessageBox.Show(resposta.Erro.Mensagens, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    catch (Exception ex)
                    {
                        consultaOk = false;
                        MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    if (!consultaOk) continue;
                    BLLBoletosApi.ExcluirRegistros(conta.idConta);

                    foreach (var item in LiquidadosBB.boletos.Skip(inicio))
                    {
                        // A 20-character numeroBoletoBB is cut to its last 17 characters, starting
                        // at index 3; any other length is stored as is.
                        var titulo = new BoletosApiLiquidados()
                        {
                            IdConta = conta.idConta,
                            NossoNumero = item.numeroBoletoBB.Length == 20 ? item.numeroBoletoBB.Substring(3, 17) : item.numeroBoletoBB,
                            SeuNumero = string.Empty, //A api do BB ainda não retorna este campo
                            Valor = item.valorAtual,
                            Juros = item.Juros,
                            Multa = 0.00M, //A api do BB não retorna este campo
                            Abatimento = 0.00M, //A api do BB ainda não retorna este campo
                            Desconto = 0.00M, //A api do BB ainda não retorna este campo
                            ValorPago = item.valorPago,
                            DataVencimento = item.DataVencimento!.Value,
                            DataLiquidacao = item.DataCredito!.Value,
                            DataPagamento = item.DataMovimento!.Value,
                        };

                        BLLBoletosApi.IncluirLiquidacao(titulo);
                    }

                    objContaApi.RegistrarConsulta(conta.idConta);
                }
            }

            // The message appears only when no account returned any item during this search.
            if ((LiquidadosSicredi.items.Any() || LiquidadosSicoob.Items.Any() || LiquidadosBB.boletos.Any()) == false)
            {
                MessageBox.Show("Nenhum boleto liquidado foi encontrado.", "Consultando contas...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            toolStripContas.Enabled = true;
            // Reloads the grid from storage rather than from the API lists, so it shows what was
            // saved for every account.
            CarregarGrid();
        }

        /// <summary>
        /// Shows the progress panel while the account toolbar is disabled and resets its texts when
        /// the toolbar is enabled again. DoEvents lets the panel paint before the search reaches
        /// its first await.
        /// </summary>
        private void toolStripContas_EnabledChanged(object sender, EventArgs e)
        {
            if (toolStripContas.Enabled)
            {
                gpProgresso.Visible = false;
                gpProgresso.Text = "...";
                lblProgressoTitulo.Text = "Baixando boletos.";
                lblInfoProgresso.Text = "...";
            }
            else
            {
                gpProgresso.Visible = true;
                gpProgresso.Text = "Consultando contas...";
                lblProgressoTitulo.Text = "Buscando boletos liquidados.";
                lblInfoProgresso.Text = "Aguarde!";
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Centres the hidden overlay panels on the form once it is shown, using the final form
        /// size.
        /// </summary>
        private void frmBoletosTitulos_Shown(object sender, EventArgs e)
        {
            //Centraliza caixa de progresso e data de baixa
            gpBaixaTitulos.Location = new Point((this.Width - gpBaixaTitulos.Width) / 2, (this.Height - gpBaixaTitulos.Height) / 2);
            gpProgresso.Location = new Point((this.Width - gpProgresso.Width) / 2, (this.Height - gpProgresso.Height) / 2);
        }

        #endregion

        #region Ações

        /// <summary>
        /// Colours the whole row from its bound item: red when the boleto has no linked titles,
        /// blue when some titles are still open, green when all are settled.
        /// </summary>
        private void dgvBoletosLiquidados_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var row = (DadosBoletosLiquidados)dgvBoletosLiquidados.Rows[e.RowIndex].DataBoundItem;

            if (!row.PossuiTitulos)
                e.CellStyle.ForeColor = Color.Red;
            else if (!row.TodosTitulosBaixados)
                e.CellStyle.ForeColor = Color.Blue;
            else
                e.CellStyle.ForeColor = Color.Green;
        }

        /// <summary>
        /// Toggles the date panel, so pressing Baixar again hides it without settling.
        /// </summary>
        private void IniciarBaixa()
        {
            gpBaixaTitulos.Visible = !gpBaixaTitulos.Visible;
        }

        private void btDataCancelar_Click(object sender, EventArgs e)
        {
            gpBaixaTitulos.Visible = false;
        }

        /// <summary>
        /// A typed date is required only when "Informar a data" is chosen. The chosen option sets
        /// tipoBaixa, and the boletos still open are collected. If any has a bank value different
        /// from its title value, the whole batch is refused with a warning and nothing is settled.
        /// </summary>
        private void btDataOk_Click(object sender, EventArgs e)
        {
            if (rbDataOutra.Checked && !Verificar.isDate(txtDataBaixa.Text))
            {
                MessageBox.Show("É necessário informar uma data válida.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Read every time, but Baixar uses it only for the Outra option.
            DataBaixa = txtDataBaixa.Valor;

            if (rbDataHoje.Checked)
                tipoBaixa = Enums.TipoDataBaixaBoletos.Hoje;
            else if (rbDataPagamento.Checked)
                tipoBaixa = Enums.TipoDataBaixaBoletos.Pagamento;
            else if (rbDataLiquidacao.Checked)
                tipoBaixa = Enums.TipoDataBaixaBoletos.Liquidacao;
            else if (rbDataOutra.Checked)
                tipoBaixa = Enums.TipoDataBaixaBoletos.Outra;


            var retorno = ListaBoletosLiquidados.Where(x => !x.TodosTitulosBaixados)?.ToList();

            if (retorno?.Any(x => x.Valor != x.ValorTitulo) == true)
            {
                MessageBox.Show("Um ou mais boletos a serem baixados, apresentam diferença com o valor registrado no sistema.", "Valor divergente...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
                Baixar(retorno);
        }

        /// <summary>
        /// The date box is enabled only for the "Informar a data" option, and gets focus so the
        /// user can type at once.
        /// </summary>
        private void DataBaixa_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDataOutra.Checked)
            {
                txtDataBaixa.Enabled = true;
                txtDataBaixa.Focus();
            }
            else
            {
                txtDataBaixa.Enabled = false;
            }
        }

        /// <summary>
        /// Refuses an empty list; otherwise prints every row currently bound to the grid.
        /// </summary>
        private void Imprimir()
        {
            if (!ListaBoletosLiquidados.Any())
            {
                MessageBox.Show("Não há dados a para impressão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            BLLBoletosApi.Imprimir(ListaBoletosLiquidados);
        }

        /// <summary>
        /// Settles the titles behind each boleto. A null or empty list returns silently. The count
        /// and plural drive the progress and result texts, and boletos without titles are passed
        /// over in the loop.
        /// </summary>
        private void Baixar(List<DadosBoletosLiquidados> lista)
        {
            if (lista?.Any() != true)
                return;

            try
            {
                gpBaixaTitulos.Visible = false;
                this.Cursor = Cursors.WaitCursor;

                // Counts boletos not fully settled. From btDataOk_Click the list is already
                // filtered, so this equals its size.
                var qtdBoletos = lista?.Count(x => !x.TodosTitulosBaixados) ?? 0;
                var plural = qtdBoletos > 1 ? "s" : "";

                lblProgressoTitulo.Text = $"Baixando boleto{plural}.";
                if (qtdBoletos <= 0)
                {
                    MessageBox.Show("Nenhum título encontrado pendente de baixa.", "Baixando...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                lblProgressoTitulo.Text = $"Baixando {qtdBoletos} boleto{plural}.";
                indice = 0;
                gpProgresso.Visible = true;

                //Distribuir os valores de Multa e Juros.
                DistribuirEncargosProporcionalmente(lista);

                // Interest and fine were spread over the titles just before this loop, so each
                // title's Juros and Multa below is its cent-exact share of the boleto's.
                foreach (var item in lista)
                {
                    //Boleto possui títulos
                    if (item.Titulos?.Any() == true)
                    {
                        // Server time is read once per boleto and used for every title when the
                        // Hoje option is chosen.
                        DateTime dataHoraAgora = BLLGeral.DataHoraServidor;
                        List<BaixaTitulo> listaBaixa = new List<BaixaTitulo>();

                        //Distribui o valor no próprio título
                        foreach (var titulo in item.Titulos)
                        {
                            // Example: Valor 100.00 with shares Juros 0.34 and Multa 2.00 gives
                            // Total 102.34, posted as Dinheiro with no discount.
                            titulo.Total = titulo.Valor + titulo.Juros + titulo.Multa;
                            titulo.Desconto = 0.00M;

                            BaixaTitulo lcBaixa = new()
                            {
                                idConta = item.idConta,
                                idTitulo = titulo.idTitulo,
                                Juros = titulo.Juros,
                                Multa = titulo.Multa,
                                Valor = titulo.Valor,
                                Dinheiro = titulo.Total,
                                Desconto = 0.00M,
                            };

                            #region Configurar Tipo de Data de Baixa
                            // Pagamento and Liquidacao take the boleto's dates, not the title's,
                            // so all titles of one boleto share the same settle date.
                            switch (tipoBaixa)
                            {
                                case Enums.TipoDataBaixaBoletos.Hoje:
                                    lcBaixa.DataBaixa = dataHoraAgora;
                                    break;
                                case Enums.TipoDataBaixaBoletos.Pagamento:
                                    lcBaixa.DataBaixa = item.DataPagamento;
                                    break;
                                case Enums.TipoDataBaixaBoletos.Liquidacao:
                                    lcBaixa.DataBaixa = item.DataLiquidacao;
                                    break;
                                case Enums.TipoDataBaixaBoletos.Outra:
                                    lcBaixa.DataBaixa = DataBaixa;
                                    break;
                            }
                            #endregion

                            listaBaixa.Add(lcBaixa);
                        }

                        // One BaixarTitulo call per boleto carries all of its titles together.
                        objTitulo.BaixarTitulo(listaBaixa);
                    }
                }

                // Reloads from storage so the settled boletos turn green.
                CarregarGrid();

                MessageBox.Show($"{qtdBoletos} título{plural} baixado{plural} com sucesso!", "Baixando títulos...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs on success, error and the early return alike, clearing the wait cursor and
                // the progress panel.
                this.Cursor = Cursors.Default;
                gpProgresso.Visible = false;
            }
        }

        private void DesfazerBaixa()
        {

        }

        /// <summary>
        /// Links the one selected boleto to a title chosen in frmTitulosLocalizar. Its nosso
        /// número, seu número and account id are written onto that title, and the grid reloads so
        /// the row colour reflects the link. Closing the search without a choice changes nothing.
        /// </summary>
        private void Localizar()
        {
            if (dgvBoletosLiquidados.SelectedRows.Count != 1)
            {
                MessageBox.Show("Selecione um único registro para localizar o título referente a ele.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            frmTitulosLocalizar lcFrm = new frmTitulosLocalizar("R");
            lcFrm.ShowDialog();
            if (lcFrm.Titulo != null)
            {
                var selecionada = dgvBoletosLiquidados.SelectedRows[0];

                objTitulo.AlterarNossoNumeroSeuNumero(lcFrm.Titulo.idTitulo,
                    (string)selecionada.Cells[colNossoNumero.Name].Value,
                    (string)selecionada.Cells[colSeuNumero.Name].Value,
                    (long)selecionada.Cells[colBoletoIdConta.Name].Value);

                CarregarGrid();
            }
        }

        /// <summary>
        /// Toolbar buttons route to the action methods above.
        /// </summary>
        private void btImprimir_Click(object sender, EventArgs e) => Imprimir();
        private void btBaixar_Click(object sender, EventArgs e) => IniciarBaixa();
        private void btDesfazerBaixa_Click(object sender, EventArgs e) => DesfazerBaixa();
        private void btExibirTitulos_Click(object sender, EventArgs e) => Localizar();
        private void btSair_Click(object sender, EventArgs e) => Close();


        #endregion
    }
}
