/*
 * Text box for a dotted code that rebuilds its text from the mask on leaving. OnLeave restores the
 * leave color and passes non-empty text through the static formato, using the Mascara property.
 * Only after that does it check whether the field may be empty. So text that loses all its
 * characters to formatting, such as "...", counts as empty. Keys are limited to digits and dots,
 * and Validacao lets the screen show its own message until the next Leave sets or clears it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace zFerramentas
{
    /// <summary>
    /// Caixa de código com máscara de pontos, como a do plano de contas ("0.00.000"): os dígitos
    /// digitados ocupam as posições da máscara e os pontos entram entre eles ("101" dá "1.01").
    /// </summary>
    public class zCaixaCodigoMascara : TextBox, Interfaces.IControl_zFerramentas
    {
        /// <summary>
        /// False by default, which makes the field required.
        /// </summary>
        private bool Vazio;
        private bool enterTab;
        /// <summary>
        /// Null until set. A null or empty mask leaves the text untouched on Leave.
        /// </summary>
        private string mascara;
        private Color corEntra, corSai, corMouse;

        private IContainer components = null;
        private ErrorProvider erroMensagem;

        public zCaixaCodigoMascara()
        {
            components = new Container();
            erroMensagem = new ErrorProvider(components);

            enterTab = true;
        }

        public void Validacao(string message)
        {
            erroMensagem?.SetError(this, message);
        }

        /// <summary>
        /// Põe os dígitos de codigo na máscara; sem máscara o código fica como está. Dígitos além
        /// da máscara ficam de fora.
        /// </summary>
        public static string formato(string codigo, string mascara)
        {
            // Without a mask the code is returned as given, dots and all.
            if (string.IsNullOrEmpty(mascara)) return codigo;

            // Dots and every other non-digit are dropped first, so typed dots do not count. A null
            // code becomes empty.
            string digitos = Regex.Replace(codigo ?? string.Empty, "[^0-9]", string.Empty);
            string retorno = string.Empty;
            int d = 0;

            // Every mask character other than '.' takes the next digit, whatever that mask
            // character is. Tracing mask "0.00.000" with code "101" gives '1', '.', '0', '1'. The
            // next dot then finds no digit left, and the result is "1.01".
            foreach (char m in mascara)
            {
                // This check comes before anything is added, so no trailing dot is appended. For
                // example, code "10105" gives "1.01.05".
                if (d >= digitos.Length) break;

                if (m == '.')
                    retorno += m;
                else
                    retorno += digitos[d++];
            }

            return retorno;
        }

        #region "Eventos"
        protected override void OnEnter(EventArgs e)
        {
            BackColor = corEntra;
            SelectAll();

            base.OnEnter(e);
        }
        /// <summary>
        /// O código é posto na máscara antes de a tela tratar o Leave, que procura a conta pelo
        /// código.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            BackColor = corSai;

            // Formatting comes first so the required check below sees the final text.
            if (Text != string.Empty)
                Text = formato(Text, mascara);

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
            // Only digits, dots, backspace and Ctrl-only shortcuts get through. Typed dots are
            // then discarded by formato on Leave.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != (char)Keys.Back && ModifierKeys != Keys.Control)
                e.Handled = true;

            base.OnKeyPress(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Return is swallowed and a Tab is sent instead, which moves focus to the next
            // control.
            if (e.KeyCode == Keys.Return && enterTab)
            {
                e.Handled = true;
                SendKeys.Send("{tab}");
            }

            base.OnKeyDown(e);
        }
        #endregion "Eventos"

        #region "Propriedades"
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Mascara
        {
            get { return mascara; }
            // Changing the mask does not reformat the current text. The new mask is applied on the
            // next Leave.
            set { mascara = value; }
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
            // Releases erroMensagem, which is held by components.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
