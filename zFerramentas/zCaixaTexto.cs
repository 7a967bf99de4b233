/*
 * Free-text box with the shared color, required-field and Enter-as-Tab behavior, plus three
 * optional restrictions. AceitarEditar false swallows key presses and marks key downs as handled.
 * DisableSelection collapses any selection after each mouse-up and key-up. DisableCaret hides the
 * caret through user32 when focus arrives on Windows NT. OnLeave marks the field when AceitarVazio
 * is false and Text is exactly empty.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace zFerramentas
{
    /// <summary>
    /// Caixa de texto livre, com as mesmas regras das outras caixas (cores, obrigatório, Enter como Tab).
    /// </summary>
    public class zCaixaTexto : TextBox, Interfaces.IControl_zFerramentas
    {
        #region "Var"
        /// <summary>
        /// False by default, so an empty field is marked on Leave.
        /// </summary>
        private bool Vazio;
        private bool Editavel;
        private bool enterTab;
        private Color corEntra, corSai, corMouse;

        private IContainer components = null;
        private ErrorProvider erroMensagem;
        #endregion

        /// <summary>
        /// Windows-only call. OnGotFocus makes it only after checking the platform.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool HideCaret(IntPtr hWnd);

        public bool DisableCaret { get; set; } = false;

        public bool DisableSelection { get; set; } = false;

        /// <summary>
        /// Treats whitespace as empty, unlike OnLeave, which counts "  " as filled.
        /// </summary>
        public bool EstaVazio => string.IsNullOrWhiteSpace(Text);

        public zCaixaTexto()
        {
            components = new Container();
            erroMensagem = new ErrorProvider(components);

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
            SelectAll();

            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            BackColor = corSai;

            // Compares with string.Empty only, so text made only of spaces clears the error.
            if (!Vazio && Text == string.Empty)
                erroMensagem.SetError(this, "Este campo é de preenchimento obrigatório.");
            else
                erroMensagem.SetError(this, string.Empty);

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
            // Read-only mode: dropping each character stops typing while the box stays enabled and
            // focusable.
            if (!Editavel) e.Handled = true;

            base.OnKeyPress(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // The Tab is sent before the editability check, so Enter still moves focus in a
            // read-only box.
            if (e.KeyCode == Keys.Return && enterTab)
            {
                e.Handled = true;
                SendKeys.Send("{tab}");
            }

            if (!Editavel) e.Handled = true;

            base.OnKeyDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // The base call runs first, so MouseUp handlers see the selection before it collapses.
            // SelectionStart is kept and only the length is zeroed.
            base.OnMouseUp(mevent);
            SelectionLength = DisableSelection ? 0 : SelectionLength;
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            // Also covers selections made with Shift and the arrow keys.
            SelectionLength = DisableSelection ? 0 : SelectionLength;
        }
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Reading Handle here uses the window that has just received focus. The call is made
            // on every focus gain while DisableCaret is true.
            if (DisableCaret && Environment.OSVersion.Platform == PlatformID.Win32NT) { HideCaret(Handle); }
        }
        #endregion "Eventos"

        #region "Propriedades"
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(bool), "true")]
        public bool AceitarEditar
        {
            // The DefaultValue of true matches the constructor, so the designer does not write
            // true out.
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
        #endregion "Propriedades"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
