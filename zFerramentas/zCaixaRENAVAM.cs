/*
 * Text box for an 11-digit RENAVAM number, with typing limited to digits and MaxLength 11. On
 * leave, isRenavam checks the check digit. Valid text is reformatted to 11 zero-padded digits, and
 * anything else shows an error. The static formato and isRenavam work without a control. Enter can
 * act as Tab, and colours follow focus and hover.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing;
using System.ComponentModel;

namespace zFerramentas
{
    public partial class zCaixaRENAVAM : TextBox, Interfaces.IControl_zFerramentas
    {
        #region "Variaveis"
        private Color corEntra, corSai, corMouse;
        private ErrorProvider erroMensagem;

        #region "Variaveis Públicas"
        private bool enterTab = true;
        #endregion
        #endregion "Variaveis"

        public zCaixaRENAVAM()
        {
            //
            // Necessário para suporte ao Windows Form Designer
            //
            InitializeComponent();
        }

        #region "Métodos e Funções"
        public static string formato(string codigo)
        {
            codigo = Regex.Replace(codigo, "[^0-9]", string.Empty);

            if (string.IsNullOrEmpty(codigo))
                codigo = "0";

            // Convert.ToInt64 drops leading zeros; a digit run beyond the long range throws
            // OverflowException.
            long retorno = Convert.ToInt64(codigo);

            // An all-zero input yields an empty string.
            if (retorno == 0) return string.Empty;

            // Pads to 11 digits without cutting longer values, e.g. "123.456.789-7" becomes
            // "01234567897".
            return retorno.ToString("00000000000");
        }

        public void Validacao(string message)
        {
            erroMensagem?.SetError(this, message);
        }

        public static bool isRenavam(string RENAVAM)
        {
            if (string.IsNullOrEmpty(RENAVAM.Trim())) return false;

            int[] arquivo = new int[11];

            int soma = 0;

            string numero;
            const string constante = "3298765432";

            numero = formato(RENAVAM);

            if (string.IsNullOrEmpty(numero)) return false;

            // Rejects repeated-digit numbers such as "11111111111".
            if (new string(numero[0], numero.Length) == numero) return false;

            //Verifica se o RENAVAM tem 11 dígitos.
            if (numero.Length != 11) return false;

            for (int seq = 0; seq < 11; seq++)
                arquivo[seq] = Convert.ToInt32(numero.Substring(seq, 1));

            // Weights the first 10 digits by 3,2,9,8,7,6,5,4,3,2 from constante. For "01234567897"
            // the products are 0+2+18+24+28+30+30+28+24+18 = 202.
            for (int seq = 0; seq < 10; seq++)
                soma += arquivo[seq] * Convert.ToInt32(constante.Substring(seq, 1));

            // The check digit is (sum × 10) mod 11, with 10 mapped to 0. Here 2020 mod 11 = 7,
            // which matches the last digit 7, so the number is valid.
            soma = ((soma * 10) % 11);
            soma = (soma != 10 ? soma : 0);

            return (soma == arquivo[10]);
        }
        #endregion "Métodos e Funções"

        #region "Eventos"
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Handled is read after OnKeyPress returns, so setting it after base still drops the
            // character, though KeyPress handlers see it first.
            base.OnKeyPress(e);

            if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && ModifierKeys != Keys.Control)
            {
                e.Handled = true;
            }
        }
        private void Verificar()
        {
            // Empty text also fails, because isRenavam returns false for it, so a blank field
            // shows the error when left.
            if (!isRenavam(Text))
                erroMensagem.SetError(this, "RENAVAM inválido.");
            else
            {
                // Only valid text is reformatted; invalid text stays as typed.
                Text = formato(Text);
                erroMensagem.SetError(this, string.Empty);
            }
        }
        protected override void OnLeave(EventArgs e)
        {
            // base runs before the check, so Leave handlers see the text before it is reformatted.
            base.OnLeave(e);
            Verificar();
            BackColor = corSai;
        }
        protected override void OnEnter(EventArgs e)
        {
            BackColor = corEntra;
            SelectAll();

            base.OnEnter(e);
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

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.Return && enterTab)
            {
                e.Handled = true;
                SendKeys.Send("{tab}");
            }
        }
        #endregion "Eventos"

        #region "Propriedades"
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnterToTab
        {
            get { return enterTab; }
            set { enterTab = value; }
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
    }
}
