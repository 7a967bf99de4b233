/*
 * Text box for a CPF or CNPJ number that checks and reformats its content when focus leaves.
 * OnLeave restores the leave color and calls Verificar. Verificar cleans the text with
 * Converter.toSoLetrasNumeros and picks a check by length. It then either rewrites Text with
 * Converter.toCPFCNPJ or sets the ErrorProvider message. The flag fields are set through designer
 * properties and read only on key presses and on leaving. Validacao lets the screen show its own
 * message until the next Leave replaces it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Auxiliar;

namespace zFerramentas
{
    /// <summary>
    /// Caixa de CPF/CNPJ. Ao sair confere o número com Auxiliar.Verificar (CPF com 11 caracteres
    /// quando VerificarCPF, CNPJ com 14 quando VerificarCNPJ) e, se valer, mostra-o formatado;
    /// senão marca o erro.
    /// </summary>
    public class zCaixaCPFCNPJ : TextBox, Interfaces.IControl_zFerramentas
    {
        /// <summary>
        /// False by default, so an empty field is marked as required. It is also passed to both
        /// Auxiliar checks.
        /// </summary>
        private bool Vazio;
        private bool enterTab;
        private bool cpf;
        private bool cnpj;
        private Color corEntra, corSai, corMouse;

        private IContainer components = null;
        private ErrorProvider erroMensagem;

        public zCaixaCPFCNPJ()
        {
            // erroMensagem belongs to components, so Dispose releases it along with the container.
            components = new Container();
            erroMensagem = new ErrorProvider(components);

            enterTab = true;
            cpf = cnpj = true;
            // Typed letters become upper-case.
            CharacterCasing = CharacterCasing.Upper;
        }

        public void Validacao(string message)
        {
            erroMensagem?.SetError(this, message);
        }

        private void Verificar()
        {
            string numero = Converter.toSoLetrasNumeros(Text);

            // Blank input skips the checks. It is an error only when AceitarVazio is false, and
            // any earlier message is cleared otherwise.
            if (numero == string.Empty)
            {
                if (!Vazio)
                    erroMensagem.SetError(this, "Este campo é de preenchimento obrigatório.");
                else
                    erroMensagem.SetError(this, string.Empty);
                return;
            }

            // Length chooses the check: 11 characters need VerificarCPF and 14 need VerificarCNPJ.
            // Any other length is invalid, so 12 characters fail without calling either check.
            bool valido = (cpf && numero.Length == 11 && Auxiliar.Verificar.isCPF(numero, Vazio)) ||
                          (cnpj && numero.Length == 14 && Auxiliar.Verificar.isCNPJ(numero, Vazio));

            if (!valido)
                erroMensagem.SetError(this, cpf && cnpj ? "CPF/CNPJ inválido." : cpf ? "CPF inválido." : "CNPJ inválido.");
            else
            {
                // Only a valid number is rewritten in formatted form. Invalid text stays as typed
                // so the user can correct it.
                Text = Converter.toCPFCNPJ(numero);
                erroMensagem.SetError(this, string.Empty);
            }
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
            // Runs before base.OnLeave, so the screen's Leave handlers see the formatted text and
            // the current error.
            Verificar();

            base.OnLeave(e);
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            // While the box has focus the entry color stays, so hovering does not replace it.
            if (!Focused) BackColor = corMouse;

            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            BackColor = Focused ? corEntra : corSai;

            base.OnMouseLeave(e);
        }
        /// <summary>
        /// Aceita letras e dígitos (o CNPJ pode ter letras), a pontuação do número, backspace e
        /// atalhos com Ctrl.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Setting Handled drops the character. The Ctrl test holds only when Control alone is
            // held, not Ctrl with Shift.
            if (!char.IsLetterOrDigit(e.KeyChar) && ".-/".IndexOf(e.KeyChar) < 0 && e.KeyChar != (char)Keys.Back && ModifierKeys != Keys.Control)
                e.Handled = true;

            base.OnKeyPress(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Return is swallowed and a Tab is sent to move to the next control. With EnterToTab
            // false, Return reaches the box normally.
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
        public bool VerificarCPF
        {
            get { return cpf; }
            set { cpf = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool VerificarCNPJ
        {
            get { return cnpj; }
            set { cnpj = value; }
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
