/*
 * Text box for whole numbers. Typing is limited to digits, backspace and Ctrl shortcuts, and
 * AceitarEditar can block all editing. Leaving an empty box raises a required-field error unless
 * AceitarVazio is set. The text is never reformatted. Enter can act as Tab, colours track focus
 * and hover, and Valor16/32/64 parse the text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace zFerramentas
{
    public partial class zCaixaNumeros : TextBox, Interfaces.IControl_zFerramentas
    {
        private bool Vazio;
        private bool Editavel;
        private bool enterTab;
        private Color corEntra, corSai, corMouse;
        private ErrorProvider erroMensagem;

        public zCaixaNumeros()
        {
            //
            // Necessário para suporte ao Windows Form Designer
            //
            InitializeComponent();

            // Editing and Enter-as-Tab start on; AceitarVazio starts false, so the field starts as
            // required.
            Editavel = true;
            enterTab = true;
        }
        public void Validacao(string message)
        {
            erroMensagem?.SetError(this, message);
        }
        #region "Eventos"

        protected override void OnEnter(EventArgs e)
        {
            BackColor = corEntra;
            // Selecting all lets typing replace the old number.
            SelectAll();

            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            BackColor = corSai;

            // Only an exactly empty Text raises the error; the empty message clears it.
            if (!Vazio && Text == string.Empty)
                erroMensagem.SetError(this, "Este campo é de preenchimento obrigatório.");
            else
                erroMensagem.SetError(this, string.Empty);

            base.OnLeave(e);
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            // The hover colour is not applied while focused.
            if (!Focused) BackColor = corMouse;

            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            // Leaving restores the focus colour if still focused, otherwise the leave colour.
            BackColor = Focused ? corEntra : corSai;

            base.OnMouseLeave(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!Editavel)
            {
                // When editing is off, every character is swallowed.
                e.Handled = true;
            }
            else if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && ModifierKeys != Keys.Control)
            {
                // Non-digit characters are dropped unless Control is the only modifier, so Ctrl+C
                // and Ctrl+V still work. Pasted text is not filtered and can carry non-digits to
                // the Valor properties.
                e.Handled = true;
            }

            base.OnKeyPress(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && enterTab)
            {
                e.Handled = true;
                // Enter becomes a simulated Tab that moves focus on, and the Enter itself is
                // marked handled.
                SendKeys.Send("{tab}");
            }

            // Handling KeyDown as well stops keys such as Delete, which raise no KeyPress.
            if (!Editavel) e.Handled = true;

            base.OnKeyDown(e);
        }

        #endregion
        #region "Propriedades

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(bool), "true")]
        [Category("AceitarEditar")]
        [Browsable(true)]
        public bool AceitarEditar
        {
            get { return Editavel; }
            set { Editavel = value; }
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
                    // Blank text reads as 0; "70000" overflows Int16, and text with non-digits
                    // fails to parse.
                    short retorno = (Text.Trim() != string.Empty) ? Convert.ToInt16(Text) : (short)0;
                    return Convert.ToInt16(retorno);
                }
                catch (Exception e)
                {
                    // Rethrown as a plain Exception carrying only the original message.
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
                    // Same rule for Int32: blank reads as 0, and values past 2147483647 overflow.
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
        #endregion "Propriedades
    }
}
