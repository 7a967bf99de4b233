/*
 * Text box for a fixed-width numeric code. Typing is limited to digits, backspace and Ctrl
 * shortcuts. formato normalises the text when focus leaves, or when the text changes while the box
 * is unfocused, zero-padding it to QuantDigitos. AceitarVazio decides two things: whether an empty
 * box is flagged as required on leave, and whether a zero value is shown blank. Enter can act as
 * Tab, colours follow focus and hover, and Valor16/32/64 parse the text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zFerramentas
{
    public partial class zCaixaCodigoNumerico : TextBox, Interfaces.IControl_zFerramentas
    {
        #region "Var"
        private bool Vazio;
        private bool Editavel;
        private bool enterTab;
        private Color corEntra, corSai, corMouse;
        /// <summary>
        /// Padding width used by formato, set through QuantDigitos; at its default 0, formato pads
        /// nothing.
        /// </summary>
        private int qtdDigitos;

        private ErrorProvider erroMensagem;
        #endregion

        #region "Novas Propriedades"
        /// <summary>
        /// Win32 call that hides the caret of the given window; OnGotFocus uses it when
        /// DisableCaret is set.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool HideCaret(IntPtr hWnd);

        public bool DisableCaret { get; set; } = false;

        public bool DisableSelection { get; set; } = false;
        #endregion "Novas Propriedades"

        public zCaixaCodigoNumerico()
        {
            //
            // Necessário para suporte ao Windows Form Designer
            //
            InitializeComponent();

            Editavel = true;
            enterTab = true;
            // MaxLength takes qtdDigitos while it still holds 0, because QuantDigitos can only be
            // set after construction, and the QuantDigitos setter does not update MaxLength.
            MaxLength = qtdDigitos;
        }

        #region "Métodos"
        public bool EstaVazio => string.IsNullOrWhiteSpace(Text);
        #endregion "Métodos"

        public void Validacao(string message)
        {
            // An empty message clears the ErrorProvider icon.
            erroMensagem?.SetError(this, message);
        }

        #region "Eventos"

        protected override void OnEnter(EventArgs e)
        {
            BackColor = corEntra;
            // Selecting the whole text lets the first digit typed replace the padded value.
            SelectAll();

            base.OnEnter(e);
        }

        public string formato(string codigo, int digitos)
        {
            codigo = Regex.Replace(codigo, "[^0-9]", string.Empty);
            if (codigo == string.Empty) codigo = "0";

            // Only the length of this run of zeros is used, as the padding width.
            string separador = string.Empty;
            for (int i = 0; i < digitos; i++)
                separador += "0";

            // The digits are kept as text, so any length is accepted.
            string retorno = codigo.TrimStart('0');
            if (retorno == string.Empty) retorno = "0";

            // In a required box, zero stays visible as zeros. With digitos 5, "ab12" becomes "12"
            // and then "00012", and "000" becomes "0" and then "00000". PadLeft never truncates,
            // so longer values keep all their digits.
            if (!Vazio) return retorno.PadLeft(separador.Length, '0');

            // When empty is allowed, a zero value blanks the box, so "000" returns an empty
            // string.
            if (retorno == "0") return string.Empty;

            return retorno.PadLeft(separador.Length, '0');
        }
        protected override void OnLeave(EventArgs e)
        {
            BackColor = corSai;

            // Only an exactly empty Text is flagged here; spaces pass, unlike EstaVazio.
            if (!Vazio && Text == string.Empty)
                erroMensagem.SetError(this, "Este campo é de preenchimento obrigatório.");
            else
                erroMensagem.SetError(this, string.Empty);

            // Formatting on leave strips pasted non-digits and pads the value. formato applied to
            // its own output returns the same string, so a second pass through OnTextChanged
            // changes nothing.
            if (Text != string.Empty)
                Text = formato(Text, qtdDigitos);

            base.OnLeave(e);
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            if (!Focused) BackColor = corMouse;

            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            BackColor = Focused ? corEntra : corSai;

            base.OnMouseLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Editavel)
            {
                e.Handled = true;
            }
            else if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && ModifierKeys != Keys.Control)
            {
                // Drops any character that is not a digit or backspace, unless Control is the only
                // modifier held. This lets the Ctrl+C and Ctrl+V control characters through.
                e.Handled = true;
            }

            base.OnKeyPress(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && enterTab)
            {
                e.Handled = true;
                // Enter is marked handled and replaced by a simulated Tab that moves focus to the
                // next control.
                SendKeys.Send("{tab}");
            }

            // Also swallows keys such as Delete, which raise no KeyPress, when editing is off.
            if (!Editavel) e.Handled = true;

            base.OnKeyDown(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            #region "Aplica a mascara somente se não estiver digitando"
            // Formats only while unfocused, so code that assigns Text gets a padded value but
            // typing is left alone.
            if (!Focused && Text != string.Empty)
                Text = formato(Text, qtdDigitos);
            #endregion

            base.OnTextChanged(e);
        }
        #endregion "Eventos"

        #region "Propriedades"
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(bool), "true")]
        [Category("Accessibility")]
        [Browsable(true)]
        public bool AceitarEditar
        {
            get { return Editavel; }
            set { Editavel = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int QuantDigitos
        {
            get { return qtdDigitos; }
            set { qtdDigitos = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnterToTab
        {
            get { return enterTab; }
            set { enterTab = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AceitarVazio
        {
            get { return Vazio; }
            set { Vazio = value; }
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
        public short Valor16
        {
            get
            {
                try
                {
                    // Blank text reads as 0; otherwise Convert.ToInt16 parses it, so "40000"
                    // overflows the 32767 limit and non-digit text fails.
                    short retorno = (Text.Trim() != string.Empty) ? Convert.ToInt16(Text) : Convert.ToInt16("0");
                    return Convert.ToInt16(retorno);
                }
                catch (Exception e)
                {
                    // Rethrows as a plain Exception with only the original message, so callers
                    // cannot catch FormatException or OverflowException by type.
                    throw new Exception(e.Message);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int Valor32
        {
            get
            {
                try
                {
                    int retorno = (Text.Trim() != string.Empty) ? Convert.ToInt32(Text) : 0;
                    return Convert.ToInt32(retorno);
                }
                catch (Exception e)
                {
                    throw new Exception(e.Message);
                }
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public long Valor64
        {
            get
            {
                // Exceptions from Convert.ToInt64 are not wrapped here.
                long retorno = (Text.Trim() != string.Empty) ? Convert.ToInt64(Text) : 0;
                return Convert.ToInt64(retorno);
            }
        }
        #endregion "Propriedades"

        #region "Métodos Substituídos"
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            // After base handling, any selection made by dragging or Shift+arrows is collapsed
            // when DisableSelection is set.
            SelectionLength = DisableSelection ? 0 : SelectionLength;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            SelectionLength = DisableSelection ? 0 : SelectionLength;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // The caret is hidden only on Windows NT platforms.
            if (DisableCaret && Environment.OSVersion.Platform == PlatformID.Win32NT) { HideCaret(Handle); }
        }
        #endregion
    }
}
