/*
 * Turns one grid column's filter choice into two outputs: a FiltrosDetalhes snapshot for saving,
 * and a SQL WHERE fragment for querying. Either constructor binds the control to a column of a
 * DataGridView. TratarColuna then shows one condition panel based on the column's cell type and
 * value type, and the Detalhe and SQL getters branch on whichever panel is visible. The combo
 * handlers show, hide, enable and disable the input boxes as the chosen condition changes. The
 * restore constructor reverses Detalhe, so the combo item order set in InitializeComponent is the
 * index contract shared by saving, restoring and SQL building.
 */
namespace GENOMA.MontaFiltro
{
    using Auxiliar;
    using DevExpress.Utils;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using zFerramentas;

    /// <summary>
    /// Editor for one grid column's filter condition. It shows the text, date, decimal, integer or
    /// yes/no panel that fits the column. Detalhe gives its settings for saving, and SQL gives the
    /// matching WHERE fragment.
    /// </summary>
    public class CampoDetalhe : UserControl
    {
        /// <summary>
        /// Owns the super tip shown over the close button. It is created in the components
        /// container, so Dispose releases it.
        /// </summary>
        private ToolTipController toolTip;
        /// <summary>
        /// Fill-docked background that stacks the title bar and the five condition panels, all
        /// docked to the top.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnFundo;
        private Panel pnBoolean;
        public RadioButton rbFalso;
        /// <summary>
        /// Only this button's Checked state is read by Detalhe and SQL. rbFalso is just its visible
        /// complement.
        /// </summary>
        public RadioButton rbVerdadeiro;
        private Panel pnInteger;
        private Panel panel3;
        /// <summary>
        /// Read through Valor64, so integer bounds are handled as long values in both Detalhe and
        /// SQL.
        /// </summary>
        public zCaixaCodigoNumerico txtIntegerFim;
        private Label lbleInteger;
        public zCaixaCodigoNumerico txtIntegerIni;
        /// <summary>
        /// The four combos are public, but their SelectedIndex values are what Detalhe saves and
        /// what SQL switches on.
        /// </summary>
        public zCaixaCombo cboInteger;
        private Panel pnDecimal;
        private Panel panel2;
        public zCaixaValores txtDecimalFim;
        private Label lbleDecimal;
        public zCaixaValores txtDecimalIni;
        public zCaixaCombo cboDecimal;
        private Panel pnDate;
        private Panel panel1;
        public zCaixaDatas txtDataFim;
        private Label lbleDate;
        public zCaixaDatas txtDataIni;
        public zCaixaCombo cboDate;
        private Panel pnString;
        public zCaixaTexto txtString;
        public zCaixaCombo cboString;
        private Panel pnTopo;
        private Label lblTitulo;
        /// <summary>
        /// Its Visible flag means "this condition joins earlier ones". Detalhe and every SQL branch
        /// read it to decide the E/OU values and the leading " AND " or " OR ".
        /// </summary>
        public Panel pnEOU;
        public RadioButton optOU;
        public RadioButton optE;
        private zBotao btFechar;
        /// <summary>
        /// Container for the tooltip controller. Dispose(bool) releases it when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Set once by either constructor. Index is saved, HeaderText becomes the title, and
        /// DataPropertyName is written verbatim as the SQL column name.
        /// </summary>
        private DataGridViewColumn Coluna { get; set; }

        /// <summary>
        /// Used here only to construct the FiltrosDetalhes returned by Detalhe.
        /// </summary>
        private string ConnectionString { get; set; }

        /// <summary>
        /// Each read builds a new FiltrosDetalhes from the current box contents, so later edits do
        /// not reach an item that was already returned.
        /// </summary>
        public FiltrosDetalhes Detalhe
        {
            get
            {
                // Every value is stored whatever the column type. E and OU are both false when the
                // E/OU panel is hidden, which is what makes the restore constructor hide it again.
                FiltrosDetalhes item = new FiltrosDetalhes(this.ConnectionString) {
                    IndiceColuna = this.Coluna.Index,
                    ValorString = this.txtString.Text.Trim(),
                    ValorDecimalIni = this.txtDecimalIni.Valor,
                    ValorDecimalFim = this.txtDecimalFim.Valor,
                    ValorIntegerIni = this.txtIntegerIni.Valor64,
                    ValorIntegerFim = this.txtIntegerFim.Valor64,
                    ValorBoolean = this.rbVerdadeiro.Checked,
                    E = this.optE.Checked && this.pnEOU.Visible,
                    OU = this.optOU.Checked && this.pnEOU.Visible,
                    ValorDateIni = Verificar.isDate(this.txtDataIni.Text) ? ((DateTime?) this.txtDataIni.Valor) : null,
                    ValorDateFim = Verificar.isDate(this.txtDataFim.Text) ? ((DateTime?) this.txtDataFim.Valor) : null
                };
                // The combo index comes only from the visible panel's combo. Yes/no has no combo
                // and always stores 0.
                if (this.pnString.Visible)
                {
                    item.IndiceCombo = this.cboString.SelectedIndex;
                    return item;
                }
                if (this.pnDate.Visible)
                {
                    item.IndiceCombo = this.cboDate.SelectedIndex;
                    return item;
                }
                if (this.pnDecimal.Visible)
                {
                    item.IndiceCombo = this.cboDecimal.SelectedIndex;
                    return item;
                }
                if (this.pnInteger.Visible)
                {
                    item.IndiceCombo = this.cboInteger.SelectedIndex;
                    return item;
                }
                if (this.pnBoolean.Visible)
                {
                    item.IndiceCombo = 0;
                }
                // Reached for the yes/no panel, or if no panel is visible. In that case
                // IndiceCombo keeps whatever FiltrosDetalhes starts with.
                return item;
            }
        }

        /// <summary>
        /// The result starts with " AND " or " OR " when the E/OU panel is shown, so the caller can
        /// append it to earlier conditions. Otherwise it is a bare condition. It is an empty string
        /// when the chosen condition lacks its input.
        /// </summary>
        public string SQL
        {
            // Each read rebuilds the fragment from the controls. filtro accumulates the output and
            // operador holds the comparison that each branch chooses.
            get
            {
                string filtro = string.Empty;
                string operador = string.Empty;
                // The branches are tested in the same order TratarColuna uses, and only the one
                // visible panel produces output.
                if (this.pnString.Visible)
                {
                    // Indices 11 and 12 (blank / not blank) need no text. Every other text
                    // condition with empty text yields no filter.
                    if ((this.cboString.SelectedIndex < 11) && string.IsNullOrEmpty(this.txtString.Text.Trim()))
                    {
                        return string.Empty;
                    }
                    // Doubling single quotes keeps the typed text inside the SQL string literal.
                    string valor = this.txtString.Text.Trim().Replace("'", "''");
                    // Indices follow the cboString item list in InitializeComponent, so reordering
                    // those items changes the SQL each index produces.
                    switch (this.cboString.SelectedIndex)
                    {
                        // "Contains": the text is wrapped in wildcards on both sides.
                        case 0:
                            valor = "%" + valor + "%";
                            operador = "like";
                            break;

                        case 1:
                            valor = "%" + valor + "%";
                            operador = "not like";
                            break;

                        // Each word becomes its own LIKE, joined by OR inside parentheses. For
                        // example, "AB  CD" gives "(Col like '%AB%' OR Col like '%CD%')". The
                        // empty word left by the double space is skipped.
                        case 2:
                        {
                            // Splits the trimmed raw text rather than the escaped valor, so each
                            // word escapes its own quotes when appended below.
                            string[] palavras = this.txtString.Text.Trim().Split(new char[] { ' ' });
                            valor = "(";
                            operador = string.Empty;
                            foreach (string palavra in palavras)
                            {
                                if (!string.IsNullOrEmpty(palavra))
                                {
                                    // valor equals "(" only until the first word is appended,
                                    // which decides whether an " OR " goes in front. Text that
                                    // passed the earlier empty check always holds at least one
                                    // word, so the parentheses are never empty.
                                    if (valor != "(")
                                    {
                                        valor = valor + " OR " + this.Coluna.DataPropertyName + " like '%" + palavra.Replace("'", "''") + "%'";
                                    }
                                    else
                                    {
                                        valor = valor + this.Coluna.DataPropertyName + " like '%" + palavra.Replace("'", "''") + "%'";
                                    }
                                }
                            }
                            // This case adds its own AND/OR prefix and closing parenthesis, so the
                            // shared assembly below leaves it out.
                            if (this.pnEOU.Visible)
                            {
                                filtro = this.optE.Checked ? " AND " : " OR ";
                            }
                            // The closing parenthesis ends the OR group that began with "(" in
                            // valor.
                            filtro = filtro + valor + ")";
                            break;
                        }
                        case 3:
                            // Spaces become wildcards, so "AB CD" gives '%AB%CD%'. That pattern
                            // only matches when the words appear in this order.
                            valor = "%" + valor.Replace(" ", "%") + "%";
                            operador = "like";
                            break;

                        // Negated form of case 3: with "AB CD" it excludes rows where AB is
                        // followed somewhere by CD.
                        case 4:
                            valor = "%" + valor.Replace(" ", "%") + "%";
                            operador = "not like";
                            break;

                        // Exact match against the quote-escaped text. txtString forces upper case,
                        // so the typed value is always upper case.
                        case 5:
                            operador = "=";
                            break;

                        case 6:
                            operador = "!=";
                            break;

                        // "Starts with" puts the wildcard only at the end. "Ends with" (cases 9
                        // and 10) puts it only at the front.
                        case 7:
                            valor = valor + "%";
                            operador = "like";
                            break;

                        case 8:
                            valor = valor + "%";
                            operador = "not like";
                            break;

                        case 9:
                            valor = "%" + valor;
                            operador = "like";
                            break;

                        case 10:
                            valor = "%" + valor;
                            operador = "not like";
                            break;

                        // Blank tests keep valor empty on purpose, which sends them to the
                        // COALESCE form below.
                        case 11:
                            valor = string.Empty;
                            operador = "=";
                            break;

                        case 12:
                            valor = string.Empty;
                            operador = "!=";
                            break;
                    }
                    // Case 2 has already built its full fragment.
                    if (this.cboString.SelectedIndex != 2)
                    {
                        if (this.pnEOU.Visible)
                        {
                            filtro = this.optE.Checked ? " AND " : " OR ";
                        }
                        if (!string.IsNullOrEmpty(valor))
                        {
                            // For example, case 7 with "JO'AO" under a visible E gives " AND Col
                            // like 'JO''AO%'".
                            filtro = filtro + this.Coluna.DataPropertyName + " " + operador + " '" + valor + "'";
                        }
                        else
                        {
                            // Cases 11 and 12 leave the value empty. COALESCE makes a NULL count
                            // as blank, so "is blank" also matches NULL.
                            filtro = filtro + "COALESCE(" + this.Coluna.DataPropertyName + ", '') " + operador + " ''";
                        }
                    }
                }
                else if (this.pnDate.Visible)
                {
                    // Ranges (0 and 1) need two valid dates. Single comparisons (2 to 7) need the
                    // start date. Blank and not blank (8 and 9) need none. If the needed dates are
                    // not valid, the result is an empty string.
                    if (((this.cboDate.SelectedIndex < 2) && Verificar.isDate(this.txtDataIni.Text) && Verificar.isDate(this.txtDataFim.Text))
                        || ((this.cboDate.SelectedIndex > 1) && (this.cboDate.SelectedIndex < 8) && Verificar.isDate(this.txtDataIni.Text))
                        || (this.cboDate.SelectedIndex > 7))
                    {
                        // Swaps the boxes themselves, so reading SQL also changes what the user
                        // sees. The swap puts the lower bound first, as BETWEEN expects.
                        if ((this.cboDate.SelectedIndex < 2) && (this.txtDataIni.Valor > this.txtDataFim.Valor))
                        {
                            // Keeps the old start value, because the next line overwrites the
                            // start box.
                            DateTime valor = this.txtDataIni.Valor;
                            // ToShortDateString writes the date in the current culture's short
                            // format, which the box then parses back through Valor.
                            this.txtDataIni.Text = this.txtDataFim.Valor.ToShortDateString();
                            this.txtDataFim.Text = valor.ToShortDateString();
                        }
                        // The yyyyMMdd form has no separators and does not follow the regional
                        // format shown in the boxes.
                        string dataIni = this.txtDataIni.Valor.ToString("yyyyMMdd");
                        string dataFim = this.txtDataFim.Valor.ToString("yyyyMMdd");
                        // The start date is quoted. Cases 0 and 1 append " AND 'end'" to form the
                        // BETWEEN operands.
                        string valorData = "'" + dataIni + "'";
                        switch (this.cboDate.SelectedIndex)
                        {
                            case 0:
                                valorData = valorData + " AND '" + dataFim + "'";
                                operador = "between";
                                break;

                            case 1:
                                valorData = valorData + " AND '" + dataFim + "'";
                                operador = "not between";
                                break;

                            case 2:
                                operador = "=";
                                break;

                            case 3:
                                operador = "!=";
                                break;

                            case 4:
                                operador = ">";
                                break;

                            case 5:
                                operador = ">=";
                                break;

                            case 6:
                                operador = "<";
                                break;

                            case 7:
                                operador = "<=";
                                break;

                            // Blank and not blank drop both dates, and the is-null form below
                            // builds the condition.
                            case 8:
                                valorData = string.Empty;
                                operador = string.Empty;
                                break;

                            case 9:
                                valorData = string.Empty;
                                operador = "not";
                                break;
                        }
                        // Only reached when the validity check above passed. Otherwise filtro
                        // stays empty and the getter returns an empty string.
                        if (this.pnEOU.Visible)
                        {
                            filtro = this.optE.Checked ? " AND " : " OR ";
                        }
                        // valorData is empty only for cases 8 and 9.
                        if (!string.IsNullOrEmpty(valorData))
                        {
                            // Casting to date drops any time of day, so "=" matches the whole day.
                            filtro = filtro + "cast(" + this.Coluna.DataPropertyName + " as date) " + operador + " " + valorData;
                        }
                        else
                        {
                            // Case 8 gives "is  null" and case 9 gives "is not null".
                            filtro = filtro + this.Coluna.DataPropertyName + " is " + operador + " null";
                        }
                    }
                }
                else if (this.pnDecimal.Visible)
                {
                    // Same swap as for dates: the range bounds are reordered in the boxes before
                    // the SQL is built.
                    if ((this.cboDecimal.SelectedIndex < 2) && (this.txtDecimalIni.Valor > this.txtDecimalFim.Valor))
                    {
                        // Unlike dates, decimals have no validity check, so this branch always
                        // produces a fragment.
                        decimal valor = this.txtDecimalIni.Valor;
                        this.txtDecimalIni.Text = this.txtDecimalFim.Valor.ToString();
                        this.txtDecimalFim.Text = valor.ToString();
                    }
                    // Removes "." and turns "," into "." for SQL. For example, "1234,50" becomes
                    // "1234.50".
                    string decimalIni = this.txtDecimalIni.Valor.ToString().Replace(".", string.Empty).Replace(",", ".");
                    string decimalFim = this.txtDecimalFim.Valor.ToString().Replace(".", string.Empty).Replace(",", ".");
                    // Numbers are written unquoted. Cases 0 and 1 append " AND " and the end value
                    // to form the BETWEEN operands.
                    string valorDecimal = decimalIni;
                    switch (this.cboDecimal.SelectedIndex)
                    {
                        case 0:
                            valorDecimal = valorDecimal + " AND " + decimalFim;
                            operador = "between";
                            break;

                        case 1:
                            valorDecimal = valorDecimal + " AND " + decimalFim;
                            operador = "not between";
                            break;

                        case 2:
                            operador = "=";
                            break;

                        case 3:
                            operador = "!=";
                            break;

                        case 4:
                            operador = ">";
                            break;

                        case 5:
                            operador = ">=";
                            break;

                        case 6:
                            operador = "<";
                            break;

                        case 7:
                            operador = "<=";
                            break;
                    }
                    if (this.pnEOU.Visible)
                    {
                        filtro = this.optE.Checked ? " AND " : " OR ";
                    }
                    // For example, "Maior que" with 5 under a hidden E/OU panel gives "Col > 5",
                    // followed by whatever decimal places Valor carries.
                    filtro = filtro + this.Coluna.DataPropertyName + " " + operador + " " + valorDecimal;
                }
                else if (this.pnInteger.Visible)
                {
                    // Same swap for integers.
                    if ((this.cboInteger.SelectedIndex < 2) && (this.txtIntegerIni.Valor64 > this.txtIntegerFim.Valor64))
                    {
                        long valor = this.txtIntegerIni.Valor64;
                        this.txtIntegerIni.Text = this.txtIntegerFim.Valor64.ToString();
                        this.txtIntegerFim.Text = valor.ToString();
                    }
                    // Integers are written as plain digits with no separator conversion, because
                    // long.ToString emits no grouping.
                    string inteiroIni = this.txtIntegerIni.Valor64.ToString();
                    string inteiroFim = this.txtIntegerFim.Valor64.ToString();
                    string valorInteiro = inteiroIni;
                    switch (this.cboInteger.SelectedIndex)
                    {
                        case 0:
                            valorInteiro = valorInteiro + " AND " + inteiroFim;
                            operador = "between";
                            break;

                        case 1:
                            valorInteiro = valorInteiro + " AND " + inteiroFim;
                            operador = "not between";
                            break;

                        case 2:
                            operador = "=";
                            break;

                        case 3:
                            operador = "!=";
                            break;

                        case 4:
                            operador = ">";
                            break;

                        case 5:
                            operador = ">=";
                            break;

                        case 6:
                            operador = "<";
                            break;

                        case 7:
                            operador = "<=";
                            break;
                    }
                    if (this.pnEOU.Visible)
                    {
                        filtro = this.optE.Checked ? " AND " : " OR ";
                    }
                    // Same shape as the decimal branch. cboInteger has the same eight items, so
                    // indices mean the same comparisons.
                    filtro = filtro + this.Coluna.DataPropertyName + " " + operador + " " + valorInteiro;
                }
                else if (this.pnBoolean.Visible)
                {
                    // Yes/no has no combo and no empty case, so this branch always produces a
                    // fragment.
                    if (this.pnEOU.Visible)
                    {
                        filtro = this.optE.Checked ? " AND " : " OR ";
                    }
                    // Yes/no is written as 1 or 0.
                    filtro = filtro + this.Coluna.DataPropertyName + " = " + (this.rbVerdadeiro.Checked ? "1" : "0");
                }
                // Empty when no panel is visible, or when the text or date input that the
                // condition needs is missing.
                return filtro;
            }
        }

        /// <summary>
        /// Creates a new, empty condition for the column at indiceColuna. The grid's Columns
        /// indexer is used directly, so the index must exist there. E starts checked from the
        /// designer, so a shown E/OU panel defaults to AND.
        /// </summary>
        public CampoDetalhe(bool exibirEOU, DataGridView grid, int indiceColuna, string StringDeConexao)
        {
            this.InitializeComponent();
            this.ConnectionString = StringDeConexao;
            // 91 pixels holds the title bar, which ends at 29, plus one 54-pixel condition panel.
            // Hidden panels docked at the top take no space, so the visible panel sits right under
            // the title and the rest of the 510-pixel design height is cut off.
            base.Height = 0x5b;
            // Only the column object is kept. The grid itself is not stored.
            this.Coluna = grid.Columns[indiceColuna];
            this.lblTitulo.Text = this.Coluna.HeaderText.ToString();
            // Pass false for the first condition, which has nothing to join to.
            this.pnEOU.Visible = exibirEOU;
            // Setting each index fires the combo handlers, so the end boxes start visible to match
            // the "between" choice.
            this.cboString.SelectedIndex = 0;
            this.cboDate.SelectedIndex = 0;
            this.cboDecimal.SelectedIndex = 0;
            this.cboInteger.SelectedIndex = 0;
            // Runs after the combos are set, so all four combos sit at index 0 whichever panel
            // ends up visible.
            this.TratarColuna();
        }

        /// <summary>
        /// Rebuilds a control from a saved FiltrosDetalhes, in the form the Detalhe getter
        /// produces.
        /// </summary>
        public CampoDetalhe(DataGridView grid, FiltrosDetalhes item, string StringDeConexao)
        {
            // Expects an item in the shape Detalhe produces, with IndiceColuna valid for this grid
            // and IndiceCombo valid for the column's panel.
            this.InitializeComponent();
            this.ConnectionString = StringDeConexao;
            base.Height = 0x5b;
            this.Coluna = grid.Columns[item.IndiceColuna];
            this.lblTitulo.Text = this.Coluna.HeaderText.ToString();
            // A saved item with both flags false means a first condition, so the E/OU panel stays
            // hidden.
            this.pnEOU.Visible = item.E || item.OU;
            this.optE.Checked = item.E;
            this.optOU.Checked = item.OU;
            // TratarColuna must run first, because it decides which panel is visible. Only that
            // panel's combo receives the saved index.
            this.TratarColuna();
            if (this.pnString.Visible)
            {
                // Setting the index fires the combo handler, so the end boxes and enabled states
                // match the restored condition.
                this.cboString.SelectedIndex = item.IndiceCombo;
            }
            else if (this.pnDate.Visible)
            {
                this.cboDate.SelectedIndex = item.IndiceCombo;
            }
            else if (this.pnDecimal.Visible)
            {
                this.cboDecimal.SelectedIndex = item.IndiceCombo;
            }
            else if (this.pnInteger.Visible)
            {
                this.cboInteger.SelectedIndex = item.IndiceCombo;
            }
            // All values are restored, even those belonging to hidden panels.
            this.txtString.Text = item.ValorString;
            // The stored DateTime is written in the current culture's short format for the date
            // box to parse.
            this.txtDataIni.Text = item.ValorDateIni.HasValue ? Convert.ToDateTime(item.ValorDateIni).ToShortDateString() : string.Empty;
            this.txtDataFim.Text = item.ValorDateFim.HasValue ? Convert.ToDateTime(item.ValorDateFim).ToShortDateString() : string.Empty;
            this.txtDecimalIni.Text = item.ValorDecimalIni.ToString();
            this.txtDecimalFim.Text = item.ValorDecimalFim.ToString();
            this.txtIntegerIni.Text = item.ValorIntegerIni.ToString();
            this.txtIntegerFim.Text = item.ValorIntegerFim.ToString();
            // Both buttons are set explicitly, because clearing rbVerdadeiro alone would not check
            // rbFalso.
            this.rbVerdadeiro.Checked = item.ValorBoolean;
            this.rbFalso.Checked = !item.ValorBoolean;
        }

        /// <summary>
        /// Removing a filter hides and disposes this control. The owner should drop it and stop
        /// reading its Detalhe or SQL.
        /// </summary>
        private void btFechar_Click(object sender, EventArgs e)
        {
            // Hidden first so it disappears at once, then disposed. After this the control's boxes
            // must not be read.
            base.Hide();
            base.Dispose();
        }

        /// <summary>
        /// Shared by the date, decimal and integer combos. It sets the end box and the "e" label on
        /// all three panels, not just the sender's. Only indices 0 and 1 are ranges.
        /// </summary>
        private void IndexCombos_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool toControl;
            ComboBox box = (ComboBox) sender;
            // Chained assignment. For example, index 4 ("Maior que") hides the end box and the "e"
            // label on the date, decimal and integer panels alike.
            this.txtDataFim.Visible = toControl = box.SelectedIndex < 2;
            this.lbleDate.Visible = toControl;
            this.txtDecimalFim.Visible = toControl;
            this.lbleDecimal.Visible = toControl;
            this.txtIntegerFim.Visible = toControl;
            this.lbleInteger.Visible = toControl;
            // Date choices 8 and 9 (blank / not blank) take no dates.
            if (box.Name == "cboDate")
            {
                // Disables the inputs instead of hiding them, so the range boxes stay shown for
                // blank and not-blank but cannot be edited.
                bool enabled = box.SelectedIndex < 8;
                this.txtDataIni.Enabled = enabled;
                this.lbleDate.Enabled = enabled;
                this.txtDataFim.Enabled = enabled;
            }
        }

        /// <summary>
        /// Blank and not blank take no text.
        /// </summary>
        private void cboString_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 11 and 12 disable the text box. The SQL getter also skips the empty-text
            // check for them.
            this.txtString.Enabled = this.cboString.SelectedIndex < 11;
        }

        protected override void Dispose(bool disposing)
        {
            // components exists only when InitializeComponent has run. It holds the tooltip
            // controller.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the title bar and the five condition panels, and fills the combos. Item order
        /// in each combo defines the indices that SQL switches on and that Detalhe saves, so
        /// inserting or reordering items changes saved filters. Only cboString uses its own
        /// handler, while the date, decimal and integer combos share
        /// IndexCombos_SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            SuperToolTip superTip = new SuperToolTip();
            ToolTipTitleItem item = new ToolTipTitleItem();
            ToolTipItem item2 = new ToolTipItem();
            this.toolTip = new ToolTipController(this.components);
            this.btFechar = new zBotao();
            this.pnFundo = new DevExpress.XtraEditors.PanelControl();
            this.pnBoolean = new Panel();
            this.rbFalso = new RadioButton();
            this.rbVerdadeiro = new RadioButton();
            this.pnInteger = new Panel();
            this.panel3 = new Panel();
            this.txtIntegerFim = new zCaixaCodigoNumerico();
            this.lbleInteger = new Label();
            this.txtIntegerIni = new zCaixaCodigoNumerico();
            this.cboInteger = new zCaixaCombo();
            this.pnDecimal = new Panel();
            this.panel2 = new Panel();
            this.txtDecimalFim = new zCaixaValores();
            this.lbleDecimal = new Label();
            this.txtDecimalIni = new zCaixaValores();
            this.cboDecimal = new zCaixaCombo();
            this.pnDate = new Panel();
            this.panel1 = new Panel();
            this.txtDataFim = new zCaixaDatas();
            this.lbleDate = new Label();
            this.txtDataIni = new zCaixaDatas();
            this.cboDate = new zCaixaCombo();
            this.pnString = new Panel();
            this.txtString = new zCaixaTexto();
            this.cboString = new zCaixaCombo();
            this.pnTopo = new Panel();
            this.lblTitulo = new Label();
            this.pnEOU = new Panel();
            this.optOU = new RadioButton();
            this.optE = new RadioButton();
            ((ISupportInitialize) this.pnFundo).BeginInit();
            this.pnFundo.SuspendLayout();
            this.pnBoolean.SuspendLayout();
            this.pnInteger.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnDecimal.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnDate.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnString.SuspendLayout();
            this.pnTopo.SuspendLayout();
            this.pnEOU.SuspendLayout();
            base.SuspendLayout();
            this.btFechar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btFechar.BackColor = Color.Transparent;
            this.btFechar.Cursor = Cursors.Hand;
            this.btFechar.Dock = DockStyle.Right;
            this.btFechar.FlatAppearance.BorderSize = 0;
            this.btFechar.FlatStyle = FlatStyle.Flat;
            this.btFechar.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btFechar.ForeColor = Color.Navy;
            this.btFechar.Image = global::MontaFiltro.Properties.Resources.fechar;
            this.btFechar.ImagemClique = null;
            this.btFechar.ImagemFundo = null;
            this.btFechar.ImagemInativo = null;
            this.btFechar.ImagemMouse = global::MontaFiltro.Properties.Resources.FundoBotao;
            this.btFechar.Location = new Point(0x1cd, 0);
            this.btFechar.Margin = new Padding(0, 3, 3, 3);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new Size(0x15, 0x15);
            item.Appearance.Image = global::MontaFiltro.Properties.Resources.fechar;
            item.Appearance.Options.UseImage = true;
            item.Image = global::MontaFiltro.Properties.Resources.fechar;
            item.Text = "Remover filtro";
            item2.LeftIndent = 6;
            item2.Text = "Clique aqui para remover este filtro.";
            superTip.Items.Add(item);
            superTip.Items.Add(item2);
            this.toolTip.SetSuperTip(this.btFechar, superTip);
            this.btFechar.TabIndex = 0x15;
            this.btFechar.UseVisualStyleBackColor = false;
            this.btFechar.Click += new EventHandler(this.btFechar_Click);
            this.pnFundo.Controls.Add(this.pnBoolean);
            this.pnFundo.Controls.Add(this.pnInteger);
            this.pnFundo.Controls.Add(this.pnDecimal);
            this.pnFundo.Controls.Add(this.pnDate);
            this.pnFundo.Controls.Add(this.pnString);
            this.pnFundo.Controls.Add(this.pnTopo);
            this.pnFundo.Dock = DockStyle.Fill;
            this.pnFundo.Location = new Point(1, 1);
            this.pnFundo.Name = "pnFundo";
            this.pnFundo.Padding = new Padding(0, 6, 0, 0);
            this.pnFundo.Size = new Size(0x1f0, 0x1fc);
            this.pnFundo.TabIndex = 1;
            this.pnBoolean.Controls.Add(this.rbFalso);
            this.pnBoolean.Controls.Add(this.rbVerdadeiro);
            this.pnBoolean.Dock = DockStyle.Top;
            this.pnBoolean.Location = new Point(2, 0xf5);
            this.pnBoolean.Name = "pnBoolean";
            this.pnBoolean.Padding = new Padding(8, 4, 8, 4);
            this.pnBoolean.Size = new Size(0x1ec, 0x36);
            this.pnBoolean.TabIndex = 0x22;
            this.pnBoolean.Visible = false;
            this.rbFalso.Dock = DockStyle.Bottom;
            this.rbFalso.Location = new Point(8, 0x1d);
            this.rbFalso.Name = "rbFalso";
            this.rbFalso.Size = new Size(0x1dc, 0x15);
            this.rbFalso.TabIndex = 1;
            this.rbFalso.Text = "Desmarcado";
            this.rbFalso.UseVisualStyleBackColor = true;
            this.rbVerdadeiro.Checked = true;
            this.rbVerdadeiro.Dock = DockStyle.Top;
            this.rbVerdadeiro.Location = new Point(8, 4);
            this.rbVerdadeiro.Name = "rbVerdadeiro";
            this.rbVerdadeiro.Size = new Size(0x1dc, 0x15);
            this.rbVerdadeiro.TabIndex = 0;
            this.rbVerdadeiro.TabStop = true;
            this.rbVerdadeiro.Text = "Marcado";
            this.rbVerdadeiro.UseVisualStyleBackColor = true;
            this.pnInteger.Controls.Add(this.panel3);
            this.pnInteger.Controls.Add(this.cboInteger);
            this.pnInteger.Dock = DockStyle.Top;
            this.pnInteger.Location = new Point(2, 0xbf);
            this.pnInteger.Name = "pnInteger";
            this.pnInteger.Padding = new Padding(8, 4, 8, 4);
            this.pnInteger.Size = new Size(0x1ec, 0x36);
            this.pnInteger.TabIndex = 0x21;
            this.pnInteger.Visible = false;
            this.panel3.Controls.Add(this.txtIntegerFim);
            this.panel3.Controls.Add(this.lbleInteger);
            this.panel3.Controls.Add(this.txtIntegerIni);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(8, 0x1d);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x1dc, 0x15);
            this.panel3.TabIndex = 3;
            this.txtIntegerFim.AceitarVazio = true;
            this.txtIntegerFim.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtIntegerFim.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtIntegerFim.BackColorAoSair = Color.Empty;
            this.txtIntegerFim.Dock = DockStyle.Left;
            this.txtIntegerFim.EnterToTab = true;
            this.txtIntegerFim.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtIntegerFim.Location = new Point(0x79, 0);
            this.txtIntegerFim.MaxLength = 15;
            this.txtIntegerFim.Name = "txtIntegerFim";
            this.txtIntegerFim.QuantDigitos = 0;
            this.txtIntegerFim.Size = new Size(100, 0x15);
            this.txtIntegerFim.TabIndex = 2;
            this.txtIntegerFim.TextAlign = HorizontalAlignment.Center;
            this.lbleInteger.Dock = DockStyle.Left;
            this.lbleInteger.Location = new Point(100, 0);
            this.lbleInteger.Name = "lbleInteger";
            this.lbleInteger.Size = new Size(0x15, 0x15);
            this.lbleInteger.TabIndex = 0;
            this.lbleInteger.Text = "e";
            this.lbleInteger.TextAlign = ContentAlignment.MiddleCenter;
            this.txtIntegerIni.AceitarVazio = true;
            this.txtIntegerIni.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtIntegerIni.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtIntegerIni.BackColorAoSair = Color.Empty;
            this.txtIntegerIni.Dock = DockStyle.Left;
            this.txtIntegerIni.EnterToTab = true;
            this.txtIntegerIni.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtIntegerIni.Location = new Point(0, 0);
            this.txtIntegerIni.MaxLength = 15;
            this.txtIntegerIni.Name = "txtIntegerIni";
            this.txtIntegerIni.QuantDigitos = 0;
            this.txtIntegerIni.Size = new Size(100, 0x15);
            this.txtIntegerIni.TabIndex = 1;
            this.txtIntegerIni.TextAlign = HorizontalAlignment.Center;
            this.cboInteger.AceitarIndiceZero = true;
            this.cboInteger.AceitarVazio = true;
            this.cboInteger.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.cboInteger.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboInteger.BackColorAoSair = Color.Empty;
            this.cboInteger.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboInteger.Dock = DockStyle.Top;
            this.cboInteger.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboInteger.EnterToTab = true;
            this.cboInteger.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboInteger.FormattingEnabled = true;
            this.cboInteger.Items.AddRange(new object[] { "Está entre:", "Não está entre:", "Exatamente igual a:", "Diferente de:", "Maior que:", "Maior ou igual a:", "Menor que:", "Menor ou igual a:" });
            this.cboInteger.Location = new Point(8, 4);
            this.cboInteger.Name = "cboInteger";
            this.cboInteger.Size = new Size(0x1dc, 0x15);
            this.cboInteger.TabIndex = 0;
            this.cboInteger.SelectedIndexChanged += new EventHandler(this.IndexCombos_SelectedIndexChanged);
            this.pnDecimal.Controls.Add(this.panel2);
            this.pnDecimal.Controls.Add(this.cboDecimal);
            this.pnDecimal.Dock = DockStyle.Top;
            this.pnDecimal.Location = new Point(2, 0x89);
            this.pnDecimal.Name = "pnDecimal";
            this.pnDecimal.Padding = new Padding(8, 4, 8, 4);
            this.pnDecimal.Size = new Size(0x1ec, 0x36);
            this.pnDecimal.TabIndex = 0x20;
            this.pnDecimal.Visible = false;
            this.panel2.Controls.Add(this.txtDecimalFim);
            this.panel2.Controls.Add(this.lbleDecimal);
            this.panel2.Controls.Add(this.txtDecimalIni);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(8, 0x1d);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x1dc, 0x15);
            this.panel2.TabIndex = 2;
            this.txtDecimalFim.AceitarEditar = true;
            this.txtDecimalFim.AceitarNegativo = true;
            this.txtDecimalFim.BackColorAoDesativarEdicao = Color.Empty;
            this.txtDecimalFim.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtDecimalFim.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtDecimalFim.BackColorAoSair = Color.Empty;
            this.txtDecimalFim.CasasDecimais = 2;
            this.txtDecimalFim.Dock = DockStyle.Left;
            this.txtDecimalFim.EnterToTab = true;
            this.txtDecimalFim.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDecimalFim.ForeColor = Color.Black;
            this.txtDecimalFim.Location = new Point(0x79, 0);
            this.txtDecimalFim.MaxLength = 15;
            this.txtDecimalFim.Name = "txtDecimalFim";
            this.txtDecimalFim.Porcentagem = false;
            this.txtDecimalFim.Size = new Size(100, 0x15);
            this.txtDecimalFim.TabIndex = 2;
            this.txtDecimalFim.Text = "0,00";
            this.txtDecimalFim.TextAlign = HorizontalAlignment.Right;
            this.txtDecimalFim.UserAlterPercent = false;
            this.lbleDecimal.Dock = DockStyle.Left;
            this.lbleDecimal.Location = new Point(100, 0);
            this.lbleDecimal.Name = "lbleDecimal";
            this.lbleDecimal.Size = new Size(0x15, 0x15);
            this.lbleDecimal.TabIndex = 0;
            this.lbleDecimal.Text = "e";
            this.lbleDecimal.TextAlign = ContentAlignment.MiddleCenter;
            this.txtDecimalIni.AceitarEditar = true;
            this.txtDecimalIni.AceitarNegativo = true;
            this.txtDecimalIni.BackColorAoDesativarEdicao = Color.Empty;
            this.txtDecimalIni.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtDecimalIni.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtDecimalIni.BackColorAoSair = Color.Empty;
            this.txtDecimalIni.CasasDecimais = 2;
            this.txtDecimalIni.Dock = DockStyle.Left;
            this.txtDecimalIni.EnterToTab = true;
            this.txtDecimalIni.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDecimalIni.ForeColor = Color.Black;
            this.txtDecimalIni.Location = new Point(0, 0);
            this.txtDecimalIni.MaxLength = 15;
            this.txtDecimalIni.Name = "txtDecimalIni";
            this.txtDecimalIni.Porcentagem = false;
            this.txtDecimalIni.Size = new Size(100, 0x15);
            this.txtDecimalIni.TabIndex = 1;
            this.txtDecimalIni.Text = "0,00";
            this.txtDecimalIni.TextAlign = HorizontalAlignment.Right;
            this.txtDecimalIni.UserAlterPercent = false;
            this.cboDecimal.AceitarIndiceZero = true;
            this.cboDecimal.AceitarVazio = true;
            this.cboDecimal.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.cboDecimal.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboDecimal.BackColorAoSair = Color.Empty;
            this.cboDecimal.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboDecimal.Dock = DockStyle.Top;
            this.cboDecimal.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDecimal.EnterToTab = true;
            this.cboDecimal.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboDecimal.FormattingEnabled = true;
            this.cboDecimal.Items.AddRange(new object[] { "Está entre:", "Não está entre:", "Exatamente igual a:", "Diferente de:", "Maior que:", "Maior ou igual a:", "Menor que:", "Menor ou igual a:" });
            this.cboDecimal.Location = new Point(8, 4);
            this.cboDecimal.Name = "cboDecimal";
            this.cboDecimal.Size = new Size(0x1dc, 0x15);
            this.cboDecimal.TabIndex = 0;
            this.cboDecimal.SelectedIndexChanged += new EventHandler(this.IndexCombos_SelectedIndexChanged);
            this.pnDate.Controls.Add(this.panel1);
            this.pnDate.Controls.Add(this.cboDate);
            this.pnDate.Dock = DockStyle.Top;
            this.pnDate.Location = new Point(2, 0x53);
            this.pnDate.Name = "pnDate";
            this.pnDate.Padding = new Padding(8, 4, 8, 4);
            this.pnDate.Size = new Size(0x1ec, 0x36);
            this.pnDate.TabIndex = 0x1f;
            this.pnDate.Visible = false;
            this.panel1.Controls.Add(this.txtDataFim);
            this.panel1.Controls.Add(this.lbleDate);
            this.panel1.Controls.Add(this.txtDataIni);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(8, 0x1d);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1dc, 0x15);
            this.panel1.TabIndex = 1;
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = true;
            this.txtDataFim.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtDataFim.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtDataFim.BackColorAoSair = Color.Empty;
            this.txtDataFim.Dock = DockStyle.Left;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDataFim.Location = new Point(0x79, 0);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new Size(100, 0x15);
            this.txtDataFim.TabIndex = 2;
            this.txtDataFim.TextAlign = HorizontalAlignment.Center;
            this.lbleDate.Dock = DockStyle.Left;
            this.lbleDate.Location = new Point(100, 0);
            this.lbleDate.Name = "lbleDate";
            this.lbleDate.Size = new Size(0x15, 0x15);
            this.lbleDate.TabIndex = 0;
            this.lbleDate.Text = "e";
            this.lbleDate.TextAlign = ContentAlignment.MiddleCenter;
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = true;
            this.txtDataIni.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtDataIni.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtDataIni.BackColorAoSair = Color.Empty;
            this.txtDataIni.Dock = DockStyle.Left;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDataIni.Location = new Point(0, 0);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new Size(100, 0x15);
            this.txtDataIni.TabIndex = 1;
            this.txtDataIni.TextAlign = HorizontalAlignment.Center;
            this.cboDate.AceitarIndiceZero = true;
            this.cboDate.AceitarVazio = true;
            this.cboDate.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.cboDate.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboDate.BackColorAoSair = Color.Empty;
            this.cboDate.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboDate.Dock = DockStyle.Top;
            this.cboDate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDate.EnterToTab = true;
            this.cboDate.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboDate.FormattingEnabled = true;
            this.cboDate.Items.AddRange(new object[] { "Está entre:", "Não está entre:", "Exatamente igual a:", "Diferente de:", "Maior que:", "Maior ou igual a:", "Menor que:", "Menor ou igual a:", "Está em branco ou vazio.", "Não está em branco ou vazio." });
            this.cboDate.Location = new Point(8, 4);
            this.cboDate.Name = "cboDate";
            this.cboDate.Size = new Size(0x1dc, 0x15);
            this.cboDate.TabIndex = 0;
            this.cboDate.SelectedIndexChanged += new EventHandler(this.IndexCombos_SelectedIndexChanged);
            this.pnString.Controls.Add(this.txtString);
            this.pnString.Controls.Add(this.cboString);
            this.pnString.Dock = DockStyle.Top;
            this.pnString.Location = new Point(2, 0x1d);
            this.pnString.Name = "pnString";
            this.pnString.Padding = new Padding(8, 4, 8, 4);
            this.pnString.Size = new Size(0x1ec, 0x36);
            this.pnString.TabIndex = 30;
            this.pnString.Visible = false;
            this.txtString.AceitarEditar = true;
            this.txtString.AceitarVazio = true;
            this.txtString.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtString.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtString.BackColorAoSair = Color.Empty;
            this.txtString.CharacterCasing = CharacterCasing.Upper;
            this.txtString.Dock = DockStyle.Bottom;
            this.txtString.EnterToTab = true;
            this.txtString.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtString.Location = new Point(8, 0x1d);
            this.txtString.MaxLength = 250;
            this.txtString.Name = "txtString";
            this.txtString.Size = new Size(0x1dc, 0x15);
            this.txtString.TabIndex = 1;
            this.cboString.AceitarIndiceZero = true;
            this.cboString.AceitarVazio = true;
            this.cboString.BackColorAoEntrar = Color.FromArgb(0xff, 0xff, 0xc0);
            this.cboString.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboString.BackColorAoSair = Color.Empty;
            this.cboString.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboString.Dock = DockStyle.Top;
            this.cboString.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboString.EnterToTab = true;
            this.cboString.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboString.FormattingEnabled = true;
            this.cboString.Items.AddRange(new object[] { "Contém:", "Não contém:", "Contém ao menos uma das palavras abaixo:", "Contém todas as palavras abaixo:", "Não contém todas as palavras abaixo:", "Exatamente igual a:", "Diferente de:", "Inicia com:", "Não inicia com:", "Termina com:", "Não termina com:", "Está em branco ou vazio.", "Não está em branco ou vazio." });
            this.cboString.Location = new Point(8, 4);
            this.cboString.Name = "cboString";
            this.cboString.Size = new Size(0x1dc, 0x15);
            this.cboString.TabIndex = 0;
            this.cboString.SelectedIndexChanged += new EventHandler(this.cboString_SelectedIndexChanged);
            this.pnTopo.Controls.Add(this.lblTitulo);
            this.pnTopo.Controls.Add(this.pnEOU);
            this.pnTopo.Controls.Add(this.btFechar);
            this.pnTopo.Dock = DockStyle.Top;
            this.pnTopo.Location = new Point(2, 8);
            this.pnTopo.Name = "pnTopo";
            this.pnTopo.Padding = new Padding(10, 0, 10, 0);
            this.pnTopo.Size = new Size(0x1ec, 0x15);
            this.pnTopo.TabIndex = 0x1d;
            this.lblTitulo.Dock = DockStyle.Fill;
            this.lblTitulo.Font = new Font("Arial", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitulo.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.lblTitulo.Location = new Point(90, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new Size(0x173, 0x15);
            this.lblTitulo.TabIndex = 0x16;
            this.lblTitulo.Text = "Nome da coluna";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            this.pnEOU.Controls.Add(this.optOU);
            this.pnEOU.Controls.Add(this.optE);
            this.pnEOU.Dock = DockStyle.Left;
            this.pnEOU.Location = new Point(10, 0);
            this.pnEOU.Name = "pnEOU";
            this.pnEOU.Size = new Size(80, 0x15);
            this.pnEOU.TabIndex = 0x17;
            this.optOU.AutoSize = true;
            this.optOU.Dock = DockStyle.Left;
            this.optOU.Location = new Point(0x20, 0);
            this.optOU.Name = "optOU";
            this.optOU.Size = new Size(0x29, 0x15);
            this.optOU.TabIndex = 0x19;
            this.optOU.Text = "OU";
            this.optOU.UseVisualStyleBackColor = true;
            this.optE.AutoSize = true;
            this.optE.Checked = true;
            this.optE.Dock = DockStyle.Left;
            this.optE.Location = new Point(0, 0);
            this.optE.Name = "optE";
            this.optE.Size = new Size(0x20, 0x15);
            this.optE.TabIndex = 0x18;
            this.optE.TabStop = true;
            this.optE.Text = "E";
            this.optE.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.Controls.Add(this.pnFundo);
            base.Name = "campoDetalhe";
            base.Padding = new Padding(1);
            base.Size = new Size(0x1f2, 510);
            ((ISupportInitialize) this.pnFundo).EndInit();
            this.pnFundo.ResumeLayout(false);
            this.pnBoolean.ResumeLayout(false);
            this.pnInteger.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnDecimal.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnDate.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnString.ResumeLayout(false);
            this.pnString.PerformLayout();
            this.pnTopo.ResumeLayout(false);
            this.pnEOU.ResumeLayout(false);
            this.pnEOU.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Picks the one condition panel to show from the column's cell type and value type.
        /// </summary>
        private void TratarColuna()
        {
            // Check box cells always get the yes/no panel, whatever their value type.
            bool colunaCheckBox = this.Coluna.CellType.Name == "DataGridViewCheckBoxCell";
            // Only the first three letters of the value type name are used. For example, String
            // gives STR, DateTime gives DAT, Decimal gives DEC, Int32 and Int64 both give INT, and
            // Boolean gives BOO.
            string tipo = this.Coluna.ValueType.Name.Substring(0, 3).ToUpper().Trim();
            // Nullable<T> is named "Nullable`1", which gives NUL, so the code reads the letters
            // from the wrapped type instead. A nullable DateTime therefore still gives DAT.
            if ((tipo == "NUL") && (this.Coluna.ValueType.GenericTypeArguments != null))
            {
                // Here ToUpper runs before Substring, the reverse of the line above, with the same
                // three-letter result.
                tipo = this.Coluna.ValueType.GenericTypeArguments[0].Name.ToUpper().Substring(0, 3).Trim();
            }
            // Any other code, such as DOU for Double, falls back to the text condition.
            if (!"BOO|STR|DAT|DEC|INT".Contains(tipo))
            {
                // The lookup is a substring test on the pipe-joined list. Type names hold no "|",
                // so only the five codes match.
                tipo = "STR";
            }
            // A check box column turns off every panel except yes/no.
            this.pnString.Visible = !colunaCheckBox && (tipo == "STR");
            this.pnDate.Visible = !colunaCheckBox && (tipo == "DAT");
            this.pnDecimal.Visible = !colunaCheckBox && (tipo == "DEC");
            // An integer-typed check box column gets only the yes/no panel, not the integer panel
            // as well.
            this.pnInteger.Visible = ((!colunaCheckBox && !string.IsNullOrEmpty(this.Coluna.ValueType.Name)) && (tipo == "INT"));
            // Shown for any check box cell, or for a non-check-box column whose value type is
            // Boolean or Nullable<Boolean>.
            this.pnBoolean.Visible = colunaCheckBox || (tipo == "BOO");
        }
    }
}
