/*
 * Lets the user fetch settled payment slips from the banking APIs of ticked accounts, store them,
 * link them to receivable titles, and settle or reverse those titles. The constructor fills the
 * account grid and starts a worker thread that loads stored liquidations. Later actions end with
 * CarregarGrid(), which reloads the grid through preencheDataGrid on the UI thread.
 * btPesquisar_Click queries each ticked account and replaces that account's stored rows only when
 * its query succeeds. ListaBoletosLiquidados is the shared state behind the grid, the totals, the
 * derived title lists and the settle and reverse actions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using GENOMA.UserGeral;
using SolsaLor.Classes.BancoBrasilAPI;
using SolsaLor.Classes.InterAPI;
using SolsaLor.Classes.SicoobAPI;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Title links, settlements and reversals are written through the BLL objects or child dialogs.
    /// The grid is then reloaded from storage rather than patched in memory, so what is shown after
    /// an action is what storage now holds.
    /// </summary>
    public class frmBoletosBaixar : Form
    {
        /// <summary>
        /// Its signature matches preencheDataGrid, so BeginInvoke can carry the loaded list from
        /// the worker thread to the UI thread as a single argument.
        /// </summary>
        private delegate void PreencheDataGrid(List<DadosBoletosLiquidados> relatorio);
        /// <summary>
        /// Read once when the form is built. Both the date normalisation in CellValidating and the
        /// key filter in KeyPress use this string, so the two agree on what counts as a separator.
        /// </summary>
        private readonly string separadorData = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator;

        /// <summary>
        /// Holds the API-flagged accounts shown in dgvContas, in the same order as its rows.
        /// ObterContasSelecionadas maps ticked rows back to these objects by idConta and writes the
        /// typed start date into them.
        /// </summary>
        private List<Contas> ContasBancarias { get; set; }
        /// <summary>
        /// Used for every title change made here: settling, reversing, and linking or unlinking a
        /// title to a slip through its NossoNumero and SeuNumero.
        /// </summary>
        private readonly BLLTitulos objTitulo = new BLLTitulos();
        private readonly BLLContas objConta = new BLLContas();
        /// <summary>
        /// RegistrarConsulta is called on it only after an account's liquidations have been deleted
        /// and re-inserted. Accounts whose query failed are never registered.
        /// </summary>
        private readonly BLLContasBoletoApi objContaApi = new BLLContasBoletoApi();

        /// <summary>
        /// Null until the first load finishes. It is then replaced wholesale, never edited in
        /// place, by preencheDataGrid or CarregarGrid(true), so the grid's binding list always
        /// wraps the current reference.
        /// </summary>
        private List<DadosBoletosLiquidados> ListaBoletosLiquidados { get; set; }
        /// <summary>
        /// Rebuilt on every read as a new list holding the same slip objects as
        /// ListaBoletosLiquidados, so changes made through it reach the grid rows. Keeps only slips
        /// with at least one linked title that are not fully settled. Needs ListaBoletosLiquidados
        /// to be set.
        /// </summary>
        private List<DadosBoletosLiquidados> TitulosParaBaixar => ListaBoletosLiquidados.Where(x => (x.Titulos?.Any() ?? false) && !x.TodosTitulosBaixados).ToList();
        /// <summary>
        /// Flattens the titles of every slip in the grid regardless of selection. Slips with no
        /// title list are skipped.
        /// </summary>
        private List<Titulos> TodosTitulos => ListaBoletosLiquidados.Where(b => b.Titulos != null).SelectMany(b => b.Titulos).ToList();

        /// <summary>
        /// Reused by every Sicredi account in one search. The branch clears it first, fills it day
        /// by day, and then writes each item's dates during the second pass before the items are
        /// mapped and stored.
        /// </summary>
        private SolsaLor.Classes.SicrediAPI.LiquidadosSicredi LiquidadosSicredi { get; set; } = new SolsaLor.Classes.SicrediAPI.LiquidadosSicredi
        {
            items = new List<SolsaLor.Classes.SicrediAPI.Item>()
        };
        /// <summary>
        /// Cleared at the start of each Sicoob account, then filled with one day's movements per
        /// pass of the loop.
        /// </summary>
        private SolsaLor.Classes.SicoobAPI.LiquidadosSicoob LiquidadosSicoob { get; set; } = new SolsaLor.Classes.SicoobAPI.LiquidadosSicoob
        {
            Items = new List<SolsaLor.Classes.SicoobAPI.BoletoLiquidado>()
        };
        /// <summary>
        /// Cleared per Banco do Brasil account. It is filled by a single range request, not by a
        /// day loop.
        /// </summary>
        private SolsaLor.Classes.BancoBrasilAPI.LiquidadosBB LiquidadosBB { get; set; } = new SolsaLor.Classes.BancoBrasilAPI.LiquidadosBB
        {
            boletos = new List<SolsaLor.Classes.BancoBrasilAPI.Boleto>()
        };
        /// <summary>
        /// Cleared per Inter account and filled day by day, in the same way as the Sicoob holder.
        /// </summary>
        private LiquidadosInter LiquidadosInter { get; set; } = new LiquidadosInter
        {
            cobrancas = new List<Cobrancas>()
        };

        /// <summary>
        /// Copied from txtDataBaixa each time Ok is pressed, whichever radio button is checked.
        /// </summary>
        private DateTime DataBaixa { get; set; }
        /// <summary>
        /// Overwritten from the radio buttons in btDataOk_Click before every settlement, so this
        /// initial value never reaches Baixar. The radio checked at start is rbDataLiquidacao.
        /// </summary>
        private Modelos.Enums.TipoDataBaixaBoletos tipoBaixa = Modelos.Enums.TipoDataBaixaBoletos.Outra;

        /// <summary>
        /// Created in InitializeComponent and disposed with the form in Dispose.
        /// </summary>
        private IContainer components = null;

        private PanelControl pnFundo;
        private DevExpress.XtraTab.XtraTabControl tabTitulos;
        private DevExpress.XtraTab.XtraTabPage tabDadosTitulos;
        private Panel pnCabecalho;
        private Label lblTitulo;
        private Panel pnValores;
        private Label label6;
        private Label lblValor;
        private LabelControl labelControl3;
        private Label label4;
        private Label lblJuros;
        private LabelControl labelControl2;
        private Label label2;
        private Label lblMulta;
        private LabelControl labelControl1;
        private Label label9;
        private Label lblAbatimentos;
        private LabelControl labelControl4;
        private Label label12;
        private Label lblDescontos;
        private GroupControl gpContas;
        /// <summary>
        /// Four columns in a fixed order: the tick box, the hidden id, the description and the
        /// editable start date. The handlers below find the date column by index 3, so adding or
        /// reordering columns would move that index.
        /// </summary>
        private DataGridView dgvContas;
        private GroupControl gpTitulos;
        /// <summary>
        /// Bound to a SortableBindingList that wraps ListaBoletosLiquidados. Each row's
        /// DataBoundItem is the slip object itself, which CellFormatting, ListarTitulos and
        /// AdicionarTitulo read.
        /// </summary>
        private zFerramentas.zGrade dgvBoletosLiquidados;
        private ToolStrip toolStripBoletos;
        private ToolStripButton btImprimir;
        private ToolStripButton btBaixar;
        private ToolStripButton btDesfazerBaixa;
        private Label label1;
        private Label lblQuantidade;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private Label label5;
        private Label lblTotal;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btExibirTitulos;
        /// <summary>
        /// A floating panel that asks which date to use for settling. It is hidden until
        /// IniciarBaixa toggles it, and it is hidden again by Cancelar or when Baixar starts.
        /// </summary>
        private GroupControl gpBaixaTitulos;
        private Panel panel8;
        /// <summary>
        /// Enabled only while rbDataOutra is checked, through DataBaixa_CheckedChanged. Its Valor
        /// becomes DataBaixa.
        /// </summary>
        private zFerramentas.zCaixaDatas txtDataBaixa;
        private RadioButton rbDataOutra;
        private RadioButton rbDataLiquidacao;
        private RadioButton rbDataPagamento;
        private RadioButton rbDataHoje;
        private Panel panel9;
        private SimpleButton btDataOk;
        private SimpleButton btDataCancelar;
        private Label label3;
        /// <summary>
        /// Shared progress overlay. The search shows it through btPesquisar_EnabledChanged, while
        /// Baixar and DesfazerBaixa set its texts and visibility directly.
        /// </summary>
        private GroupControl gpProgresso;
        private Panel panel7;
        private Label lblProgressoTitulo;
        private Panel panel6;
        private Label lblInfoProgresso;
        private ProgressBar pbProgresso;
        /// <summary>
        /// Holds a boxed bool. Rows start ticked, and only rows whose value is true are searched.
        /// </summary>
        private DataGridViewCheckBoxColumn colSelect;
        /// <summary>
        /// Hidden. It carries the account id that ObterContasSelecionadas uses to find the matching
        /// Contas object.
        /// </summary>
        private DataGridViewTextBoxColumn colIdConta;
        private DataGridViewTextBoxColumn colDescricaoConta;
        /// <summary>
        /// Holds the start date as text. It must stay a string for ObterContasSelecionadas to
        /// accept the row.
        /// </summary>
        private DataGridViewTextBoxColumn colDataInicial;
        private GroupControl gpListaTitulos;
        /// <summary>
        /// Filled by ListarTitulos with one item per title of the selected slip. Each item's Tag
        /// holds the title id.
        /// </summary>
        private ListView listaTitulos;
        private ColumnHeader lviCodigo;
        private ColumnHeader lviDocumento;
        private ColumnHeader lviEmissao;
        private ColumnHeader lviVencimento;
        private ColumnHeader lviCPFCNPJ;
        private ColumnHeader lviNome;
        private ColumnHeader lviValor;
        private ColumnHeader lviJuros;
        private ColumnHeader lviMulta;
        private ColumnHeader lviTotalPago;
        private ColumnHeader lviDataBaixa;
        private ColumnHeader lviGFinanceiro;
        private ToolStrip toolStrip1;
        private ToolStripButton btAdicionarTitulo;
        private ToolStripButton btRemoverTitulo;
        private Panel panel1;
        /// <summary>
        /// Its Enabled state also drives the progress overlay through btPesquisar_EnabledChanged,
        /// so the search toggles it instead of showing the panel directly.
        /// </summary>
        private SimpleButton btPesquisar;
        private SplitterControl splitterBoletos;
        private ToolStripButton btEditarTitulo;
        private ColumnHeader lviDeducao;
        private DataGridViewTextBoxColumn colBanco;
        private DataGridViewTextBoxColumn colAgenciaConta;
        /// <summary>
        /// Hidden column bound to the slip's idConta. AdicionarTitulo reads it by name and casts it
        /// to long.
        /// </summary>
        private DataGridViewTextBoxColumn colBoletoIdConta;
        private DataGridViewTextBoxColumn colDescricao;
        /// <summary>
        /// Read by name in AdicionarTitulo. Its bound value is written onto the chosen title to
        /// link it to this slip.
        /// </summary>
        private DataGridViewTextBoxColumn colNossoNumero;
        /// <summary>
        /// Read with colNossoNumero when linking a title. Banco do Brasil slips store an empty
        /// string here.
        /// </summary>
        private DataGridViewTextBoxColumn colSeuNumero;
        private DataGridViewTextBoxColumn colCPFCNPJ;
        private DataGridViewTextBoxColumn colNome;
        private DataGridViewTextBoxColumn colValor;
        private DataGridViewTextBoxColumn colValorTitulo;
        private DataGridViewTextBoxColumn colJuros;
        private DataGridViewTextBoxColumn colMulta;
        private DataGridViewTextBoxColumn colAbatimentoConcedido;
        private DataGridViewTextBoxColumn colDescontoConcedido;
        private DataGridViewTextBoxColumn colValorPago;
        private DataGridViewTextBoxColumn colVencimento;
        private DataGridViewTextBoxColumn colPagamento;
        private DataGridViewTextBoxColumn colDataLancamento;
        /// <summary>
        /// These three hidden columns are bound to the slip's flags. The row colouring reads the
        /// flags from the bound object, not from these cells.
        /// </summary>
        private DataGridViewCheckBoxColumn colTodosTitulosBaixados;
        private DataGridViewCheckBoxColumn colPossuiTitulos;
        private DataGridViewCheckBoxColumn colValorDivergente;

        /// <summary>
        /// Accounts are loaded first; the grid then starts loading stored liquidations on a worker
        /// thread.
        /// </summary>
        public frmBoletosBaixar()
        {
            // Must run first, because CarregarContas adds rows to dgvContas, which this call
            // creates.
            InitializeComponent();

            // Runs synchronously, so the account grid is filled before the form is first shown.
            CarregarContas();
            // Called without limpar, so it only starts the worker thread. The constructor returns
            // before any slip is loaded.
            CarregarGrid();
        }
        /// <summary>
        /// Shares each slip's interest and fine among its linked titles in proportion to each
        /// title's Valor, writing into the title objects in place. Slips with no titles, or whose
        /// titles sum to zero, are skipped and keep whatever Juros and Multa their titles already
        /// had. Example: Juros 1.00 over titles of 300 and 100 gives 0.75 and 0.25.
        /// </summary>
        public static void DistribuirEncargosProporcionalmente(List<DadosBoletosLiquidados> boletos)
        {
            foreach (var boleto in boletos)
            {
                // Titles with no slip-level weight cannot receive a share, so the whole slip is
                // passed over.
                if (boleto.Titulos == null || boleto.Titulos.Count == 0) continue;

                // The sum of the title values is the denominator of every share. Example: titles
                // of 300.00 and 100.00 give 400.00, so the first title takes three quarters of
                // each charge.
                var somaPesosValor = boleto.Titulos.Sum(t => t.Valor);
                // Also keeps the helper from dividing by zero for this slip.
                if (somaPesosValor == 0) continue;

                // applyShare adds to the current value, so both fields are reset first; without
                // this, running the sharing twice on the same objects would double them.
                foreach (var t in boleto.Titulos)
                {
                    t.Juros = 0m;
                    t.Multa = 0m;
                }

                // Shares the slip's interest. The helper fixes rounding so the title shares add up
                // to exactly boleto.Juros.
                DistribuirPorcentagemComAjusteDeCentavos(
                    boleto.Titulos,
                    somaPesosValor,
                    boleto.Juros,
                    t => t.Valor,
                    (t, parcela) => { t.Juros += parcela; }
                );

                // Shares the fine on its own with the same weights. Its cent adjustment is
                // independent of the interest, so a title can gain a cent in one and not in the
                // other.
                DistribuirPorcentagemComAjusteDeCentavos(
                    boleto.Titulos,
                    somaPesosValor,
                    boleto.Multa,
                    t => t.Valor,
                    (t, parcela) => { t.Multa += parcela; }
                );
            }
        }

        /// <summary>
        /// Splits a decimal total across items in proportion to their weights, so that the shares
        /// always add back to exactly the total in cents. Each share is rounded to two places
        /// first, and the cents lost or gained by rounding are then handed out one at a time.
        /// Example: 0.10 over three items of weight 100 gives an ideal share of 0.0333 each,
        /// rounded to 0.03. The rounded sum is 0.09, so the missing cent goes to the first item in
        /// order, ending 0.04, 0.03, 0.03.
        /// </summary>
        private static void DistribuirPorcentagemComAjusteDeCentavos<T>(
        IList<T> itens,
        decimal somaPesos, 
        decimal totalParaDistribuir,
        Func<T, decimal> weightSelector,
        Action<T, decimal> applyShare)
        {
            // A zero total leaves every item as it is; the caller has already zeroed Juros and
            // Multa, so they stay at zero.
            if (totalParaDistribuir == 0m) return;

            // 1) Cálculo das cotas ideais ANTES de arredondar
            var calc = itens.Select(i =>
            {
                // Weight of this item. A zero weight gets a zero ideal share but can still receive
                // a leftover cent when the list wraps.
                var peso = weightSelector(i);
                // Example: a weight of 300 in a total of 400 gives 0.75.
                var proporcao = (peso == 0 || somaPesos == 0) ? 0m : (peso / somaPesos);
                var ideal = totalParaDistribuir * proporcao; // ainda pode ter >2 casas
                // Rounds half away from zero. Example: 0.125 becomes 0.13, and -0.125 becomes
                // -0.13.
                var cotaArred = Math.Round(ideal, 2, MidpointRounding.AwayFromZero);
                // Fracao is the part of the ideal share below one cent. For example, 0.0333 leaves
                // 0.0033. It only ranks which items receive or give back the leftover cents.
                return new {
                    Item = i,
                    Peso = peso,
                    Proporcao = proporcao,
                    Ideal = ideal,
                    CotaArred = cotaArred,
                    Fracao = ideal - Math.Truncate(ideal * 100) / 100
                };
            }).ToList();

            // 2) Soma arredondada vs total
            var somaArredondada = calc.Sum(p => p.CotaArred);
            // Example: a total of 0.10 and a rounded sum of 0.09 leave 0.01, which becomes 1 cent
            // below.
            var residualGlobal = totalParaDistribuir - somaArredondada;
            // Each rounded share already has two places, so this whole number of cents is exact
            // whenever the total itself has at most two decimals.
            var residualEmCentavos = (int)Math.Round(residualGlobal * 100, 0, MidpointRounding.AwayFromZero);

            // 3) Aplica as cotas arredondadas
            foreach (var p in calc)
                applyShare(p.Item, p.CotaArred);

            // 4) Ajusta 1 centavo por item com maior fração
            if (residualEmCentavos != 0)
            {
                // When cents are missing, the items with the largest sub-cent fractions gain one.
                // When rounding gave too many, the smallest fractions give one back. Example: 0.03
                // over two equal items gives an ideal of 0.015 each, rounded away from zero to
                // 0.02 each, a sum of 0.04 and a residual of -1 cent, ending 0.01 and 0.02. Ties
                // go by weight, then keep list order, because LINQ ordering is stable.
                var ordenacao = residualEmCentavos > 0
                    ? calc.OrderByDescending(p => p.Fracao).ThenByDescending(p => p.Peso).ToList()
                    : calc.OrderBy(p => p.Fracao).ThenBy(p => p.Peso).ToList();

                // A positive residual adds a cent to each chosen item, and a negative one takes a
                // cent away.
                var passo = residualEmCentavos > 0 ? 0.01m : -0.01m;
                // Example: a residual of -0.02 gives 2 adjustments of -0.01.
                var qtd = Math.Abs(residualEmCentavos); // quantos centavos ajustar
                var idx = 0;

                while (qtd > 0)
                {
                    // The modulo wraps the list if more cents must move than there are items. It
                    // needs itens to be non-empty; DistribuirEncargosProporcionalmente skips slips
                    // without titles before calling.
                    var alvo = ordenacao[idx % ordenacao.Count];
                    // applyShare adds the step to the field that already holds the rounded share.
                    applyShare(alvo.Item, passo);
                    qtd--;
                    idx++;
                }
            }
        }

        /// <summary>
        /// Parses with the current culture and returns an empty string on any failure instead of
        /// throwing.
        /// </summary>
        public static string FormatDate(string valor)
        {
            try
            {
                // Parses with the current culture's rules and formats with its short date pattern.
                // With a day-first culture, "01/02/2025" comes back unchanged, and "1/2/25" comes
                // back in full form.
                return Convert.ToDateTime(valor).ToString(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Normalises typed digits into a date before validation, using the culture's separator.
        /// With "/", the 4 digits "1125" become "1/1/25", the 6 digits "010125" become "01/01/25"
        /// and the 8 digits "01012025" become "01/01/2025"; other lengths go through as typed.
        /// Index 3 is colDataInicial, the fourth column added to dgvContas, and the two key
        /// handlers below rely on the same index.
        /// </summary>
        private void dgvContas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // Ignora quando o usuário abandona linha vazia ("new row")
            if (e.RowIndex < 0 || dgvContas.Rows[e.RowIndex].IsNewRow) return;

            // Só valida a coluna da data inicial
            if (!(e.ColumnIndex == 3)) return;

            // FormattedValue is the text still in the editor, not the committed cell value, so
            // this sees what the user just typed.
            string novo = Convert.ToString(e.FormattedValue) ?? string.Empty;
            if (string.IsNullOrWhiteSpace(novo))
                return;

            // Any separators the user typed are removed first, so "01/01/2025" and "01012025"
            // reach the same 8-digit branch below.
            string soDigitos = System.Text.RegularExpressions.Regex.Replace(novo, "[^0-9]", string.Empty);

            if (soDigitos.Length == 4)
                novo = soDigitos.Substring(0, 1) + separadorData + soDigitos.Substring(1, 1) + separadorData + soDigitos.Substring(2, 2);
            else if (soDigitos.Length == 6)
                novo = soDigitos.Substring(0, 2) + separadorData + soDigitos.Substring(2, 2) + separadorData + soDigitos.Substring(4, 2);
            else if (soDigitos.Length == 8)
                novo = soDigitos.Substring(0, 2) + separadorData + soDigitos.Substring(2, 2) + separadorData + soDigitos.Substring(4, 4);

            // Anything thrown while writing the cell cancels the edit and keeps the editor open.
            try
            {
                // FormatDate returns an empty string instead of throwing on an unparseable value;
                // the isDate check below makes the decision.
                novo = FormatDate(novo);

                // The check runs on the reformatted text. When FormatDate gave up, the empty
                // string is what gets tested.
                if (!Auxiliar.Verificar.isDate(novo))
                {
                    // Shows the text after reformatting, which is empty when parsing failed.
                    // Cancelling keeps the focus in the cell until a valid date is typed.
                    MessageBox.Show("A informação " + novo + " não é uma data válida.", "Data inválida...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true; return;
                }

                // Atualiza a célula
                dgvContas.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = novo;
                dgvContas.RefreshEdit(); // garante a atualização do editor
            }
            catch { e.Cancel = true; }
        }

        /// <summary>
        /// The grid reuses one editing TextBox across cells. The handler is therefore detached
        /// every time and reattached only for the date column, so it neither fires more than once
        /// nor filters keys in other columns.
        /// </summary>
        private void dgvContas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // A new row has nothing to style or filter.
            if (dgvContas.CurrentRow?.IsNewRow ?? false) return;

            // Highlights the cell being edited in the same pale yellow that txtDataBaixa uses on
            // entry.
            e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
            e.CellStyle.Font = new Font("Calibri", 9, FontStyle.Bold);

            // Only text editors receive the key filter. Other editor types stop here after the
            // styling.
            if (!(e.Control is DataGridViewTextBoxEditingControl tb)) return;

            // Remove para não duplicar, depois reanexa condicionalmente
            tb.KeyPress -= dgvContas_KeyPress;
            if (dgvContas.CurrentCell?.ColumnIndex == 3) tb.KeyPress += dgvContas_KeyPress;
        }

        private void dgvContas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Checks the column again in case the shared editor still carries the handler when the
            // current cell changes.
            if (!(dgvContas.CurrentCell?.ColumnIndex == 3)) return;
            // The sender is the editing TextBox. Its Text is the in-progress value that the
            // separator count below is based on.
            if (!(sender is TextBoxBase tb)) return;

            // DateSeparator is a string, so each key is turned into a string before being compared
            // with it.
            string teclado = e.KeyChar.ToString();

            // Aceita apenas dígitos, separador de data e backspace
            if (!(char.IsDigit(e.KeyChar) || teclado.Equals(separadorData)) && e.KeyChar != (char)Keys.Back)
            {
                // Marking the key as handled drops it, so letters, spaces and other punctuation
                // never reach the cell.
                e.Handled = true;
            }
            else if (teclado.Equals(separadorData))
            {
                int qtd = Auxiliar.Verificar.qtdCaracteres(tb.Text, separadorData);
                // At most two separators are allowed, as in "01/01/2025", and a third is
                // swallowed. Backspace always passes so the text can be corrected.
                if (qtd >= 2)
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Reached through BeginInvoke on the UI thread. It also restores the cursors that
        /// CarregarGrid switched to wait.
        /// </summary>
        private void preencheDataGrid(List<DadosBoletosLiquidados> relatorio)
        {
            ListaBoletosLiquidados = relatorio;
            // A new binding list is created on each load, so the grid's previous sort order is not
            // kept.
            dgvBoletosLiquidados.DataSource = new SortableBindingList<DadosBoletosLiquidados>(ListaBoletosLiquidados);
            // Must follow the assignment above, because the totals and the toolbar state read
            // ListaBoletosLiquidados.
            ExibirTotais();
            Cursor = Cursors.Default;
            dgvBoletosLiquidados.Cursor = Cursors.Default;
        }

        private void ExibirTotais()
        {
            // The toolbar is enabled only when there are rows. Every total covers the whole list,
            // not the selection.
            toolStripBoletos.Enabled = ListaBoletosLiquidados != null && ListaBoletosLiquidados.Any();

            lblQuantidade.Text = $"{ListaBoletosLiquidados?.Count ?? 0}";
            // With no list, the null-conditional leaves the label text null, so the label shows
            // blank instead of 0,00.
            lblValor.Text = ListaBoletosLiquidados?.Sum(x => x.Valor).ToString("N2");
            lblJuros.Text = ListaBoletosLiquidados?.Sum(x => x.Juros).ToString("N2");
            lblMulta.Text = ListaBoletosLiquidados?.Sum(x => x.Multa).ToString("N2");
            lblAbatimentos.Text = ListaBoletosLiquidados?.Sum(x => x.Abatimento).ToString("N2");
            lblDescontos.Text = ListaBoletosLiquidados?.Sum(x => x.Desconto).ToString("N2");
            // The footer Total is the sum of the amounts actually paid, not Valor plus the
            // charges.
            lblTotal.Text = ListaBoletosLiquidados?.Sum(x => x.ValorPago).ToString("N2");
        }

        /// <summary>
        /// Runs on the worker thread started by CarregarGrid. Only the query runs here; BeginInvoke
        /// queues preencheDataGrid on the UI thread, because the grid and labels may only be
        /// touched from the thread that created them.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                // BeginInvoke returns at once without waiting for the grid to fill, so the worker
                // thread ends right after the query.
                PreencheDataGrid del = new PreencheDataGrid(preencheDataGrid);
                BeginInvoke(del, new object[] { BLLBoletosApi.ListarBoletosLiquidados() });
            }
            catch (Exception ex)
            {
                // A failed query shows its message from the worker thread, and the grid keeps
                // whatever it showed before.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Reads the accounts enabled for boletos, keeps those flagged API, and adds one grid row
        /// per account.
        /// </summary>
        private void CarregarContas()
        {
            // Only accounts flagged API are listed, and all of them start ticked.
            ContasBancarias =
                (objConta
                    .ListaContasBoleto() ?? new List<Contas>())
                    .Where(x => x.API)
                    .Select(x => x.Clone())
                    .ToList();

            foreach (var conta in ContasBancarias)
            {
                // Adds one empty row. Moving CurrentCell to it makes CurrentRow point at that row
                // for the assignments below.
                dgvContas.Rows.Add(1);
                dgvContas.CurrentCell = dgvContas.Rows[dgvContas.Rows.Count - 1].Cells[2];
                // Stored as a boxed bool, which matches the pattern test in
                // ObterContasSelecionadas.
                dgvContas.CurrentRow.Cells["colSelect"].Value = true;
                // The id is kept in its own type. ObterContasSelecionadas reads it back with an
                // "is long" test.
                dgvContas.CurrentRow.Cells["colIdConta"].Value = conta.idConta;
                // Shows the account's ToString text. The row is identified by the hidden id, not
                // by this text.
                dgvContas.CurrentRow.Cells["colDescricaoConta"].Value = conta.ToString();
                // Stored as a string, which is the only form ObterContasSelecionadas accepts in
                // this cell.
                dgvContas.CurrentRow.Cells["colDataInicial"].Value = conta.LastConsultApi.ToShortDateString();
                dgvContas.Focus();
            }
        }

        /// <summary>
        /// Returns the Contas objects for the ticked rows, in grid order, with each one's
        /// UltimaConsulta set from the date typed in its row.
        /// </summary>
        private List<Contas> ObterContasSelecionadas()
        {
            // Confirma edições pendentes no DataGridView
            dgvContas.EndEdit();

            // Starts empty. When nothing qualifies the caller receives an empty list, and
            // btPesquisar_Click shows "no account selected".
            var contasSelecionadas = new List<Contas>();

            // Walks every row, ticked or not. Only the pattern checks below decide which rows are
            // kept.
            foreach (DataGridViewRow row in dgvContas.Rows)
            {
                // Uso de pattern matching para validar conteúdo da coluna
                if (row.Cells["colSelect"].Value is bool selecionada && selecionada)
                {
                    if (row.Cells["colIdConta"].Value is long idConta)
                    {
                        // Procura a conta correspondente na lista de contas
                        var conta = ContasBancarias.FirstOrDefault(c => c.idConta == idConta);
                        // A row is dropped without notice unless its id cell holds a boxed long
                        // that matches a loaded account and its date cell holds a parseable
                        // string. A blank date cell passes validation but fails here.
                        if (conta != null && row.Cells["colDataInicial"].Value is string data && DateTime.TryParse(data, out DateTime ultimaConsulta))
                        {
                            // Accounts without a ContaBoletoApi are still returned, but the typed
                            // date is not stored for them.
                            if (conta.ContaBoletoApi != null)
                            {
                                // The date typed in the grid travels with the account into
                                // btPesquisar_Click.
                                conta.ContaBoletoApi.UltimaConsulta = ultimaConsulta;
                            }
                            contasSelecionadas.Add(conta);
                        }
                    }
                }
            }

            return contasSelecionadas;
        }
        /// <summary>
        /// limpar true empties the grid synchronously; false starts the background reload.
        /// </summary>
        private void CarregarGrid(bool limpar = false)
        {
            if (limpar)
            {
                // A fresh empty list, so the derived title lists see nothing until the reload
                // arrives.
                ListaBoletosLiquidados = new List<DadosBoletosLiquidados>();
                dgvBoletosLiquidados.DataSource = new SortableBindingList<DadosBoletosLiquidados>(ListaBoletosLiquidados);
                ExibirTotais();
            }
            else
            {
                // Without limpar, loading is asynchronous: this returns at once, and the grid,
                // totals and cursor are updated later by preencheDataGrid.
                Thread PreencheGrid = new Thread(new ThreadStart(ThreadSecundaria));
                // The wait cursors are set before the thread starts. preencheDataGrid restores
                // them once the data is on screen.
                Cursor = Cursors.WaitCursor;
                dgvBoletosLiquidados.Cursor = Cursors.WaitCursor;
                // A Thread created this way is a foreground thread, so the process waits for the
                // query to finish even if the form closes first.
                PreencheGrid.Start();
            }
        }

        private void frmBoletosBaixar_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these keys reach the form even while a grid
        /// cell has focus.
        /// </summary>
        private void frmBoletosBaixar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                // Escape closes the form from anywhere in it, including while a date cell is being
                // edited.
                Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;
                PedirAjuda.Ajudar();
            }
        }

        /// <summary>
        /// async void handler. Each await resumes on the UI thread, so the message boxes and field
        /// changes after it run there too.
        /// </summary>
        private async void btPesquisar_Click(object sender, EventArgs e)
        {
            // Disabling the button fires btPesquisar_EnabledChanged, which shows the progress
            // panel; re-enabling it at the end hides the panel again.
            btPesquisar.Enabled = false;
            // Also commits any pending edit, which can run CellValidating on the date cell before
            // the accounts are read.
            List<Contas> contas = ObterContasSelecionadas();
            if (!(contas?.Any() ?? false))
            {
                MessageBox.Show("Nenhuma conta selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Re-enabling the button hides the progress panel again before returning.
                btPesquisar.Enabled = true;
                return;
            }
            // Empties the grid at once. CarregarGrid() at the end reloads from storage on a worker
            // thread, so the grid fills after this handler has returned.
            CarregarGrid(true);

            // Set only by accounts whose results were stored, because a failed account hits
            // continue before the update.
            bool encontrouLiquidados = false;

            // Accounts are queried one after another. Each branch awaits its calls before the next
            // account starts.
            foreach (var conta in contas)
            {
                // Stored liquidations of the account are replaced only when its bank query
                // succeeds.
                bool consultaOk = true;

                // The bank flags are tested in order, so an account with more than one flag only
                // takes the first matching branch.
                if (conta.Sicredi)
                {
                    // The result holder is a form field shared by all accounts. Clearing it per
                    // account keeps one account's items from being saved under the next account's
                    // id.
                    LiquidadosSicredi.items.Clear();

                    // Sicredi credentials come from both the account (account number, agency as
                    // cooperative, posto) and its API settings (key and password).
                    SolsaLor.Classes.SicrediAPI.CredenciaisBeneficiarioSicredi credenciais = new SolsaLor.Classes.SicrediAPI.CredenciaisBeneficiarioSicredi
                    {
                        ApiKey = conta.ContaBoletoApi.AppKey,
                        Password = conta.ContaBoletoApi.Password,
                        Conta = conta.Conta,
                        Cooperativa = conta.Agencia,
                        Posto = conta.Posto,
                    };

                    SolsaLor.Classes.SicrediAPI.ApiSicredi api = new SolsaLor.Classes.SicrediAPI.ApiSicredi(credenciais);

                    // A do-while, so at least one day is queried even when the start date is
                    // already later than today.
                    do
                    {
                        try
                        {
                            // Asks for the liquidations of the single day held in LastConsultApi.
                            var resposta = await api.ConsultarBoletosLiquidadosAsync(conta.LastConsultApi);
                            if (resposta.Ok)
                            {
                                // Results from all days pile up in the shared holder before
                                // anything is stored.
                                LiquidadosSicredi.items.AddRange(resposta.BoletosLiquidados.items);
                            }
                            else
                            {
                                // A failed day marks the account as failed, but the loop still
                                // moves on to the remaining days.
                                consultaOk = false;
                                MessageBox.Show(resposta.Erro.MensagemErro, resposta.Erro.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }

                            // Each pass queries one day starting from LastConsultApi and stores
                            // the following day here. The loop stops once LastConsultApi is later
                            // than today. The Sicoob and Inter loops below follow the same rule.
                            conta.ContaBoletoApi.UltimaConsulta = conta.LastConsultApi.AddDays(1);
                        }
                        catch (Exception ex)
                        {
                            // Any exception whose message contains "token", in any letter case,
                            // ends the day loop at once without advancing the date. Other
                            // exceptions only skip that day.
                            if (ex.Message.ToLower().Contains("token"))
                            {
                                MessageBox.Show($"Verifique as credenciais da conta {conta.Descricao}.", "Erro ao obter Token...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                consultaOk = false;
                                break;
                            }
                            else
                            {
                                consultaOk = false;
                                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                conta.ContaBoletoApi.UltimaConsulta = conta.LastConsultApi.AddDays(1);
                            }
                        }
                    } while (conta.LastConsultApi <= DateTime.Today.Date);

                    // Fetches each slip again to fill its due and settlement dates. The mapping
                    // loop below reads both with .Value.
                    foreach (SolsaLor.Classes.SicrediAPI.Item item in LiquidadosSicredi.items)
                    {
                        try
                        {
                            // One extra request per slip, keyed by its nossoNumero.
                            var resposta = await api.ConsultarBoletoAsync(item.nossoNumero);
                            if (resposta.Ok)
                            {
                                item.DataLiquidacao = resposta.RetornoDoEnvio.DataLiquidacao;
                                item.DataVencimento = resposta.RetornoDoEnvio.DataVencimento;
                            }
                            else
                            {
                                // A single slip whose details cannot be fetched is enough to keep
                                // the whole account from being stored.
                                consultaOk = false;
                                MessageBox.Show(resposta.Erro.MensagemErro, resposta.Erro.error, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }
                        }
                        catch (Exception ex)
                        {
                            consultaOk = false;
                            MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }

                    // Skipping here leaves the account's previously stored rows and its last-query
                    // record as they were.
                    if (!consultaOk) continue;
                    // Deletes before inserting, so after a successful query the stored rows for
                    // the account are exactly this search's results.
                    BLLBoletosApi.ExcluirRegistros(conta.idConta);

                    foreach (SolsaLor.Classes.SicrediAPI.Item item in LiquidadosSicredi.items)
                    {
                        // Sicredi provides net amounts: interest, fine, abatement and discount
                        // after adjustments, plus the amount actually credited as ValorPago.
                        BoletosApiLiquidados dados = new BoletosApiLiquidados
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
                            DataVencimento = item.DataVencimento.Value,
                            DataLiquidacao = item.DataLiquidacao.Value,
                            DataPagamento = item.DataPagamento.Value,
                        };

                        // One insert per slip.
                        BLLBoletosApi.IncluirLiquidacao(dados);
                    }

                    // Registered only after the inserts, so an account is recorded as queried only
                    // once its rows are stored.
                    objContaApi.RegistrarConsulta(conta.idConta);
                    // Accumulated across accounts, so the "none found" message appears only when
                    // no account returned anything.
                    encontrouLiquidados |= LiquidadosSicredi.items.Any();
                }
                else if (conta.Sicoob)
                {
                    LiquidadosSicoob.Items.Clear();

                    // NumeroCliente is the account's CodBoletoCedente parsed as an int. Example:
                    // "12345" becomes 12345.
                    SolsaLor.Classes.SicoobAPI.CredenciaisBeneficiarioSicoob credenciais =
                        new SolsaLor.Classes.SicoobAPI.CredenciaisBeneficiarioSicoob
                        {
                            NumeroCliente = int.Parse(conta.CodBoletoCedente),
                            ClientId = conta.ContaBoletoApi.ClientId,
                            CertificadoDigital = conta.ContaBoletoApi.CertificadoDigital,
                        };
                    SolsaLor.Classes.SicoobAPI.ApiSicoob api = new SolsaLor.Classes.SicoobAPI.ApiSicoob(credenciais);

                    do
                    {
                        try
                        {
                            // Requests the settlement movements of the single day held in
                            // LastConsultApi.
                            var resposta = await api.SolicitarMovimentacaoAsync(conta.LastConsultApi);
                            if (resposta.Ok)
                            {
                                LiquidadosSicoob.Items.AddRange(resposta.Liquidados);
                            }
                            else
                            {
                                // Error responses that carry code 5002 are passed over without a
                                // message, and the day still advances.
                                consultaOk &= resposta.Erro.mensagens.Any(x => x.codigo == "5002");
                                if (!resposta.Erro.mensagens.Any(x => x.codigo == "5002")) MessageBox.Show(resposta.Erro.MensagemErro, $"Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }

                            // Advances one day after both success and handled error responses.
                            conta.ContaBoletoApi.UltimaConsulta = conta.LastConsultApi.AddDays(1);
                        }
                        catch (Exception ex)
                        {
                            consultaOk = false;
                            MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            conta.ContaBoletoApi.UltimaConsulta = conta.LastConsultApi.AddDays(1);
                        }

                    } while (conta.LastConsultApi <= DateTime.Today.Date);

                    if (!consultaOk) continue;
                    // Same replace-on-success rule as the Sicredi branch.
                    BLLBoletosApi.ExcluirRegistros(conta.idConta);

                    foreach (SolsaLor.Classes.SicoobAPI.BoletoLiquidado item in LiquidadosSicoob.Items)
                    {
                        // Multa is fixed at zero here and for Banco do Brasil and Inter, so those
                        // slips add no fine to the totals or to the sharing at settlement. For
                        // Sicoob, Juros comes from ValorMora.
                        BoletosApiLiquidados dados =
                            new BoletosApiLiquidados
                            {
                                IdConta = conta.idConta,
                                NossoNumero = item.NumeroTitulo.ToString(),
                                SeuNumero = item.SeuNumero,
                                Valor = item.ValorTitulo,
                                Juros = item.ValorMora,
                                Multa = 0,
                                Abatimento = item.ValorAbatimento,
                                Desconto = item.ValorDesconto,
                                ValorPago = item.ValorLiquido,
                                DataVencimento = item.DataVencimentoTitulo,
                                DataLiquidacao = item.DataPrevisaoCredito,
                                DataPagamento = item.DataMovimentoLiquidacao,
                            };

                        // One insert per settled slip.
                        BLLBoletosApi.IncluirLiquidacao(dados);
                    }

                    objContaApi.RegistrarConsulta(conta.idConta);
                    encontrouLiquidados |= LiquidadosSicoob.Items.Any();
                }
                else if (conta.BancoDoBrasil)
                {
                    LiquidadosBB.boletos.Clear();

                    // Convenio, agency and account are parsed as ints, so leading zeros are
                    // dropped. Example: "0123" becomes 123.
                    CredenciaisBeneficiarioBB credenciais = new CredenciaisBeneficiarioBB
                    {
                        NumeroConvenio = int.Parse(conta.BoletoCedenteConvenio),
                        Agencia = int.Parse(conta.Agencia),
                        Conta = int.Parse(conta.Conta),
                        ApiKey = conta.ContaBoletoApi.AppKey,
                        ClientId = conta.ContaBoletoApi.ClientId,
                        ClientSecret = conta.ContaBoletoApi.ClientSecret,
                    };

                    ApiBB api = new ApiBB(credenciais);

                    try
                    {
                        // Banco do Brasil is asked for the whole range, from LastConsultApi to
                        // today, in a single request with no per-day loop.
                        var resposta = await api.ConsultarBoletosLiquidadosAsync(conta.LastConsultApi, DateTime.Today.Date);
                        // Only a response marked Ok contributes slips. Any other response marks
                        // the account as failed.
                        if (resposta.Ok)
                        {
                            LiquidadosBB.boletos.AddRange(resposta.Liquidados.boletos);
                        }
                        else
                        {
                            consultaOk = false;
                            MessageBox.Show(resposta.Erro.Mensagens, $"Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                    }
                    catch (Exception ex)
                    {
                        consultaOk = false;
                        MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    if (!consultaOk) continue;
                    // Replaces the account's stored rows only after the range query has succeeded.
                    BLLBoletosApi.ExcluirRegistros(conta.idConta);

                    foreach (SolsaLor.Classes.BancoBrasilAPI.Boleto item in LiquidadosBB.boletos)
                    {
                        // A 20-character number keeps only its last 17 characters through
                        // Substring(3, 17); any other length is stored as it is.
                        BoletosApiLiquidados dados =
                            new BoletosApiLiquidados
                            {
                                IdConta = conta.idConta,
                                NossoNumero = item.numeroBoletoBB.Length == 20 ? item.numeroBoletoBB.Substring(3, 17) : item.numeroBoletoBB,
                                SeuNumero = string.Empty,
                                Valor = item.valorAtual,
                                Juros = item.Juros,
                                Multa = 0,
                                Abatimento = 0,
                                Desconto = 0,
                                ValorPago = item.valorPago,
                                DataVencimento = item.DataVencimento.Value,
                                DataLiquidacao = item.DataCredito.Value,
                                DataPagamento = item.DataMovimento.Value,
                            };

                        BLLBoletosApi.IncluirLiquidacao(dados);
                    }

                    // Same as the other branches: the consultation is recorded only after a
                    // successful store.
                    objContaApi.RegistrarConsulta(conta.idConta);
                    encontrouLiquidados |= LiquidadosBB.boletos.Any();
                }
                else if (conta.Inter)
                {
                    LiquidadosInter.cobrancas.Clear();

                    // The account number and its check digit are joined as text, so "12345" and
                    // "6" give "123456".
                    CredenciaisBeneficiarioInter credenciais = new SolsaLor.Classes.InterAPI.CredenciaisBeneficiarioInter
                    {
                        ContaCorrente = conta.Conta + conta.Conta_dv,
                        ClientId = conta.ContaBoletoApi.ClientId,
                        ClientSecret = conta.ContaBoletoApi.ClientSecret,
                        CertificadoDigital = conta.ContaBoletoApi.CertificadoDigital,
                    };
                    ApiInter api = new ApiInter(credenciais);

                    do
                    {
                        try
                        {
                            // Queries the single day held in LastConsultApi.
                            var resposta = await api.BoletoConsultarLiquidadosAsync(conta.LastConsultApi);
                            if (resposta.Ok)
                            {
                                LiquidadosInter.cobrancas.AddRange(resposta.Liquidados.cobrancas);
                            }
                            else
                            {
                                consultaOk = false;
                                MessageBox.Show(resposta.Erro.MensagemCompleta, $"Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }

                            // The date advances whether the day succeeded or not, so one failed
                            // day does not stop the later ones.
                            conta.ContaBoletoApi.UltimaConsulta = conta.LastConsultApi.AddDays(1);
                        }
                        catch (Exception ex)
                        {
                            consultaOk = false;
                            MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            conta.ContaBoletoApi.UltimaConsulta = conta.LastConsultApi.AddDays(1);
                        }

                    } while (conta.LastConsultApi <= DateTime.Today.Date);

                    if (!consultaOk) continue;
                    // Replaces the Inter account's stored rows with the days just collected.
                    BLLBoletosApi.ExcluirRegistros(conta.idConta);

                    foreach (Cobrancas item in LiquidadosInter.cobrancas)
                    {
                        // DataLiquidacao and DataPagamento both come from DataSituacao, cut to the
                        // day.
                        BoletosApiLiquidados dados =
                            new BoletosApiLiquidados
                            {
                                IdConta = conta.idConta,
                                NossoNumero = item.boleto.nossoNumero,
                                SeuNumero = item.cobranca.seuNumero,
                                Valor = item.cobranca.valorNominal,
                                Juros = item.cobranca.Juros,
                                Multa = 0,
                                Abatimento = 0,
                                Desconto = 0,
                                ValorPago = item.cobranca.valorTotalRecebido,
                                DataVencimento = item.cobranca.DataVencimento.Value.Date,
                                DataLiquidacao = item.cobranca.DataSituacao.Value.Date,
                                DataPagamento = item.cobranca.DataSituacao.Value.Date,
                            };

                        // One insert per charge returned.
                        BLLBoletosApi.IncluirLiquidacao(dados);
                    }

                    objContaApi.RegistrarConsulta(conta.idConta);
                    encontrouLiquidados |= LiquidadosInter.cobrancas.Any();
                }
            }

            // Also shown when every account failed, because failed accounts never set the flag.
            if (!encontrouLiquidados)
            {
                MessageBox.Show("Nenhum boleto liquidado foi encontrado.", "Consultando contas...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            btPesquisar.Enabled = true;
            // Reloads from storage. Accounts that failed still show the rows they had before this
            // search.
            CarregarGrid();
        }

        /// <summary>
        /// Runs for each cell as it is painted, so every cell of a row gets the same colours from
        /// its bound slip.
        /// </summary>
        private void dgvBoletosLiquidados_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Casting DataBoundItem works because the grid is bound to a list of
            // DadosBoletosLiquidados.
            DadosBoletosLiquidados obj = (DadosBoletosLiquidados)dgvBoletosLiquidados.Rows[e.RowIndex].DataBoundItem;

            // Red means no linked titles, blue means titles are linked but not all settled, and
            // green means all are settled. A divergent value adds a pink background on top of any
            // of these.
            if (!obj.PossuiTitulos) e.CellStyle.ForeColor = Color.Red;
            else if (!obj.TodosTitulosBaixados) e.CellStyle.ForeColor = Color.Blue;
            else e.CellStyle.ForeColor = Color.Green;

            if (obj.ValorDivergente) e.CellStyle.BackColor = Color.FromArgb(255, 225, 225);
        }
        /// <summary>
        /// Refreshes the title list on every selection change. ListarTitulos decides whether
        /// anything is shown.
        /// </summary>
        private void dgvBoletosLiquidados_SelectionChanged(object sender, EventArgs e) => ListarTitulos();

        /// <summary>
        /// A second click hides the date panel again. With no pending slips the panel is not
        /// touched.
        /// </summary>
        private void IniciarBaixa()
        {
            if (!(TitulosParaBaixar?.Any() ?? false))
            {
                MessageBox.Show("Não há títulos a serem baixados!", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else gpBaixaTitulos.Visible = !gpBaixaTitulos.Visible;
        }
        /// <summary>
        /// Only hides the panel. The chosen radio button and typed date are kept for the next time.
        /// </summary>
        private void btDataCancelar_Click(object sender, EventArgs e) => gpBaixaTitulos.Visible = false;

        private void btDataOk_Click(object sender, EventArgs e)
        {
            // The typed date is checked only when Informar a data is chosen. The other choices
            // take their dates from the slip or the server.
            if (rbDataOutra.Checked && !Auxiliar.Verificar.isDate(txtDataBaixa.Text))
            {
                MessageBox.Show("É necessário informar uma data válida.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Read for every choice, but only used when tipoBaixa is DataOutra.
            DataBaixa = txtDataBaixa.Valor;

            // The checked radio button decides which date each settlement gets in Baixar.
            if (rbDataHoje.Checked) tipoBaixa = Modelos.Enums.TipoDataBaixaBoletos.Hoje;
            else if (rbDataPagamento.Checked) tipoBaixa = Modelos.Enums.TipoDataBaixaBoletos.Pagamento;
            else if (rbDataLiquidacao.Checked) tipoBaixa = Modelos.Enums.TipoDataBaixaBoletos.Liquidacao;
            else if (rbDataOutra.Checked) tipoBaixa = Modelos.Enums.TipoDataBaixaBoletos.Outra;

            // One slip whose bank value differs from the sum of its titles blocks the whole batch;
            // nothing is settled until every slip matches.
            if (TitulosParaBaixar?.Any(x => x.Valor != x.ValorTitulo) ?? false)
            {
                MessageBox.Show("Há divergência entre o valor de um ou mais boletos a serem baixados e o valor registrado no sistema.", "Valor divergente...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else Baixar(TitulosParaBaixar);
        }

        /// <summary>
        /// Wired to rbDataOutra only. It still fires when another radio button takes the check,
        /// because rbDataOutra loses it.
        /// </summary>
        private void DataBaixa_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDataOutra.Checked)
            {
                txtDataBaixa.Enabled = true;
                txtDataBaixa.Focus();
            }
            else txtDataBaixa.Enabled = false;
        }
        
        /// <summary>
        /// Prints the whole loaded list, whatever row is selected.
        /// </summary>
        private void Imprimir()
        {
            if (!ListaBoletosLiquidados.Any()) 
            {
                MessageBox.Show("Não há dados para impressão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else BLLBoletosApi.Imprimir(ListaBoletosLiquidados);
        }

        /// <summary>
        /// Settles the titles of every slip in lista, with one BaixarTitulo call per slip.
        /// </summary>
        private void Baixar(List<DadosBoletosLiquidados> lista)
        {
            // A null or empty list returns silently. The callers show their own messages first.
            if (!(lista?.Any() ?? false)) return;
            try
            {
                gpBaixaTitulos.Visible = false;
                Cursor = Cursors.WaitCursor;

                // Counts slips, not titles. When called from btDataOk the list is already limited
                // to slips not fully settled, so this equals lista.Count.
                int contagemTitulos = lista?.Count(x => !x.TodosTitulosBaixados) ?? 0;
                string plural = contagemTitulos > 1 ? "s" : "";

                lblProgressoTitulo.Text = $"Baixando boleto{plural}.";
                // Returning inside the try still runs the finally, so the cursor and progress
                // panel are reset.
                if (!(contagemTitulos > 0))
                {
                    MessageBox.Show("Nenhum título encontrado pendente de baixa.", "Baixando...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                lblProgressoTitulo.Text = $"Baixando {contagemTitulos} boleto{plural}.";

                // The panel is made visible here, but nothing in the loop below updates its texts.
                gpProgresso.Visible = true;

                // Must run before the loop below, because each title's Total reads the Juros and
                // Multa shares written here.
                DistribuirEncargosProporcionalmente(lista);

                // Slips are handled in list order. Each one's titles are built and sent before the
                // next slip starts.
                foreach (var boleto in lista)
                {
                    // A slip without titles is skipped and makes no call.
                    if (boleto.Titulos?.Any() ?? false)
                    {
                        // Read once per slip, so all titles of one slip share the same timestamp.
                        // It is only used when the date type is DataHoje.
                        DateTime dataHora = BLLGeral.DataHoraServidor;

                        // A new list for each slip, so a call carries only that slip's titles.
                        List<BaixaTitulo> baixas = new List<BaixaTitulo>();
                        foreach (var titulo in boleto.Titulos)
                        {
                            // Example: Valor 300.00, Juros 0.75, Multa 0.50 and Deducao 10.00 give
                            // a Total of 291.25, which is also sent as Dinheiro.
                            titulo.Total = titulo.Valor + titulo.Juros + titulo.Multa - titulo.Deducao;
                            // The title's discount is forced to zero, matching the zero sent in
                            // the settlement below.
                            titulo.Desconto = 0;

                            // Each settlement carries the title's own Valor and its share of the
                            // charges. The amount paid in cash is the title Total computed above.
                            BaixaTitulo baixa = new BaixaTitulo
                            {
                                idConta = boleto.idConta,
                                idTitulo = titulo.idTitulo,
                                Juros = titulo.Juros,
                                Multa = titulo.Multa,
                                Valor = titulo.Valor,
                                Dinheiro = titulo.Total,
                                Deducao = titulo.Deducao,
                                Desconto = 0,
                            };

                            // Pagamento and Liquidacao take the dates of the slip that holds the
                            // title, so titles of different slips can get different dates in one
                            // batch.
                            switch (tipoBaixa)
                            {
                                case Modelos.Enums.TipoDataBaixaBoletos.Hoje: baixa.DataBaixa = dataHora; break;
                                case Modelos.Enums.TipoDataBaixaBoletos.Pagamento: baixa.DataBaixa = boleto.DataPagamento; break;
                                case Modelos.Enums.TipoDataBaixaBoletos.Liquidacao: baixa.DataBaixa = boleto.DataLiquidacao; break;
                                case Modelos.Enums.TipoDataBaixaBoletos.Outra: baixa.DataBaixa = DataBaixa; break;
                                default: break;
                            }

                            baixas.Add(baixa);
                        }

                        // Makes one call per slip, carrying all its titles. If a call throws,
                        // slips handled before it have already been sent, and the grid reload
                        // below is skipped on that path.
                        objTitulo.BaixarTitulo(baixas);
                    }
                }

                // Reloads in the background. The success message below can appear before the grid
                // shows the new state.
                CarregarGrid();
                

                MessageBox.Show($"{contagemTitulos} título{plural} baixado{plural} com sucesso!", "Baixando títulos...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                // Shows the error. The titles of slips handled before the failure stay settled.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor = Cursors.Default;
                gpProgresso.Visible = false;
            }
        }

        private void DesfazerBaixa()
        {
            try
            {
                // The permission check runs before anything else. Refusal returns silently, and
                // the finally still runs.
                if (!Permissao.Permitir("DES_REC_CON")) return;

                gpBaixaTitulos.Visible = false;
                Cursor = Cursors.WaitCursor;

                // Takes every settled title of every slip in the grid, not just the selected row,
                // so all settlements on screen are undone.
                var listaBaixados = TodosTitulos?.Where(x => x.DataBaixa != null).ToList();

                // Only an alias. Both names refer to the same filtered list.
                var listaTitulos = listaBaixados;
                // Counts titles, not slips, so the progress and final message count individual
                // settlements.
                int contagemTitulos = listaTitulos != null ? listaTitulos.Count() : 0;
                var plural = contagemTitulos > 1 ? "s" : "";

                if (!(contagemTitulos > 0))
                {
                    MessageBox.Show("Nenhum título baixado foi encontrado.", "Desfazendo baixa...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                lblProgressoTitulo.Text = $"Desfazendo baixa de {contagemTitulos} boleto{plural}.";
                gpProgresso.Visible = true;

                // Both counters move together on each reversal. tituloAtualizado decides whether
                // the success message appears.
                int tituloAtualizado = 0;
                int linha = 0;
                if (listaTitulos?.Any() ?? false)
                {
                    foreach (var titulo in listaTitulos)
                    {
                        if (titulo.DataBaixa != null)
                        {
                            // One call per title. If a call throws, titles already reversed stay
                            // reversed and the catch reports the error.
                            objTitulo.DesfazerBaixa(titulo.idTitulo);
                            tituloAtualizado++;
                            linha++;
                            // Example: the third of eight titles shows "Linha 3 de 8".
                            lblInfoProgresso.Text = $"Linha {linha} de {contagemTitulos}.";
                            // The progress bar runs in marquee style, so the percentage goes in
                            // the group caption. Example: 3 of 8 gives 0.375, shown as 37.50% in
                            // the culture's format.
                            gpProgresso.Text = $"{(decimal)linha / contagemTitulos:P2} concluído.";

                            // This loop runs on the UI thread, so DoEvents is what lets the labels
                            // repaint between calls. It also lets queued clicks run in the middle
                            // of the loop.
                            Application.DoEvents();
                        }
                    }

                }

                // Reloads in the background, so the colours and totals change after this method
                // returns.
                CarregarGrid();
                
                if (tituloAtualizado > 0) MessageBox.Show($"{contagemTitulos} baixa{plural} desfeita{plural} com sucesso!", "Desfazendo baixa...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                Cursor = Cursors.Default;
                gpProgresso.Visible = false;
            }
        }

        private void AdicionarTitulo()
        {
            // With full-row selection this counts selected slips. Linking needs exactly one.
            if (dgvBoletosLiquidados.SelectedRows.Count != 1)
            {
                MessageBox.Show("Selecione um único boleto para adicionar títulos referente a ele.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The permission check comes after the selection check, so the selection message is
            // shown even to users without the permission.
            if (!Permissao.Permitir("ALT_CON_REC")) return;
            frmTitulosLocalizar myChild = new frmTitulosLocalizar("R");
            // Modal, so the code below runs only after the search dialog closes.
            myChild.ShowDialog();

            // Nothing is linked when the dialog closes without leaving a title.
            if (myChild.Titulo != null)
            {
                // Reads the slip from the first selected row, which is the only one after the
                // check above.
                var row = dgvBoletosLiquidados.SelectedRows[0];

                // Linking a title means writing the slip's NossoNumero, SeuNumero and account id
                // onto it. RemoverTitulo undoes the link by writing empty strings and 0.
                objTitulo.AlterarNossoNumeroSeuNumero(myChild.Titulo.idTitulo, (string)row.Cells[colNossoNumero.Name].Value, (string)row.Cells[colSeuNumero.Name].Value, (long)row.Cells[colBoletoIdConta.Name].Value);

                // The new link appears only after the background reload has finished.
                CarregarGrid();
            }
        }
        private void EditarTitulo()
        {
            // listaTitulos allows a single selection, so this catches the case where nothing is
            // selected.
            if (listaTitulos.SelectedItems.Count != 1)
            {
                MessageBox.Show("Selecione um único título para alteração.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (!Permissao.Permitir("ALT_CON_REC")) return;
            // The title id comes from the Tag written by ListarTitulos.
            frmTitulosAlterar myChild = new frmTitulosAlterar(Convert.ToInt64(listaTitulos.SelectedItems[0].Tag));
            myChild.ShowDialog();

            // Reloads even when the dialog was cancelled.
            CarregarGrid();
        }
        private void RemoverTitulo()
        {
            if (listaTitulos.SelectedItems.Count != 1)
            {
                MessageBox.Show("Selecione um único título para remover da lista.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (!Permissao.Permitir("ALT_CON_REC")) return;
            // Clears the link on the title itself. The slip stays stored and turns red after the
            // reload if it has no titles left.
            objTitulo.AlterarNossoNumeroSeuNumero(Convert.ToInt64(listaTitulos.SelectedItems[0].Tag), string.Empty, string.Empty, 0);

            CarregarGrid();
        }

        private void btAdicionarTitulo_Click(object sender, EventArgs e) => AdicionarTitulo();
        private void btEditarTitulo_Click(object sender, EventArgs e) => EditarTitulo();
        private void btRemoverTitulo_Click(object sender, EventArgs e) => RemoverTitulo();

        /// <summary>
        /// Toggles the title panel and its splitter. The button's icon and text flip with it.
        /// </summary>
        private void ExibirTitulos()
        {
            if (gpListaTitulos.Visible)
            {
                // The list is emptied on hiding, so stale titles are never shown when the panel
                // reopens.
                listaTitulos.Items.Clear();
                splitterBoletos.Visible = false;
                gpListaTitulos.Visible = false;
                btExibirTitulos.Image = Properties.Resources.lupa;
                btExibirTitulos.Text = "Exibir títulos";
            }
            else
            {
                btExibirTitulos.Image = Properties.Resources.x;
                btExibirTitulos.Text = "Ocultar títulos";
                splitterBoletos.Visible = true;
                gpListaTitulos.Visible = true;
                // Lets the panel and splitter lay out before the list is filled.
                Application.DoEvents();
                // Fills the list for the row selected when the panel opens. Later selection
                // changes refill it.
                ListarTitulos();
            }
        }

        private void ListarTitulos()
        {
            listaTitulos.Items.Clear();
            // Called on every selection change. It returns early while the panel is hidden and
            // whenever zero or several rows are selected.
            if (!gpListaTitulos.Visible || dgvBoletosLiquidados.Rows.Count == 0) return;

            // With full-row selection this counts selected slips.
            var linha = dgvBoletosLiquidados.SelectedRows.Count;

            if (linha != 1) return;

            // The bound slip object, which holds its Titulos list.
            var dados = (DadosBoletosLiquidados)dgvBoletosLiquidados.SelectedRows[0].DataBoundItem;

            // A slip with no titles leaves the list empty.
            if (!(dados.Titulos?.Any() ?? false)) return;

            foreach (var titulo in dados.Titulos)
            {
                // Tag holds idTitulo; EditarTitulo and RemoverTitulo read it back with
                // Convert.ToInt64.
                ListViewItem lista = new ListViewItem
                {
                    Text = titulo.idTitulo.ToString(),
                    Tag = titulo.idTitulo,
                };
                // Sub-items must follow the column order set in InitializeComponent: document,
                // issue, due, value, interest, fine, deduction, total paid, settlement date,
                // CPF/CNPJ, name, description.
                lista.SubItems.Add(titulo.Documento);
                lista.SubItems.Add(titulo.Emissao.ToShortDateString());
                lista.SubItems.Add(titulo.Vencimento.ToShortDateString());
                lista.SubItems.Add(titulo.Valor.ToString("N2"));
                // Shows the title's stored Juros. Those are shares written by a previous
                // settlement, not this slip's charges.
                lista.SubItems.Add(titulo.Juros.ToString("N2"));
                lista.SubItems.Add(titulo.Multa.ToString("N2"));
                lista.SubItems.Add(titulo.Deducao.ToString("N2"));
                lista.SubItems.Add(titulo.TotalPago.ToString("N2"));
                // Blank while the title is not settled. DesfazerBaixa looks for the same non-null
                // DataBaixa.
                lista.SubItems.Add(titulo.DataBaixa.HasValue ? titulo.DataBaixa.Value.ToShortDateString() : string.Empty);
                // Reads Pessoa without a null check, so each linked title is expected to carry its
                // person.
                lista.SubItems.Add(titulo.Pessoa.CPFCNPJ);
                lista.SubItems.Add(titulo.Pessoa.Nome);
                lista.SubItems.Add(titulo.DescFull);
                listaTitulos.Items.Add(lista);
            }
        }

        private void btImprimir_Click(object sender, EventArgs e) => Imprimir();
        private void btBaixar_Click(object sender, EventArgs e) => IniciarBaixa();
        private void btDesfazerBaixa_Click(object sender, EventArgs e) => DesfazerBaixa();
        private void btExibirTitulos_Click(object sender, EventArgs e) => ExibirTitulos();
        private void btSair_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// Enabled true restores the default texts and hides the panel. Enabled false shows the
        /// search texts.
        /// </summary>
        private void btPesquisar_EnabledChanged(object sender, EventArgs e)
        {
            if (btPesquisar.Enabled)
            {
                gpProgresso.Visible = false;
                gpProgresso.Text = "...";
                // Restores the caption Baixar starts from.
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

            // Forces a repaint before the search handler reaches its first await, so the panel is
            // visible while the banks are queried.
            Application.DoEvents();
        }

        /// <summary>
        /// Runs once, when the form is first displayed.
        /// </summary>
        private void frmBoletosBaixar_Shown(object sender, EventArgs e)
        {
            // Both overlays are direct children of the form, outside pnFundo, so they float above
            // the grids. gpProgresso is added first, which keeps it on top. They are centred only
            // once, when the form is first shown.
            gpBaixaTitulos.Location = new Point((this.Width - gpBaixaTitulos.Width) / 2, (this.Height - gpBaixaTitulos.Height) / 2);
            gpProgresso.Location = new Point((this.Width - gpProgresso.Width) / 2, (this.Height - gpProgresso.Height) / 2);
        }

        private void gpContas_Click(object sender, EventArgs e)
        {
            gpContas.Height += 1;
            this.Text = gpContas.Size.Height.ToString();
        }

        /// <summary>
        /// Disposes the designer container and then lets the base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, sets the column bindings and wires every event. Controls.Add order
        /// sets the docking. In tabDadosTitulos the last one added, gpContas, docks first at the
        /// top and panel1 goes below it. pnValores takes the bottom, with gpListaTitulos and the
        /// splitter above it, and gpTitulos fills the rest. On the form, pnCabecalho docks at the
        /// top and pnFundo fills below it. The DataPropertyName values must match
        /// DadosBoletosLiquidados property names for the bound columns to show data.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle estiloAlternadoBoletos = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCabecalhoBoletos = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloPadraoBoletos = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloLinhasBoletos = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloValor = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloValorTitulo = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloJuros = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloMulta = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloAbatimento = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloDesconto = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloValorPago = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloVencimento = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloPagamento = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloLancamento = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloAlternadoContas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCabecalhoContas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloPadraoContas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloCabecalhoLinhasContas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloLinhasContas = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloDataInicial = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmBoletosBaixar));
            pnFundo = new PanelControl();
            tabTitulos = new DevExpress.XtraTab.XtraTabControl();
            tabDadosTitulos = new DevExpress.XtraTab.XtraTabPage();
            gpTitulos = new GroupControl();
            dgvBoletosLiquidados = new zFerramentas.zGrade();
            colBanco = new DataGridViewTextBoxColumn();
            colAgenciaConta = new DataGridViewTextBoxColumn();
            colBoletoIdConta = new DataGridViewTextBoxColumn();
            colDescricao = new DataGridViewTextBoxColumn();
            colNossoNumero = new DataGridViewTextBoxColumn();
            colSeuNumero = new DataGridViewTextBoxColumn();
            colCPFCNPJ = new DataGridViewTextBoxColumn();
            colNome = new DataGridViewTextBoxColumn();
            colValor = new DataGridViewTextBoxColumn();
            colValorTitulo = new DataGridViewTextBoxColumn();
            colJuros = new DataGridViewTextBoxColumn();
            colMulta = new DataGridViewTextBoxColumn();
            colAbatimentoConcedido = new DataGridViewTextBoxColumn();
            colDescontoConcedido = new DataGridViewTextBoxColumn();
            colValorPago = new DataGridViewTextBoxColumn();
            colVencimento = new DataGridViewTextBoxColumn();
            colPagamento = new DataGridViewTextBoxColumn();
            colDataLancamento = new DataGridViewTextBoxColumn();
            colTodosTitulosBaixados = new DataGridViewCheckBoxColumn();
            colPossuiTitulos = new DataGridViewCheckBoxColumn();
            colValorDivergente = new DataGridViewCheckBoxColumn();
            toolStripBoletos = new ToolStrip();
            btImprimir = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            btBaixar = new ToolStripButton();
            btDesfazerBaixa = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btExibirTitulos = new ToolStripButton();
            panel1 = new Panel();
            btPesquisar = new SimpleButton();
            splitterBoletos = new SplitterControl();
            gpListaTitulos = new GroupControl();
            listaTitulos = new ListView();
            lviCodigo = new ColumnHeader();
            lviDocumento = new ColumnHeader();
            lviEmissao = new ColumnHeader();
            lviVencimento = new ColumnHeader();
            lviValor = new ColumnHeader();
            lviJuros = new ColumnHeader();
            lviMulta = new ColumnHeader();
            lviDeducao = new ColumnHeader();
            lviTotalPago = new ColumnHeader();
            lviDataBaixa = new ColumnHeader();
            lviCPFCNPJ = new ColumnHeader();
            lviNome = new ColumnHeader();
            lviGFinanceiro = new ColumnHeader();
            toolStrip1 = new ToolStrip();
            btAdicionarTitulo = new ToolStripButton();
            btEditarTitulo = new ToolStripButton();
            btRemoverTitulo = new ToolStripButton();
            pnValores = new Panel();
            label1 = new Label();
            lblQuantidade = new Label();
            labelControl5 = new LabelControl();
            label6 = new Label();
            lblValor = new Label();
            labelControl3 = new LabelControl();
            label4 = new Label();
            lblJuros = new Label();
            labelControl2 = new LabelControl();
            label2 = new Label();
            lblMulta = new Label();
            labelControl1 = new LabelControl();
            label9 = new Label();
            lblAbatimentos = new Label();
            labelControl4 = new LabelControl();
            label12 = new Label();
            lblDescontos = new Label();
            labelControl6 = new LabelControl();
            label5 = new Label();
            lblTotal = new Label();
            gpContas = new GroupControl();
            dgvContas = new DataGridView();
            colSelect = new DataGridViewCheckBoxColumn();
            colIdConta = new DataGridViewTextBoxColumn();
            colDescricaoConta = new DataGridViewTextBoxColumn();
            colDataInicial = new DataGridViewTextBoxColumn();
            pnCabecalho = new Panel();
            lblTitulo = new Label();
            gpBaixaTitulos = new GroupControl();
            panel8 = new Panel();
            txtDataBaixa = new zFerramentas.zCaixaDatas();
            rbDataOutra = new RadioButton();
            rbDataLiquidacao = new RadioButton();
            rbDataPagamento = new RadioButton();
            rbDataHoje = new RadioButton();
            panel9 = new Panel();
            btDataOk = new SimpleButton();
            btDataCancelar = new SimpleButton();
            label3 = new Label();
            gpProgresso = new GroupControl();
            panel7 = new Panel();
            lblProgressoTitulo = new Label();
            panel6 = new Panel();
            lblInfoProgresso = new Label();
            pbProgresso = new ProgressBar();
            ((ISupportInitialize)pnFundo).BeginInit();
            pnFundo.SuspendLayout();
            ((ISupportInitialize)tabTitulos).BeginInit();
            tabTitulos.SuspendLayout();
            tabDadosTitulos.SuspendLayout();
            ((ISupportInitialize)gpTitulos).BeginInit();
            gpTitulos.SuspendLayout();
            ((ISupportInitialize)dgvBoletosLiquidados).BeginInit();
            toolStripBoletos.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)gpListaTitulos).BeginInit();
            gpListaTitulos.SuspendLayout();
            toolStrip1.SuspendLayout();
            pnValores.SuspendLayout();
            ((ISupportInitialize)gpContas).BeginInit();
            gpContas.SuspendLayout();
            ((ISupportInitialize)dgvContas).BeginInit();
            pnCabecalho.SuspendLayout();
            ((ISupportInitialize)gpBaixaTitulos).BeginInit();
            gpBaixaTitulos.SuspendLayout();
            panel8.SuspendLayout();
            panel9.SuspendLayout();
            ((ISupportInitialize)gpProgresso).BeginInit();
            gpProgresso.SuspendLayout();
            panel7.SuspendLayout();
            panel6.SuspendLayout();
            SuspendLayout();
            // pnFundo
            pnFundo.Controls.Add(tabTitulos);
            pnFundo.Cursor = Cursors.Default;
            pnFundo.Dock = DockStyle.Fill;
            pnFundo.Location = new Point(0, 42);
            pnFundo.Name = "pnFundo";
            pnFundo.Padding = new Padding(3, 3, 0, 0);
            pnFundo.Size = new Size(984, 639);
            pnFundo.TabIndex = 12;
            // tabTitulos
            tabTitulos.Dock = DockStyle.Fill;
            tabTitulos.Location = new Point(5, 5);
            tabTitulos.Name = "tabTitulos";
            tabTitulos.SelectedTabPage = tabDadosTitulos;
            tabTitulos.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            tabTitulos.Size = new Size(977, 632);
            tabTitulos.TabIndex = 603;
            tabTitulos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabDadosTitulos });
            // tabDadosTitulos
            tabDadosTitulos.Controls.Add(gpTitulos);
            tabDadosTitulos.Controls.Add(panel1);
            tabDadosTitulos.Controls.Add(splitterBoletos);
            tabDadosTitulos.Controls.Add(gpListaTitulos);
            tabDadosTitulos.Controls.Add(pnValores);
            tabDadosTitulos.Controls.Add(gpContas);
            tabDadosTitulos.Name = "tabDadosTitulos";
            tabDadosTitulos.Padding = new Padding(5);
            tabDadosTitulos.Size = new Size(971, 626);
            tabDadosTitulos.Text = "Dados principais";
            // gpTitulos
            gpTitulos.Controls.Add(dgvBoletosLiquidados);
            gpTitulos.Controls.Add(toolStripBoletos);
            gpTitulos.Dock = DockStyle.Fill;
            gpTitulos.Location = new Point(5, 151);
            gpTitulos.Name = "gpTitulos";
            gpTitulos.Size = new Size(961, 217);
            gpTitulos.TabIndex = 644;
            gpTitulos.Text = "Relação de boletos liquidados:";
            // dgvBoletosLiquidados
            dgvBoletosLiquidados.AllowUserToAddRows = false;
            dgvBoletosLiquidados.AllowUserToDeleteRows = false;
            estiloAlternadoBoletos.BackColor = Color.FromArgb(235, 236, 239);
            dgvBoletosLiquidados.AlternatingRowsDefaultCellStyle = estiloAlternadoBoletos;
            dgvBoletosLiquidados.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dgvBoletosLiquidados.BackgroundColor = Color.White;
            dgvBoletosLiquidados.BorderStyle = BorderStyle.None;
            estiloCabecalhoBoletos.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalhoBoletos.BackColor = SystemColors.Control;
            estiloCabecalhoBoletos.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCabecalhoBoletos.ForeColor = SystemColors.WindowText;
            estiloCabecalhoBoletos.WrapMode = DataGridViewTriState.True;
            dgvBoletosLiquidados.ColumnHeadersDefaultCellStyle = estiloCabecalhoBoletos;
            dgvBoletosLiquidados.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBoletosLiquidados.Columns.AddRange(new DataGridViewColumn[] {
                colBanco,
                colAgenciaConta,
                colBoletoIdConta,
                colDescricao,
                colNossoNumero,
                colSeuNumero,
                colCPFCNPJ,
                colNome,
                colValor,
                colValorTitulo,
                colJuros,
                colMulta,
                colAbatimentoConcedido,
                colDescontoConcedido,
                colValorPago,
                colVencimento,
                colPagamento,
                colDataLancamento,
                colTodosTitulosBaixados,
                colPossuiTitulos,
                colValorDivergente});
            estiloPadraoBoletos.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloPadraoBoletos.BackColor = Color.White;
            estiloPadraoBoletos.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloPadraoBoletos.ForeColor = Color.FromArgb(32, 31, 53);
            estiloPadraoBoletos.SelectionBackColor = SystemColors.Highlight;
            estiloPadraoBoletos.SelectionForeColor = SystemColors.HighlightText;
            estiloPadraoBoletos.WrapMode = DataGridViewTriState.False;
            dgvBoletosLiquidados.DefaultCellStyle = estiloPadraoBoletos;
            dgvBoletosLiquidados.Dock = DockStyle.Fill;
            dgvBoletosLiquidados.GridColor = Color.Gainsboro;
            dgvBoletosLiquidados.Location = new Point(2, 47);
            dgvBoletosLiquidados.Name = "dgvBoletosLiquidados";
            dgvBoletosLiquidados.ReadOnly = true;
            dgvBoletosLiquidados.RowHeadersVisible = false;
            estiloLinhasBoletos.SelectionBackColor = Color.FromArgb(88, 88, 88);
            estiloLinhasBoletos.SelectionForeColor = Color.White;
            dgvBoletosLiquidados.RowsDefaultCellStyle = estiloLinhasBoletos;
            dgvBoletosLiquidados.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvBoletosLiquidados.Size = new Size(957, 168);
            dgvBoletosLiquidados.TabIndex = 2;
            dgvBoletosLiquidados.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvBoletosLiquidados_CellFormatting);
            dgvBoletosLiquidados.SelectionChanged += new EventHandler(dgvBoletosLiquidados_SelectionChanged);
            // colBanco
            colBanco.DataPropertyName = "Banco";
            colBanco.HeaderText = "Banco";
            colBanco.Name = "colBanco";
            colBanco.ReadOnly = true;
            colBanco.Visible = false;
            colBanco.Width = 42;
            // colAgenciaConta
            colAgenciaConta.DataPropertyName = "AgenciaConta";
            colAgenciaConta.HeaderText = "Agência e Conta";
            colAgenciaConta.Name = "colAgenciaConta";
            colAgenciaConta.ReadOnly = true;
            colAgenciaConta.Visible = false;
            colAgenciaConta.Width = 92;
            // colBoletoIdConta
            colBoletoIdConta.DataPropertyName = "idConta";
            colBoletoIdConta.HeaderText = "IdConta";
            colBoletoIdConta.Name = "colBoletoIdConta";
            colBoletoIdConta.ReadOnly = true;
            colBoletoIdConta.Visible = false;
            colBoletoIdConta.Width = 52;
            // colDescricao
            colDescricao.DataPropertyName = "Descricao";
            colDescricao.HeaderText = "Conta";
            colDescricao.Name = "colDescricao";
            colDescricao.ReadOnly = true;
            colDescricao.Width = 61;
            // colNossoNumero
            colNossoNumero.DataPropertyName = "NossoNumero";
            colNossoNumero.HeaderText = "Nosso número";
            colNossoNumero.Name = "colNossoNumero";
            colNossoNumero.ReadOnly = true;
            colNossoNumero.Width = 92;
            // colSeuNumero
            colSeuNumero.DataPropertyName = "SeuNumero";
            colSeuNumero.HeaderText = "Seu número";
            colSeuNumero.Name = "colSeuNumero";
            colSeuNumero.ReadOnly = true;
            colSeuNumero.Width = 82;
            // colCPFCNPJ
            colCPFCNPJ.DataPropertyName = "CPFCNPJ";
            colCPFCNPJ.HeaderText = "CPF ou CNPJ";
            colCPFCNPJ.Name = "colCPFCNPJ";
            colCPFCNPJ.ReadOnly = true;
            colCPFCNPJ.Width = 87;
            // colNome
            colNome.DataPropertyName = "Nome";
            colNome.HeaderText = "Nome do pagador";
            colNome.Name = "colNome";
            colNome.ReadOnly = true;
            colNome.Width = 107;
            // colValor
            colValor.DataPropertyName = "Valor";
            estiloValor.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloValor.Format = "N2";
            colValor.DefaultCellStyle = estiloValor;
            colValor.HeaderText = "Valor do boleto";
            colValor.Name = "colValor";
            colValor.ReadOnly = true;
            colValor.Width = 96;
            // colValorTitulo
            colValorTitulo.DataPropertyName = "ValorTitulo";
            estiloValorTitulo.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloValorTitulo.Format = "N2";
            colValorTitulo.DefaultCellStyle = estiloValorTitulo;
            colValorTitulo.HeaderText = "Valor dos títulos";
            colValorTitulo.Name = "colValorTitulo";
            colValorTitulo.ReadOnly = true;
            colValorTitulo.Width = 99;
            // colJuros
            colJuros.DataPropertyName = "Juros";
            estiloJuros.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloJuros.Format = "N2";
            colJuros.DefaultCellStyle = estiloJuros;
            colJuros.HeaderText = "Juros";
            colJuros.Name = "colJuros";
            colJuros.ReadOnly = true;
            colJuros.Width = 58;
            // colMulta
            colMulta.DataPropertyName = "Multa";
            estiloMulta.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloMulta.Format = "N2";
            colMulta.DefaultCellStyle = estiloMulta;
            colMulta.HeaderText = "Multa";
            colMulta.Name = "colMulta";
            colMulta.ReadOnly = true;
            colMulta.Width = 58;
            // colAbatimentoConcedido
            colAbatimentoConcedido.DataPropertyName = "Abatimento";
            estiloAbatimento.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloAbatimento.Format = "N2";
            colAbatimentoConcedido.DefaultCellStyle = estiloAbatimento;
            colAbatimentoConcedido.HeaderText = "Abatimento";
            colAbatimentoConcedido.Name = "colAbatimentoConcedido";
            colAbatimentoConcedido.ReadOnly = true;
            colAbatimentoConcedido.Width = 87;
            // colDescontoConcedido
            colDescontoConcedido.DataPropertyName = "Desconto";
            estiloDesconto.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloDesconto.Format = "N2";
            colDescontoConcedido.DefaultCellStyle = estiloDesconto;
            colDescontoConcedido.HeaderText = "Desconto";
            colDescontoConcedido.Name = "colDescontoConcedido";
            colDescontoConcedido.ReadOnly = true;
            colDescontoConcedido.Width = 77;
            // colValorPago
            colValorPago.DataPropertyName = "ValorPago";
            estiloValorPago.Alignment = DataGridViewContentAlignment.MiddleRight;
            estiloValorPago.Format = "N2";
            colValorPago.DefaultCellStyle = estiloValorPago;
            colValorPago.HeaderText = "Total pago";
            colValorPago.Name = "colValorPago";
            colValorPago.ReadOnly = true;
            colValorPago.Width = 77;
            // colVencimento
            colVencimento.DataPropertyName = "DataVencimento";
            estiloVencimento.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloVencimento.Format = "d";
            colVencimento.DefaultCellStyle = estiloVencimento;
            colVencimento.HeaderText = "Data do vencimento";
            colVencimento.Name = "colVencimento";
            colVencimento.ReadOnly = true;
            colVencimento.Width = 117;
            // colPagamento
            colPagamento.DataPropertyName = "DataPagamento";
            estiloPagamento.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloPagamento.Format = "d";
            colPagamento.DefaultCellStyle = estiloPagamento;
            colPagamento.HeaderText = "Data do pagamento";
            colPagamento.Name = "colPagamento";
            colPagamento.ReadOnly = true;
            colPagamento.Width = 116;
            // colDataLancamento
            colDataLancamento.DataPropertyName = "DataLiquidacao";
            estiloLancamento.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloLancamento.Format = "d";
            colDataLancamento.DefaultCellStyle = estiloLancamento;
            colDataLancamento.HeaderText = "Data da liquidação";
            colDataLancamento.Name = "colDataLancamento";
            colDataLancamento.ReadOnly = true;
            colDataLancamento.Width = 110;
            // colTodosTitulosBaixados
            colTodosTitulosBaixados.DataPropertyName = "TodosTitulosBaixados";
            colTodosTitulosBaixados.HeaderText = "Todos os títulos baixados";
            colTodosTitulosBaixados.Name = "colTodosTitulosBaixados";
            colTodosTitulosBaixados.ReadOnly = true;
            colTodosTitulosBaixados.Visible = false;
            colTodosTitulosBaixados.Width = 121;
            // colPossuiTitulos
            colPossuiTitulos.DataPropertyName = "PossuiTitulos";
            colPossuiTitulos.HeaderText = "Possui títulos";
            colPossuiTitulos.Name = "colPossuiTitulos";
            colPossuiTitulos.ReadOnly = true;
            colPossuiTitulos.Visible = false;
            colPossuiTitulos.Width = 68;
            // colValorDivergente
            colValorDivergente.DataPropertyName = "ValorDivergente";
            colValorDivergente.HeaderText = "Há divergência";
            colValorDivergente.Name = "colValorDivergente";
            colValorDivergente.ReadOnly = true;
            colValorDivergente.Resizable = DataGridViewTriState.True;
            colValorDivergente.SortMode = DataGridViewColumnSortMode.Automatic;
            colValorDivergente.Visible = false;
            colValorDivergente.Width = 95;
            // toolStripBoletos
            toolStripBoletos.Items.AddRange(new ToolStripItem[] {
                btImprimir,
                toolStripSeparator1,
                btBaixar,
                btDesfazerBaixa,
                toolStripSeparator2,
                btExibirTitulos});
            toolStripBoletos.Location = new Point(2, 22);
            toolStripBoletos.Name = "toolStripBoletos";
            toolStripBoletos.Size = new Size(957, 25);
            toolStripBoletos.TabIndex = 3;
            toolStripBoletos.Text = "toolStrip1";
            // btImprimir
            btImprimir.Image = Properties.Resources.printer;
            btImprimir.ImageTransparentColor = Color.Magenta;
            btImprimir.Name = "btImprimir";
            btImprimir.Size = new Size(73, 22);
            btImprimir.Text = "Imprimir";
            btImprimir.Click += new EventHandler(btImprimir_Click);
            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 25);
            // btBaixar
            btBaixar.Image = Properties.Resources.Financeiro16;
            btBaixar.ImageTransparentColor = Color.Magenta;
            btBaixar.Name = "btBaixar";
            btBaixar.Size = new Size(58, 22);
            btBaixar.Text = "Baixar";
            btBaixar.Click += new EventHandler(btBaixar_Click);
            // btDesfazerBaixa
            btDesfazerBaixa.Image = Properties.Resources.Financeiro16x;
            btDesfazerBaixa.ImageTransparentColor = Color.Magenta;
            btDesfazerBaixa.Name = "btDesfazerBaixa";
            btDesfazerBaixa.Size = new Size(101, 22);
            btDesfazerBaixa.Text = "Desfazer baixa";
            btDesfazerBaixa.Click += new EventHandler(btDesfazerBaixa_Click);
            // toolStripSeparator2
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 25);
            // btExibirTitulos
            btExibirTitulos.Image = Properties.Resources.lupa;
            btExibirTitulos.ImageTransparentColor = Color.Magenta;
            btExibirTitulos.Name = "btExibirTitulos";
            btExibirTitulos.Size = new Size(91, 22);
            btExibirTitulos.Text = "Exibir títulos";
            btExibirTitulos.Click += new EventHandler(btExibirTitulos_Click);
            // panel1
            panel1.Controls.Add(btPesquisar);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(5, 116);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(330, 6, 330, 6);
            panel1.Size = new Size(961, 35);
            panel1.TabIndex = 653;
            // btPesquisar
            btPesquisar.Dock = DockStyle.Fill;
            btPesquisar.Image = Properties.Resources.internet_browse;
            btPesquisar.Location = new Point(330, 6);
            btPesquisar.Name = "btPesquisar";
            btPesquisar.Size = new Size(301, 23);
            btPesquisar.TabIndex = 653;
            btPesquisar.Text = "Buscar boletos liquidados nas contas selecionadas";
            btPesquisar.EnabledChanged += new EventHandler(btPesquisar_EnabledChanged);
            btPesquisar.Click += new EventHandler(btPesquisar_Click);
            // splitterBoletos
            splitterBoletos.Appearance.BackColor = Color.White;
            splitterBoletos.Appearance.Options.UseBackColor = true;
            splitterBoletos.Cursor = Cursors.HSplit;
            splitterBoletos.Dock = DockStyle.Bottom;
            splitterBoletos.Location = new Point(5, 368);
            splitterBoletos.Name = "splitterBoletos";
            splitterBoletos.Size = new Size(961, 5);
            splitterBoletos.TabIndex = 650;
            splitterBoletos.TabStop = false;
            splitterBoletos.Visible = false;
            // gpListaTitulos
            gpListaTitulos.Controls.Add(listaTitulos);
            gpListaTitulos.Controls.Add(toolStrip1);
            gpListaTitulos.Dock = DockStyle.Bottom;
            gpListaTitulos.Location = new Point(5, 373);
            gpListaTitulos.Name = "gpListaTitulos";
            gpListaTitulos.Size = new Size(961, 217);
            gpListaTitulos.TabIndex = 58;
            gpListaTitulos.Text = "Títulos vinculados ao boleto selecionado:";
            gpListaTitulos.Visible = false;
            // listaTitulos
            listaTitulos.BorderStyle = BorderStyle.None;
            listaTitulos.Columns.AddRange(new ColumnHeader[] {
                lviCodigo,
                lviDocumento,
                lviEmissao,
                lviVencimento,
                lviValor,
                lviJuros,
                lviMulta,
                lviDeducao,
                lviTotalPago,
                lviDataBaixa,
                lviCPFCNPJ,
                lviNome,
                lviGFinanceiro});
            listaTitulos.Dock = DockStyle.Fill;
            listaTitulos.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            listaTitulos.FullRowSelect = true;
            listaTitulos.GridLines = true;
            listaTitulos.HideSelection = false;
            listaTitulos.Location = new Point(2, 47);
            listaTitulos.MultiSelect = false;
            listaTitulos.Name = "listaTitulos";
            listaTitulos.Size = new Size(957, 168);
            listaTitulos.TabIndex = 306;
            listaTitulos.UseCompatibleStateImageBehavior = false;
            listaTitulos.View = View.Details;
            // lviCodigo
            lviCodigo.Text = "Código";
            lviCodigo.Width = 100;
            // lviDocumento
            lviDocumento.Text = "Documento";
            lviDocumento.Width = 100;
            // lviEmissao
            lviEmissao.Text = "Emissão";
            lviEmissao.TextAlign = HorizontalAlignment.Center;
            lviEmissao.Width = 75;
            // lviVencimento
            lviVencimento.Text = "Vencimento";
            lviVencimento.TextAlign = HorizontalAlignment.Center;
            lviVencimento.Width = 75;
            // lviValor
            lviValor.Text = "Valor";
            lviValor.TextAlign = HorizontalAlignment.Right;
            lviValor.Width = 75;
            // lviJuros
            lviJuros.Text = "Juros";
            lviJuros.TextAlign = HorizontalAlignment.Right;
            lviJuros.Width = 75;
            // lviMulta
            lviMulta.Text = "Multa";
            lviMulta.TextAlign = HorizontalAlignment.Right;
            lviMulta.Width = 75;
            // lviDeducao
            lviDeducao.Text = "Dedução";
            lviDeducao.TextAlign = HorizontalAlignment.Right;
            lviDeducao.Width = 75;
            // lviTotalPago
            lviTotalPago.Text = "Total pago";
            lviTotalPago.TextAlign = HorizontalAlignment.Right;
            lviTotalPago.Width = 75;
            // lviDataBaixa
            lviDataBaixa.Text = "Data baixa";
            lviDataBaixa.TextAlign = HorizontalAlignment.Center;
            lviDataBaixa.Width = 75;
            // lviCPFCNPJ
            lviCPFCNPJ.Text = "CPF/CNPJ";
            lviCPFCNPJ.TextAlign = HorizontalAlignment.Center;
            lviCPFCNPJ.Width = 120;
            // lviNome
            lviNome.Text = "Nome";
            lviNome.Width = 400;
            // lviGFinanceiro
            lviGFinanceiro.Text = "Grupo financeiro";
            lviGFinanceiro.Width = 400;
            // toolStrip1
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                btAdicionarTitulo,
                btEditarTitulo,
                btRemoverTitulo});
            toolStrip1.Location = new Point(2, 22);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(957, 25);
            toolStrip1.TabIndex = 4;
            toolStrip1.Text = "toolStrip1";
            // btAdicionarTitulo
            btAdicionarTitulo.Image = Properties.Resources.table_add;
            btAdicionarTitulo.ImageTransparentColor = Color.Magenta;
            btAdicionarTitulo.Name = "btAdicionarTitulo";
            btAdicionarTitulo.Size = new Size(78, 22);
            btAdicionarTitulo.Text = "Adicionar";
            btAdicionarTitulo.Click += new EventHandler(btAdicionarTitulo_Click);
            // btEditarTitulo
            btEditarTitulo.Image = Properties.Resources.table_edit;
            btEditarTitulo.ImageTransparentColor = Color.Magenta;
            btEditarTitulo.Name = "btEditarTitulo";
            btEditarTitulo.Size = new Size(57, 22);
            btEditarTitulo.Text = "Editar";
            btEditarTitulo.Click += new EventHandler(btEditarTitulo_Click);
            // btRemoverTitulo
            btRemoverTitulo.Image = Properties.Resources.table_delete;
            btRemoverTitulo.ImageTransparentColor = Color.Magenta;
            btRemoverTitulo.Name = "btRemoverTitulo";
            btRemoverTitulo.Size = new Size(74, 22);
            btRemoverTitulo.Text = "Remover";
            btRemoverTitulo.Click += new EventHandler(btRemoverTitulo_Click);
            // pnValores
            pnValores.Controls.Add(label1);
            pnValores.Controls.Add(lblQuantidade);
            pnValores.Controls.Add(labelControl5);
            pnValores.Controls.Add(label6);
            pnValores.Controls.Add(lblValor);
            pnValores.Controls.Add(labelControl3);
            pnValores.Controls.Add(label4);
            pnValores.Controls.Add(lblJuros);
            pnValores.Controls.Add(labelControl2);
            pnValores.Controls.Add(label2);
            pnValores.Controls.Add(lblMulta);
            pnValores.Controls.Add(labelControl1);
            pnValores.Controls.Add(label9);
            pnValores.Controls.Add(lblAbatimentos);
            pnValores.Controls.Add(labelControl4);
            pnValores.Controls.Add(label12);
            pnValores.Controls.Add(lblDescontos);
            pnValores.Controls.Add(labelControl6);
            pnValores.Controls.Add(label5);
            pnValores.Controls.Add(lblTotal);
            pnValores.Dock = DockStyle.Bottom;
            pnValores.Location = new Point(5, 590);
            pnValores.Name = "pnValores";
            pnValores.Padding = new Padding(4);
            pnValores.Size = new Size(961, 31);
            pnValores.TabIndex = 646;
            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Dock = DockStyle.Right;
            label1.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = SystemColors.ControlText;
            label1.Location = new Point(238, 4);
            label1.Name = "label1";
            label1.Padding = new Padding(0, 4, 0, 4);
            label1.Size = new Size(130, 23);
            label1.TabIndex = 679;
            label1.Text = "Quantidade de boletos:";
            label1.TextAlign = ContentAlignment.MiddleRight;
            // lblQuantidade
            lblQuantidade.AutoSize = true;
            lblQuantidade.BackColor = Color.Transparent;
            lblQuantidade.Dock = DockStyle.Right;
            lblQuantidade.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblQuantidade.ForeColor = SystemColors.ControlText;
            lblQuantidade.Location = new Point(368, 4);
            lblQuantidade.Name = "lblQuantidade";
            lblQuantidade.Padding = new Padding(0, 4, 0, 4);
            lblQuantidade.Size = new Size(14, 23);
            lblQuantidade.TabIndex = 680;
            lblQuantidade.Text = "0";
            lblQuantidade.TextAlign = ContentAlignment.MiddleRight;
            // labelControl5
            labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl5.Dock = DockStyle.Right;
            labelControl5.LineLocation = LineLocation.Center;
            labelControl5.LineOrientation = LabelLineOrientation.Vertical;
            labelControl5.LineVisible = true;
            labelControl5.Location = new Point(382, 4);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new Size(16, 23);
            labelControl5.TabIndex = 678;
            // label6
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Dock = DockStyle.Right;
            label6.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = SystemColors.ControlText;
            label6.Location = new Point(398, 4);
            label6.Name = "label6";
            label6.Padding = new Padding(0, 4, 0, 4);
            label6.Size = new Size(36, 23);
            label6.TabIndex = 676;
            label6.Text = "Valor:";
            label6.TextAlign = ContentAlignment.MiddleRight;
            // lblValor
            lblValor.AutoSize = true;
            lblValor.BackColor = Color.Transparent;
            lblValor.Dock = DockStyle.Right;
            lblValor.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblValor.ForeColor = SystemColors.ControlText;
            lblValor.Location = new Point(434, 4);
            lblValor.Name = "lblValor";
            lblValor.Padding = new Padding(0, 4, 0, 4);
            lblValor.Size = new Size(31, 23);
            lblValor.TabIndex = 677;
            lblValor.Text = "0,00";
            lblValor.TextAlign = ContentAlignment.MiddleRight;
            // labelControl3
            labelControl3.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl3.Dock = DockStyle.Right;
            labelControl3.LineLocation = LineLocation.Center;
            labelControl3.LineOrientation = LabelLineOrientation.Vertical;
            labelControl3.LineVisible = true;
            labelControl3.Location = new Point(465, 4);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new Size(16, 23);
            labelControl3.TabIndex = 675;
            // label4
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Dock = DockStyle.Right;
            label4.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label4.ForeColor = SystemColors.ControlText;
            label4.Location = new Point(481, 4);
            label4.Name = "label4";
            label4.Padding = new Padding(0, 4, 0, 4);
            label4.Size = new Size(37, 23);
            label4.TabIndex = 673;
            label4.Text = "Juros:";
            label4.TextAlign = ContentAlignment.MiddleRight;
            // lblJuros
            lblJuros.AutoSize = true;
            lblJuros.BackColor = Color.Transparent;
            lblJuros.Dock = DockStyle.Right;
            lblJuros.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblJuros.ForeColor = Color.FromArgb(0, 0, 192);
            lblJuros.Location = new Point(518, 4);
            lblJuros.Name = "lblJuros";
            lblJuros.Padding = new Padding(0, 4, 0, 4);
            lblJuros.Size = new Size(31, 23);
            lblJuros.TabIndex = 674;
            lblJuros.Text = "0,00";
            lblJuros.TextAlign = ContentAlignment.MiddleRight;
            // labelControl2
            labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl2.Dock = DockStyle.Right;
            labelControl2.LineLocation = LineLocation.Center;
            labelControl2.LineOrientation = LabelLineOrientation.Vertical;
            labelControl2.LineVisible = true;
            labelControl2.Location = new Point(549, 4);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(16, 23);
            labelControl2.TabIndex = 672;
            // label2
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Dock = DockStyle.Right;
            label2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = SystemColors.ControlText;
            label2.Location = new Point(565, 4);
            label2.Name = "label2";
            label2.Padding = new Padding(0, 4, 0, 4);
            label2.Size = new Size(41, 23);
            label2.TabIndex = 670;
            label2.Text = "Multa:";
            label2.TextAlign = ContentAlignment.MiddleRight;
            // lblMulta
            lblMulta.AutoSize = true;
            lblMulta.BackColor = Color.Transparent;
            lblMulta.Dock = DockStyle.Right;
            lblMulta.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMulta.ForeColor = Color.FromArgb(0, 0, 192);
            lblMulta.Location = new Point(606, 4);
            lblMulta.Name = "lblMulta";
            lblMulta.Padding = new Padding(0, 4, 0, 4);
            lblMulta.Size = new Size(31, 23);
            lblMulta.TabIndex = 671;
            lblMulta.Text = "0,00";
            lblMulta.TextAlign = ContentAlignment.MiddleRight;
            // labelControl1
            labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl1.Dock = DockStyle.Right;
            labelControl1.LineLocation = LineLocation.Center;
            labelControl1.LineOrientation = LabelLineOrientation.Vertical;
            labelControl1.LineVisible = true;
            labelControl1.Location = new Point(637, 4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(16, 23);
            labelControl1.TabIndex = 669;
            // label9
            label9.AutoSize = true;
            label9.BackColor = Color.Transparent;
            label9.Dock = DockStyle.Right;
            label9.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label9.ForeColor = SystemColors.ControlText;
            label9.Location = new Point(653, 4);
            label9.Name = "label9";
            label9.Padding = new Padding(0, 4, 0, 4);
            label9.Size = new Size(78, 23);
            label9.TabIndex = 667;
            label9.Text = "Abatimentos:";
            label9.TextAlign = ContentAlignment.MiddleRight;
            // lblAbatimentos
            lblAbatimentos.AutoSize = true;
            lblAbatimentos.BackColor = Color.Transparent;
            lblAbatimentos.Dock = DockStyle.Right;
            lblAbatimentos.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblAbatimentos.ForeColor = Color.FromArgb(192, 0, 0);
            lblAbatimentos.Location = new Point(731, 4);
            lblAbatimentos.Name = "lblAbatimentos";
            lblAbatimentos.Padding = new Padding(0, 4, 0, 4);
            lblAbatimentos.Size = new Size(31, 23);
            lblAbatimentos.TabIndex = 668;
            lblAbatimentos.Text = "0,00";
            lblAbatimentos.TextAlign = ContentAlignment.MiddleRight;
            // labelControl4
            labelControl4.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl4.Dock = DockStyle.Right;
            labelControl4.LineLocation = LineLocation.Center;
            labelControl4.LineOrientation = LabelLineOrientation.Vertical;
            labelControl4.LineVisible = true;
            labelControl4.Location = new Point(762, 4);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new Size(16, 23);
            labelControl4.TabIndex = 666;
            // label12
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Dock = DockStyle.Right;
            label12.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.ForeColor = SystemColors.ControlText;
            label12.Location = new Point(778, 4);
            label12.Name = "label12";
            label12.Padding = new Padding(0, 4, 0, 4);
            label12.Size = new Size(65, 23);
            label12.TabIndex = 664;
            label12.Text = "Descontos:";
            label12.TextAlign = ContentAlignment.MiddleRight;
            // lblDescontos
            lblDescontos.AutoSize = true;
            lblDescontos.BackColor = Color.Transparent;
            lblDescontos.Dock = DockStyle.Right;
            lblDescontos.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDescontos.ForeColor = Color.FromArgb(192, 0, 0);
            lblDescontos.Location = new Point(843, 4);
            lblDescontos.Name = "lblDescontos";
            lblDescontos.Padding = new Padding(0, 4, 0, 4);
            lblDescontos.Size = new Size(31, 23);
            lblDescontos.TabIndex = 665;
            lblDescontos.Text = "0,00";
            lblDescontos.TextAlign = ContentAlignment.MiddleRight;
            // labelControl6
            labelControl6.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl6.Dock = DockStyle.Right;
            labelControl6.LineLocation = LineLocation.Center;
            labelControl6.LineOrientation = LabelLineOrientation.Vertical;
            labelControl6.LineVisible = true;
            labelControl6.Location = new Point(874, 4);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new Size(16, 23);
            labelControl6.TabIndex = 681;
            // label5
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Dock = DockStyle.Right;
            label5.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.ForeColor = SystemColors.ControlText;
            label5.Location = new Point(890, 4);
            label5.Name = "label5";
            label5.Padding = new Padding(0, 4, 0, 4);
            label5.Size = new Size(36, 23);
            label5.TabIndex = 682;
            label5.Text = "Total:";
            label5.TextAlign = ContentAlignment.MiddleRight;
            // lblTotal
            lblTotal.AutoSize = true;
            lblTotal.BackColor = Color.Transparent;
            lblTotal.Dock = DockStyle.Right;
            lblTotal.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTotal.ForeColor = SystemColors.ControlText;
            lblTotal.Location = new Point(926, 4);
            lblTotal.Name = "lblTotal";
            lblTotal.Padding = new Padding(0, 4, 0, 4);
            lblTotal.Size = new Size(31, 23);
            lblTotal.TabIndex = 683;
            lblTotal.Text = "0,00";
            lblTotal.TextAlign = ContentAlignment.MiddleRight;
            // gpContas
            gpContas.Controls.Add(dgvContas);
            gpContas.Dock = DockStyle.Top;
            gpContas.Location = new Point(5, 5);
            gpContas.Name = "gpContas";
            gpContas.Size = new Size(961, 111);
            gpContas.TabIndex = 649;
            gpContas.Text = "Selecione as contas bancárias para pesquisa:";
            gpContas.Click += new EventHandler(gpContas_Click);
            // dgvContas
            dgvContas.AllowUserToAddRows = false;
            dgvContas.AllowUserToDeleteRows = false;
            estiloAlternadoContas.BackColor = Color.FromArgb(235, 236, 239);
            dgvContas.AlternatingRowsDefaultCellStyle = estiloAlternadoContas;
            dgvContas.BackgroundColor = Color.White;
            dgvContas.BorderStyle = BorderStyle.None;
            estiloCabecalhoContas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalhoContas.BackColor = SystemColors.Control;
            estiloCabecalhoContas.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCabecalhoContas.ForeColor = SystemColors.WindowText;
            estiloCabecalhoContas.WrapMode = DataGridViewTriState.True;
            dgvContas.ColumnHeadersDefaultCellStyle = estiloCabecalhoContas;
            dgvContas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvContas.Columns.AddRange(new DataGridViewColumn[] {
                colSelect,
                colIdConta,
                colDescricaoConta,
                colDataInicial});
            estiloPadraoContas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloPadraoContas.BackColor = Color.White;
            estiloPadraoContas.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloPadraoContas.ForeColor = Color.FromArgb(32, 31, 53);
            estiloPadraoContas.SelectionBackColor = SystemColors.Highlight;
            estiloPadraoContas.SelectionForeColor = SystemColors.HighlightText;
            estiloPadraoContas.WrapMode = DataGridViewTriState.False;
            dgvContas.DefaultCellStyle = estiloPadraoContas;
            dgvContas.Dock = DockStyle.Fill;
            dgvContas.GridColor = Color.Gainsboro;
            dgvContas.Location = new Point(2, 22);
            dgvContas.Name = "dgvContas";
            estiloCabecalhoLinhasContas.Alignment = DataGridViewContentAlignment.MiddleLeft;
            estiloCabecalhoLinhasContas.BackColor = SystemColors.Control;
            estiloCabecalhoLinhasContas.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            estiloCabecalhoLinhasContas.ForeColor = SystemColors.WindowText;
            estiloCabecalhoLinhasContas.SelectionBackColor = SystemColors.Highlight;
            estiloCabecalhoLinhasContas.SelectionForeColor = SystemColors.HighlightText;
            estiloCabecalhoLinhasContas.WrapMode = DataGridViewTriState.True;
            dgvContas.RowHeadersDefaultCellStyle = estiloCabecalhoLinhasContas;
            dgvContas.RowHeadersVisible = false;
            estiloLinhasContas.SelectionBackColor = Color.FromArgb(88, 88, 88);
            estiloLinhasContas.SelectionForeColor = Color.White;
            dgvContas.RowsDefaultCellStyle = estiloLinhasContas;
            dgvContas.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dgvContas.Size = new Size(957, 87);
            dgvContas.TabIndex = 1;
            dgvContas.CellValidating += new DataGridViewCellValidatingEventHandler(dgvContas_CellValidating);
            dgvContas.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dgvContas_EditingControlShowing);
            // colSelect
            colSelect.HeaderText = "";
            colSelect.MinimumWidth = 20;
            colSelect.Name = "colSelect";
            colSelect.Width = 20;
            // colIdConta
            colIdConta.HeaderText = "IdConta";
            colIdConta.Name = "colIdConta";
            colIdConta.ReadOnly = true;
            colIdConta.Visible = false;
            colIdConta.Width = 52;
            // colDescricaoConta
            colDescricaoConta.HeaderText = "Conta bancária";
            colDescricaoConta.Name = "colDescricaoConta";
            colDescricaoConta.ReadOnly = true;
            colDescricaoConta.Width = 500;
            // colDataInicial
            estiloDataInicial.Alignment = DataGridViewContentAlignment.MiddleCenter;
            estiloDataInicial.Format = "d";
            estiloDataInicial.NullValue = null;
            colDataInicial.DefaultCellStyle = estiloDataInicial;
            colDataInicial.HeaderText = "Data inicial";
            colDataInicial.Name = "colDataInicial";
            colDataInicial.Width = 90;
            // pnCabecalho
            pnCabecalho.Controls.Add(lblTitulo);
            pnCabecalho.Dock = DockStyle.Top;
            pnCabecalho.Location = new Point(0, 0);
            pnCabecalho.Name = "pnCabecalho";
            pnCabecalho.Size = new Size(984, 42);
            pnCabecalho.TabIndex = 13;
            // lblTitulo
            lblTitulo.BackColor = Color.White;
            lblTitulo.Dock = DockStyle.Fill;
            lblTitulo.Font = new Font("Calibri", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblTitulo.Location = new Point(0, 0);
            lblTitulo.Name = "lblTitulo";
            lblTitulo.Size = new Size(984, 42);
            lblTitulo.TabIndex = 1;
            lblTitulo.Text = "Liquidação de Boletos";
            lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            // gpBaixaTitulos
            gpBaixaTitulos.Controls.Add(panel8);
            gpBaixaTitulos.Location = new Point(655, 309);
            gpBaixaTitulos.Name = "gpBaixaTitulos";
            gpBaixaTitulos.Size = new Size(292, 235);
            gpBaixaTitulos.TabIndex = 55;
            gpBaixaTitulos.Text = "Baixando liquidações";
            gpBaixaTitulos.Visible = false;
            // panel8
            panel8.BackColor = Color.White;
            panel8.Controls.Add(txtDataBaixa);
            panel8.Controls.Add(rbDataOutra);
            panel8.Controls.Add(rbDataLiquidacao);
            panel8.Controls.Add(rbDataPagamento);
            panel8.Controls.Add(rbDataHoje);
            panel8.Controls.Add(panel9);
            panel8.Controls.Add(label3);
            panel8.Dock = DockStyle.Fill;
            panel8.Location = new Point(2, 22);
            panel8.Name = "panel8";
            panel8.Padding = new Padding(16);
            panel8.Size = new Size(288, 211);
            panel8.TabIndex = 0;
            // txtDataBaixa
            txtDataBaixa.AceitarEditar = true;
            txtDataBaixa.AceitarVazio = true;
            txtDataBaixa.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            txtDataBaixa.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            txtDataBaixa.BackColorAoSair = Color.Empty;
            txtDataBaixa.EnterToTab = true;
            txtDataBaixa.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtDataBaixa.Location = new Point(145, 134);
            txtDataBaixa.MaxLength = 10;
            txtDataBaixa.Name = "txtDataBaixa";
            txtDataBaixa.Size = new Size(72, 21);
            txtDataBaixa.TabIndex = 4;
            txtDataBaixa.TextAlign = HorizontalAlignment.Center;
            txtDataBaixa.Valor = new DateTime(0);
            txtDataBaixa.ValorNullable = null;
            // rbDataOutra
            rbDataOutra.AutoSize = true;
            rbDataOutra.Location = new Point(40, 135);
            rbDataOutra.Name = "rbDataOutra";
            rbDataOutra.Size = new Size(99, 17);
            rbDataOutra.TabIndex = 3;
            rbDataOutra.Text = "Informar a data:";
            rbDataOutra.UseVisualStyleBackColor = true;
            rbDataOutra.CheckedChanged += new EventHandler(DataBaixa_CheckedChanged);
            // rbDataLiquidacao
            rbDataLiquidacao.AutoSize = true;
            rbDataLiquidacao.Checked = true;
            rbDataLiquidacao.Location = new Point(40, 112);
            rbDataLiquidacao.Name = "rbDataLiquidacao";
            rbDataLiquidacao.Size = new Size(114, 17);
            rbDataLiquidacao.TabIndex = 2;
            rbDataLiquidacao.TabStop = true;
            rbDataLiquidacao.Text = "Data da liquidação";
            rbDataLiquidacao.UseVisualStyleBackColor = true;
            // rbDataPagamento
            rbDataPagamento.AutoSize = true;
            rbDataPagamento.Location = new Point(40, 89);
            rbDataPagamento.Name = "rbDataPagamento";
            rbDataPagamento.Size = new Size(119, 17);
            rbDataPagamento.TabIndex = 1;
            rbDataPagamento.Text = "Data do pagamento";
            rbDataPagamento.UseVisualStyleBackColor = true;
            // rbDataHoje
            rbDataHoje.AutoSize = true;
            rbDataHoje.Location = new Point(40, 66);
            rbDataHoje.Name = "rbDataHoje";
            rbDataHoje.Size = new Size(47, 17);
            rbDataHoje.TabIndex = 0;
            rbDataHoje.Text = "Hoje";
            rbDataHoje.UseVisualStyleBackColor = true;
            // panel9
            panel9.Controls.Add(btDataOk);
            panel9.Controls.Add(btDataCancelar);
            panel9.Dock = DockStyle.Bottom;
            panel9.Location = new Point(16, 172);
            panel9.Name = "panel9";
            panel9.Size = new Size(256, 23);
            panel9.TabIndex = 5;
            // btDataOk
            btDataOk.Dock = DockStyle.Left;
            btDataOk.Location = new Point(0, 0);
            btDataOk.Name = "btDataOk";
            btDataOk.Size = new Size(125, 23);
            btDataOk.TabIndex = 5;
            btDataOk.Text = "&Ok";
            btDataOk.Click += new EventHandler(btDataOk_Click);
            // btDataCancelar
            btDataCancelar.Dock = DockStyle.Right;
            btDataCancelar.Location = new Point(131, 0);
            btDataCancelar.Name = "btDataCancelar";
            btDataCancelar.Size = new Size(125, 23);
            btDataCancelar.TabIndex = 6;
            btDataCancelar.Text = "&Cancelar";
            btDataCancelar.Click += new EventHandler(btDataCancelar_Click);
            // label3
            label3.AutoSize = true;
            label3.Dock = DockStyle.Top;
            label3.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.Location = new Point(16, 16);
            label3.Name = "label3";
            label3.Size = new Size(238, 32);
            label3.TabIndex = 3;
            label3.Text = "Selecione a data que deseja utilizar\r\npara baixa dos títulos:";
            // gpProgresso
            gpProgresso.Controls.Add(panel7);
            gpProgresso.Location = new Point(16, 309);
            gpProgresso.Name = "gpProgresso";
            gpProgresso.Size = new Size(292, 109);
            gpProgresso.TabIndex = 57;
            gpProgresso.Text = "...";
            gpProgresso.Visible = false;
            // panel7
            panel7.BackColor = Color.White;
            panel7.Controls.Add(lblProgressoTitulo);
            panel7.Controls.Add(panel6);
            panel7.Controls.Add(pbProgresso);
            panel7.Dock = DockStyle.Fill;
            panel7.Location = new Point(2, 22);
            panel7.Name = "panel7";
            panel7.Padding = new Padding(16);
            panel7.Size = new Size(288, 85);
            panel7.TabIndex = 4;
            // lblProgressoTitulo
            lblProgressoTitulo.AutoSize = true;
            lblProgressoTitulo.Dock = DockStyle.Top;
            lblProgressoTitulo.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblProgressoTitulo.Location = new Point(16, 16);
            lblProgressoTitulo.Name = "lblProgressoTitulo";
            lblProgressoTitulo.Size = new Size(122, 16);
            lblProgressoTitulo.TabIndex = 3;
            lblProgressoTitulo.Text = "Baixando boletos.";
            // panel6
            panel6.Controls.Add(lblInfoProgresso);
            panel6.Dock = DockStyle.Bottom;
            panel6.Location = new Point(16, 37);
            panel6.Name = "panel6";
            panel6.Size = new Size(256, 20);
            panel6.TabIndex = 2;
            // lblInfoProgresso
            lblInfoProgresso.Dock = DockStyle.Fill;
            lblInfoProgresso.Location = new Point(0, 0);
            lblInfoProgresso.Name = "lblInfoProgresso";
            lblInfoProgresso.Size = new Size(256, 20);
            lblInfoProgresso.TabIndex = 1;
            lblInfoProgresso.Text = "...";
            lblInfoProgresso.TextAlign = ContentAlignment.MiddleLeft;
            // pbProgresso
            pbProgresso.Dock = DockStyle.Bottom;
            pbProgresso.Location = new Point(16, 57);
            pbProgresso.Name = "pbProgresso";
            pbProgresso.Size = new Size(256, 12);
            pbProgresso.Style = ProgressBarStyle.Marquee;
            pbProgresso.TabIndex = 0;
            // frmBoletosBaixar
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(984, 681);
            Controls.Add(gpProgresso);
            Controls.Add(gpBaixaTitulos);
            Controls.Add(pnFundo);
            Controls.Add(pnCabecalho);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmBoletosBaixar";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Liquidação de Boletos";
            HelpButtonClicked += new CancelEventHandler(frmBoletosBaixar_HelpButtonClicked);
            Shown += new EventHandler(frmBoletosBaixar_Shown);
            KeyDown += new KeyEventHandler(frmBoletosBaixar_KeyDown);
            ((ISupportInitialize)pnFundo).EndInit();
            pnFundo.ResumeLayout(false);
            ((ISupportInitialize)tabTitulos).EndInit();
            tabTitulos.ResumeLayout(false);
            tabDadosTitulos.ResumeLayout(false);
            ((ISupportInitialize)gpTitulos).EndInit();
            gpTitulos.ResumeLayout(false);
            gpTitulos.PerformLayout();
            ((ISupportInitialize)dgvBoletosLiquidados).EndInit();
            toolStripBoletos.ResumeLayout(false);
            toolStripBoletos.PerformLayout();
            panel1.ResumeLayout(false);
            ((ISupportInitialize)gpListaTitulos).EndInit();
            gpListaTitulos.ResumeLayout(false);
            gpListaTitulos.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            pnValores.ResumeLayout(false);
            pnValores.PerformLayout();
            ((ISupportInitialize)gpContas).EndInit();
            gpContas.ResumeLayout(false);
            ((ISupportInitialize)dgvContas).EndInit();
            pnCabecalho.ResumeLayout(false);
            ((ISupportInitialize)gpBaixaTitulos).EndInit();
            gpBaixaTitulos.ResumeLayout(false);
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            panel9.ResumeLayout(false);
            ((ISupportInitialize)gpProgresso).EndInit();
            gpProgresso.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel6.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
