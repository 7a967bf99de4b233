/*
 * Provides a WinForms text box for typing dates. OnKeyPress lets through only digits, the
 * culture's date separator, Backspace and Ctrl combinations, and turns letter shortcuts into
 * relative dates. '+' and '-' start an offset entry, and the arrow and page keys step a date
 * already in the box. verificar is the common resolution point: Enter, '=', 'M' and leaving the
 * box call it to apply a pending offset, expand digit-only input, or warn about an invalid date.
 * The context menu replays shortcut letters through SendKeys so they take the same keyboard path.
 * Instance flags shared by OnKeyPress, OnKeyDown and verificar track offset mode, and Valor and
 * ValorNullable convert Text to and from DateTime.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using zFerramentas.Interfaces;
using System.ComponentModel;

namespace zFerramentas
{
    /// <summary>
    /// Text is the only store of the date. Every shortcut, offset and arrow step rewrites Text, and
    /// Valor and ValorNullable parse it again on each read.
    /// </summary>
    public class zCaixaDatas : TextBox, IControl_zFerramentas
    {
        /// <summary>
        /// Static and overwritten by every instance's constructor, so all boxes share the culture's
        /// short date pattern read last.
        /// </summary>
        public static string formato = string.Empty;
        /// <summary>
        /// corEntra is the focused color and also the color restored after offset mode ends. corSai
        /// is the color after leaving, and corMouse is used on hover only while the box lacks
        /// focus.
        /// </summary>
        private Color corEntra;
        private Color corSai;
        private Color corMouse;
        /// <summary>
        /// When false, OnLeave sets the required-field error on an empty box. A new instance starts
        /// with false, so it is required until AceitarVazio is set.
        /// </summary>
        private bool Vazio;
        /// <summary>
        /// Starts false, so a new box swallows every typed character and every key after the
        /// Enter-to-Tab step until AceitarEditar is set to true. It also gates ChamarCalendario.
        /// </summary>
        private bool Editavel;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuOntem;
        private ToolStripMenuItem mnuHoje;
        private ToolStripMenuItem mnuAmanha;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuPMesAtual;
        private ToolStripMenuItem mnuUMesAtual;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuPMesAnterior;
        private ToolStripMenuItem mnuUMesAnterior;
        private ToolStripMenuItem mnuCalendario;
        /// <summary>
        /// Read from the current culture in the constructor. It filters typed separators, counts
        /// them, and joins the parts that verificar and the 'F' shortcut build.
        /// </summary>
        private string separador = string.Empty;
        /// <summary>
        /// Refreshed only when a separator is typed, so between separator keys it can lag behind
        /// Text.
        /// </summary>
        private int qtdseparador = 0;
        /// <summary>
        /// '+' and '-' set these two flags, and at most one of them is true. pressionouM switches
        /// the pending offset from days to months. verificar clears all three.
        /// </summary>
        private bool pressionouMais = false;
        private bool pressionouMenos = false;
        private bool pressionouM = false;
        /// <summary>
        /// Defaults to true, so Enter moves focus to the next control unless EnterToTab is turned
        /// off.
        /// </summary>
        private bool enterTab = true;
        /// <summary>
        /// Created in InitializeComponent and owned by components. OnLeave overwrites whatever
        /// Validacao last set.
        /// </summary>
        private ErrorProvider erroMensagem;

        /// <summary>
        /// Shows a caller-supplied message next to the box through the error provider. An empty
        /// message clears the icon.
        /// </summary>
        public void Validacao(string message)
        {
            erroMensagem?.SetError(this, message);
        }

        public zCaixaDatas()
        {
            // Must run first so that mnuCalendario and erroMensagem exist before any property
            // setter or event handler touches them.
            InitializeComponent();
            CultureInfo ci = CultureInfo.CurrentCulture;
            DateTimeFormatInfo dtfi = ci.DateTimeFormat;
            separador = dtfi.DateSeparator;
            formato = dtfi.ShortDatePattern; ;
        }
        #region metodos estaticos
        /// <summary>
        /// Counts exact one-character matches; for an empty string the result is 0.
        /// </summary>
        public static int qtdCaracteres(string valor, string caracter)
        {
            // Compares each character, as a one-character string, against caracter, so a
            // multi-character caracter never matches. For example, "15/03/2024" with "/" counts 2.
            int qtd = 0;
            if (valor != string.Empty)
            {
                for (int f = 0; f < valor.Length; f++)
                {
                    if (valor[f].ToString() == caracter)
                        qtd++;
                }
            }
            return qtd;
        }

        /// <summary>
        /// Returns an empty string instead of throwing when the value cannot be converted.
        /// </summary>
        public static string FormatDate(string valor)
        {
            try
            {
                // Parses with the current culture and reformats with the shared short date
                // pattern. In a dd/MM/yyyy culture, "1/5/12" becomes "01/05/2012".
                return Convert.ToDateTime(valor).ToString(formato);
            }
            catch
            {
                return string.Empty;
            }
        }

        public static bool isDate(string data)
        {
            try
            {
                // The parsed value is discarded. Only whether the current culture accepts the text
                // matters.
                DateTime dataValidar = Convert.ToDateTime(data);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region Métodos

        public void SetDate(DateTime? data)
        {
            // Null clears the box; otherwise the current culture's short date format is used.
            Text = data.HasValue ? data.Value.ToShortDateString() : null;
        }

        /// <summary>
        /// Combines the date in Text with the Hora and Minuto of the given hour box, with seconds
        /// fixed at zero. For example, "15/03/2024" with 14:30 gives 15 March 2024 14:30:00.
        /// </summary>
        public DateTime GetDateTimeWithHour(zCaixaHoras txtHoras)
        {
            if (txtHoras == null)
                throw new ArgumentNullException(nameof(txtHoras));

            if (string.IsNullOrWhiteSpace(txtHoras.Text))
                throw new ApplicationException("Campo de Hora não pode estar vazio.");

            // Fixed positions assume Text is exactly in dd?mm?yyyy form, two-digit day and month
            // with a one-character separator. Any other layout makes Parse throw or read the wrong
            // fields.
            int dia = int.Parse(Text.Substring(0, 2));
            int mes = int.Parse(Text.Substring(3, 2));
            // Substring(6) takes everything after the second separator as the year. The DateTime
            // constructor below throws if the day is out of range for that month.
            int ano = int.Parse(Text.Substring(6));

            return new DateTime(ano, mes, dia, txtHoras.Hora, txtHoras.Minuto, 0);
        }

        #endregion

        /// <summary>
        /// Opens a modal picker that starts on today. After the dialog closes the box always takes
        /// the calendar's selection, so closing without picking writes today.
        /// </summary>
        private void ChamarCalendario()
        {
            // The same editability check as the keyboard path, so a read-only box never opens the
            // picker.
            if (AceitarEditar)
            {
                Form fr = new Form();
                fr.FormBorderStyle = FormBorderStyle.FixedToolWindow;
                fr.TopLevel = true;
                fr.TopMost = true;
                fr.BackColor = Color.White;
                fr.StartPosition = FormStartPosition.CenterParent;
                fr.Text = "Selecione uma data:";
                fr.AutoSize = true;
                MonthCalendar mc = new MonthCalendar();
                mc.SetDate(DateTime.Today);
                mc.MaxSelectionCount = 1;
                mc.DateSelected += SelecionandoData_DateSelected;
                // Shows six months in three columns and two rows. AutoSize lets the form grow to
                // fit them.
                mc.CalendarDimensions = new Size(3, 2);
                fr.Controls.Add(mc);
                fr.ShowInTaskbar = false;
                // Blocks until the form closes, either through SelecionandoData_DateSelected or
                // through the user closing the window.
                fr.ShowDialog();
                this.Text = mc.SelectionStart.ToShortDateString();
            }
        }

        /// <summary>
        /// Choosing a date closes the hosting form, which ends ShowDialog in ChamarCalendario.
        /// </summary>
        private void SelecionandoData_DateSelected(object sender, DateRangeEventArgs e)
        {
            ((Form)((MonthCalendar)sender).Parent).Close();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The KeyPress event is raised before this filtering, so subscribers see every key,
            // including the ones swallowed below.
            base.OnKeyPress(e);
            if (Editavel)
            {
                string valor = e.KeyChar.ToString();
                // Accepted keys fall through to the TextBox with Handled left false, except a
                // third separator. The Ctrl check is an exact match, so Ctrl with Shift or Alt
                // goes to the other branches.
                if (char.IsDigit(e.KeyChar) || valor.Equals(separador) || e.KeyChar == (int)Keys.Back ||
                    ModifierKeys == Keys.Control)
                {
                    // While an offset is pending, digits keep accumulating. Any other accepted key
                    // (separator, Backspace, Ctrl combination) cancels offset mode without
                    // evaluating it.
                    if (pressionouMais || pressionouMenos)
                    {
                        if (!char.IsDigit(e.KeyChar))
                            pressionouM = pressionouMenos = pressionouMais = false;
                    }
                    else
                    {
                        pressionouM = pressionouMenos = pressionouMais = false;
                        if (valor.Equals(separador))
                        {
                            // At most two separators are accepted. A third is swallowed, so the
                            // text keeps the day-month-year shape.
                            qtdseparador = qtdCaracteres(Text, separador);
                            // The count is taken on Text before the new character is inserted.
                            // "15/03" still accepts a second separator, but "15/03/2024" rejects a
                            // third.
                            if (qtdseparador == 2)
                                e.Handled = true;
                        }
                    }
                }
                else if (valor.Equals("+"))
                {
                    e.Handled = true;
                    BackColor = Color.LightCyan;
                    // The typed digits replace this "0" because it is selected, and the back color
                    // shows the sign until verificar runs.
                    Text = "0";
                    SelectAll();
                    pressionouMenos = false;
                    pressionouMais = true;
                }
                else if (valor.Equals("-"))
                {
                    e.Handled = true;
                    BackColor = Color.AntiqueWhite;
                    Text = "0";
                    SelectAll();
                    pressionouMenos = true;
                    pressionouMais = false;
                }
                else if (e.KeyChar == '\r' || valor.Equals("="))
                {
                    e.Handled = true;
                    // Clearing pressionouM makes Enter or '=' apply the pending offset in days.
                    // Month units need 'M', which evaluates immediately on its own.
                    pressionouM = false;
                    verificar();
                }
                else if (valor.Equals("M") || valor.Equals("m"))
                {
                    e.Handled = true;
                    pressionouM = true;
                    verificar();
                }
                else
                {
                    BackColor = corEntra;
                    pressionouM = pressionouMenos = pressionouMais = false;
                    if (valor.Equals("C") || valor.Equals("c"))
                        ChamarCalendario();
                    else if ((valor.Equals("H") || valor.Equals("h")))
                        Text = DateTime.Today.ToString(formato);
                    else if ((valor.Equals("O") || valor.Equals("o")))
                        Text = DateTime.Today.AddDays(-1).ToString(formato);
                    else if ((valor.Equals("A") || valor.Equals("a")))
                        Text = DateTime.Today.AddDays(1).ToString(formato);
                    else if ((valor.Equals("I") || valor.Equals("i")))
                        Text = DateTime.Today.AddDays(-1 * DateTime.Today.Day + 1).ToString(formato);
                    else if ((valor.Equals("F") || valor.Equals("f")))
                    {
                        // Builds the last day of the current month as text and lets FormatDate
                        // reparse it. The day-month-year order assumes the current culture parses
                        // in that order; otherwise FormatDate's catch returns an empty string.
                        string firstDay = (DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month) + separador +
                                           DateTime.Today.Month + separador + DateTime.Today.Year);
                        Text = FormatDate(firstDay);
                    }
                    else if ((valor.Equals("X") || valor.Equals("x")))
                        Text = DateTime.Today.AddDays(-1 * DateTime.Today.Day + 1).AddMonths(-1).ToString(formato);
                    else if ((valor.Equals("Y") || valor.Equals("y")))
                        Text = DateTime.Today.AddDays(-1 * DateTime.Today.Day).ToString(formato);
                    e.Handled = true;
                }
            }
            else
                e.Handled = true;
        }


        /// <summary>
        /// Called from OnKeyPress on Enter, '=' or 'M' and from OnLeave, it resolves Text in place.
        /// Pressing '+' and then Enter with no digits gives today, because Text still holds "0".
        /// </summary>
        private void verificar()
        {
            // In offset mode Text holds the number typed after '+' or '-'. It is applied to today,
            // in months if 'M' was pressed, otherwise in days: "+5" then Enter gives today plus 5
            // days, "-2M" gives today minus 2 months.
            if (pressionouMais)
            {
                Text = pressionouM
                           ? DateTime.Today.AddMonths(Convert.ToInt32(Text)).ToString(formato)
                           : DateTime.Today.AddDays(Convert.ToInt32(Text)).ToString(formato);
                BackColor = corEntra;
            }
            else if (pressionouMenos)
            {
                Text = pressionouM
                           ? DateTime.Today.AddMonths(-1 * Convert.ToInt32(Text)).ToString(formato)
                           : DateTime.Today.AddDays(-1 * Convert.ToInt32(Text)).ToString(formato);
                BackColor = corEntra;
            }
            else
            {
                // Handles typed digits without separators. 4 digits give d/m/yy ("1512" ->
                // "1/5/12"), 6 give dd/mm/yy ("150324" -> "15/03/24") and 8 give dd/mm/yyyy
                // ("15032024" -> "15/03/2024"). Other lengths leave Text as typed.
                string textoTranscrever = Regex.Replace(Text, "[^0-9]", string.Empty);
                if (textoTranscrever.Length == 4)
                    Text = textoTranscrever.Substring(0, 1) + separador + textoTranscrever.Substring(1, 1) + separador +
                           textoTranscrever.Substring(2, 2);
                else if (textoTranscrever.Length == 6)
                    Text = textoTranscrever.Substring(0, 2) + separador + textoTranscrever.Substring(2, 2) + separador +
                           textoTranscrever.Substring(4, 2);
                else if (textoTranscrever.Length == 8)
                    Text = textoTranscrever.Substring(0, 2) + separador + textoTranscrever.Substring(2, 2) + separador +
                           textoTranscrever.Substring(4, 4);
                try
                {
                    if (!string.IsNullOrEmpty(Text))
                    {
                        FormatDate(Text);
                        // Validity is judged by the current culture's parser, so the same digits
                        // can pass in one culture and fail in another.
                        if (!isDate(Text))
                        {
                            MessageBox.Show(string.Format("A informação {0} não é uma data válida.", Text),
                                            @"Data inválida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Focus();
                        }
                        else
                        {
                            // Reads through ValorNullable, which parses Text once more with
                            // TryParse.
                            DateTime dt = Valor;
                            // Years before 1753 are rejected here even though DateTime can hold
                            // them. A date that parses but falls below that year only shows a
                            // message and refocuses; Text is kept.
                            if (dt.Year < 1753)
                            {
                                MessageBox.Show(
                                    string.Format("Você digitou {0}.\nInforme uma data superior a 31/12/1752.", Text),
                                    @"Data inválida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                Focus();
                            }
                        }
                    }
                }
                catch
                {
                    // An exception anywhere in the check clears the box instead of propagating.
                    Text = string.Empty;
                }
            }
            // The offset and month flags are always reset here, so every sequence of '+', '-' or
            // 'M' ends after one evaluation.
            pressionouM = pressionouMenos = pressionouMais = false;
            // Selecting the result lets the next keystroke replace it, including a '+' or '-' that
            // starts a new offset.
            SelectAll();
        }


        /// <summary>
        /// Leaving runs verificar first, so a pending offset or digit-only entry is resolved before
        /// the required-field check looks at Text.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            BackColor = corSai;
            verificar();
            // The error is set only when the box is required and still empty after verificar. Any
            // other state clears the icon, including a message set earlier through Validacao.
            if (!Vazio && Text == string.Empty)
                erroMensagem.SetError(this, @"Este campo é de preenchimento obrigatório.");
            else
                erroMensagem.SetError(this, string.Empty);
            base.OnLeave(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            // Hover color applies only to an unfocused box, so the focus color is never replaced
            // while editing.
            if (!Focused)
                BackColor = corMouse;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Restores the color matching the current focus state.
            BackColor = Focused ? corEntra : corSai;
            base.OnMouseLeave(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            BackColor = corEntra;
            // Selecting everything on entry makes typing replace the whole date.
            SelectAll();
            base.OnEnter(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter becomes Tab when EnterToTab is set. This runs even when the box is read-only,
            // and Enter still reaches OnKeyPress, where '\r' triggers verificar.
            if (e.KeyCode == Keys.Return && enterTab)
            {
                e.Handled = true;
                // Moving focus through a Tab keystroke triggers OnLeave, and with it verificar, on
                // this box.
                SendKeys.Send("{tab}");
            }
            if (!Editavel)
            {
                // The read-only path returns without calling base.OnKeyDown, so KeyDown
                // subscribers do not see these keys.
                e.Handled = true;
                return;
            }
            // Arrow keys step a valid date: Up/Down by a day, Right/Left by a month,
            // PageUp/PageDown by a year. Text that does not parse is left unchanged, but the key
            // is still consumed.
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                pressionouM = false;
                if (isDate(Text))
                {
                    var data = Convert.ToDateTime(Text);
                    Text = data.AddDays(1).ToShortDateString();
                    SelectAll();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                pressionouM = false;
                if (isDate(Text))
                {
                    var data = Convert.ToDateTime(Text);
                    Text = data.AddDays(-1).ToShortDateString();
                    SelectAll();
                }
            }
            else if (e.KeyCode == Keys.Right)
            {
                e.Handled = true;
                pressionouM = false;
                if (isDate(Text))
                {
                    var data = Convert.ToDateTime(Text);
                    // AddMonths clamps to the month's length. Pressing Right on 31/01/2024 gives
                    // 29/02/2024, and pressing Left then gives 29/01/2024, not the 31st.
                    Text = data.AddMonths(1).ToShortDateString();
                    SelectAll();
                }
            }
            else if (e.KeyCode == Keys.Left)
            {
                e.Handled = true;
                pressionouM = false;
                if (isDate(Text))
                {
                    var data = Convert.ToDateTime(Text);
                    Text = data.AddMonths(-1).ToShortDateString();
                    SelectAll();
                }
            }
            else if (e.KeyCode == Keys.PageUp)
            {
                e.Handled = true;
                pressionouM = false;
                if (isDate(Text))
                {
                    var data = Convert.ToDateTime(Text);
                    Text = data.AddYears(1).ToShortDateString();
                    SelectAll();
                }
            }
            else if (e.KeyCode == Keys.PageDown)
            {
                e.Handled = true;
                pressionouM = false;
                if (isDate(Text))
                {
                    var data = Convert.ToDateTime(Text);
                    Text = data.AddYears(-1).ToShortDateString();
                    SelectAll();
                }
            }
            // Reached only by editable boxes. The KeyDown event is raised even for keys already
            // marked handled above.
            base.OnKeyDown(e);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnterToTab
        {
            get { return enterTab; }
            set
            {
                // Read only in OnKeyDown. Changing it has no effect on the '\r' handling in
                // OnKeyPress.
                enterTab = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AceitarEditar
        {
            get { return Editavel; }
            // The calendar menu item follows editability, so a read-only box cannot open the
            // picker from the menu.
            set { mnuCalendario.Enabled = Editavel = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoEntrar
        {
            get { return corEntra; }
            set { corEntra = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoSair
        {
            get { return corSai; }
            set { corSai = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoPassarMouse
        {
            get { return corMouse; }
            set { corMouse = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AceitarVazio
        {
            // Checked only in OnLeave. A false value makes an empty box show the required-field
            // error there.
            get { return Vazio; }
            set
            {
                Vazio = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime Valor
        {
            // An empty box reads as DateTime.MinValue. Text that does not parse makes this getter
            // throw ApplicationException.
            get { return ValorNullable ?? DateTime.MinValue; }
            // A non-null value always reaches ValorNullable, so assigning Valor always fills the
            // box with the date in short format.
            set => ValorNullable = value;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public DateTime? ValorNullable
        {
            get
            {
                // Empty text means null; whitespace or invalid text throws rather than returning
                // null.
                if (this.Text != String.Empty)
                {
                    DateTime data;
                    // TryParse uses the current culture, the same one that supplied formato, so
                    // text written by this control parses back.
                    if (!DateTime.TryParse(this.Text, out data))
                        throw new ApplicationException("Formato de data Incorreto.");

                    return data;
                }

                return null;
            }

            set
            {
                if (!value.HasValue)
                {
                    this.Text = String.Empty;
                    return;
                }

                // Only the date part is written, so a value with a time reads back as midnight of
                // that day.
                this.Text = ((DateTime)value).ToShortDateString();
            }
        }


        /// <summary>
        /// The menu items send their shortcut letter as a keystroke. That routes them through
        /// OnKeyPress, so the same logic and the AceitarEditar check apply.
        /// </summary>
        private void mnuCalendario_Click(object sender, EventArgs e)
        {
            // Braces make SendKeys send the letter literally. OnKeyPress accepts either case for
            // every shortcut.
            SendKeys.Send("{C}");
        }

        private void mnuOntem_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{O}");
        }

        private void mnuHoje_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{H}");
        }

        private void mnuAmanha_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{A}");
        }

        private void mnuPMesAtual_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{I}");
        }

        private void mnuUMesAtual_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{F}");
        }

        private void mnuPMesAnterior_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{X}");
        }

        private void mnuUMesAnterior_Click(object sender, EventArgs e)
        {
            SendKeys.Send("{Y}");
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Owns the context menu and the error provider, which Dispose releases with the control.
        /// </summary>
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the context menu in the order of the shortcut letters and creates the error
        /// provider. It also sets MaxLength to 10, the length of a two-digit day and month and a
        /// four-digit year with two separators. MaxLength limits only what the user types, not Text
        /// assigned in code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zCaixaDatas));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCalendario = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOntem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHoje = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAmanha = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPMesAtual = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUMesAtual = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPMesAnterior = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUMesAnterior = new System.Windows.Forms.ToolStripMenuItem();
            this.erroMensagem = new System.Windows.Forms.ErrorProvider(this.components);
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erroMensagem)).BeginInit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCalendario,
            this.toolStripSeparator1,
            this.mnuOntem,
            this.mnuHoje,
            this.mnuAmanha,
            this.toolStripSeparator2,
            this.mnuPMesAtual,
            this.mnuUMesAtual,
            this.toolStripSeparator3,
            this.mnuPMesAnterior,
            this.mnuUMesAnterior});
            this.contextMenuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(234, 198);
            // 
            // mnuCalendario
            // 
            this.mnuCalendario.Name = "mnuCalendario";
            this.mnuCalendario.Size = new System.Drawing.Size(233, 22);
            this.mnuCalendario.Text = "C - Selecionar uma data...";
            this.mnuCalendario.Click += new System.EventHandler(this.mnuCalendario_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuOntem
            // 
            this.mnuOntem.Name = "mnuOntem";
            this.mnuOntem.Size = new System.Drawing.Size(233, 22);
            this.mnuOntem.Text = "O - Ontem";
            this.mnuOntem.Click += new System.EventHandler(this.mnuOntem_Click);
            // 
            // mnuHoje
            // 
            this.mnuHoje.Name = "mnuHoje";
            this.mnuHoje.Size = new System.Drawing.Size(233, 22);
            this.mnuHoje.Text = "H - Hoje";
            this.mnuHoje.Click += new System.EventHandler(this.mnuHoje_Click);
            // 
            // mnuAmanha
            // 
            this.mnuAmanha.Name = "mnuAmanha";
            this.mnuAmanha.Size = new System.Drawing.Size(233, 22);
            this.mnuAmanha.Text = "A - Amanhã";
            this.mnuAmanha.Click += new System.EventHandler(this.mnuAmanha_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuPMesAtual
            // 
            this.mnuPMesAtual.Name = "mnuPMesAtual";
            this.mnuPMesAtual.Size = new System.Drawing.Size(233, 22);
            this.mnuPMesAtual.Text = "I - 1º dia do mês atual";
            this.mnuPMesAtual.Click += new System.EventHandler(this.mnuPMesAtual_Click);
            // 
            // mnuUMesAtual
            // 
            this.mnuUMesAtual.Name = "mnuUMesAtual";
            this.mnuUMesAtual.Size = new System.Drawing.Size(233, 22);
            this.mnuUMesAtual.Text = "F - Último dia do mês atual";
            this.mnuUMesAtual.Click += new System.EventHandler(this.mnuUMesAtual_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(230, 6);
            // 
            // mnuPMesAnterior
            // 
            this.mnuPMesAnterior.Name = "mnuPMesAnterior";
            this.mnuPMesAnterior.Size = new System.Drawing.Size(233, 22);
            this.mnuPMesAnterior.Text = "X - 1º dia do mês anterior";
            this.mnuPMesAnterior.Click += new System.EventHandler(this.mnuPMesAnterior_Click);
            // 
            // mnuUMesAnterior
            // 
            this.mnuUMesAnterior.Name = "mnuUMesAnterior";
            this.mnuUMesAnterior.Size = new System.Drawing.Size(233, 22);
            this.mnuUMesAnterior.Text = "Y - Último dia do mês anterior";
            this.mnuUMesAnterior.Click += new System.EventHandler(this.mnuUMesAnterior_Click);
            // 
            // erroMensagem
            // 
            this.erroMensagem.Icon = ((System.Drawing.Icon)(resources.GetObject("erroMensagem.Icon")));
            // 
            // zCaixaDatas
            // 
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxLength = 10;
            this.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.erroMensagem)).EndInit();
            this.ResumeLayout(false);

        }
        private ToolStripSeparator toolStripSeparator1;
        #endregion
    }
}
