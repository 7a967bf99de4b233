using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace zFerramentas
{
    /// <summary>
    /// Caixa de valores decimais: o texto é mostrado com CasasDecimais casas (e "%" quando
    /// Porcentagem), no separador da cultura atual. Valor lê o número mostrado; ValorPercentual é
    /// esse número dividido por 100 (10 lê 0,10).
    /// </summary>
    public class zCaixaValores : TextBox, Interfaces.IControl_zFerramentas
    {
        #region "Var"
        private bool Editavel;
        private bool enterTab;
        private bool negativo;
        private bool porcentagem;
        private bool alterPercent;
        private short casas;
        private Color corEntra, corSai, corMouse, corDesativar;

        private IContainer components = null;
        private ErrorProvider erroMensagem;
        #endregion

        public zCaixaValores()
        {
            components = new Container();
            erroMensagem = new ErrorProvider(components);

            Editavel = true;
            enterTab = true;
            casas = 2;
        }

        public void Validacao(string message)
        {
            erroMensagem?.SetError(this, message);
        }

        #region "Métodos"
        /// <summary>
        /// Lê o número de um texto como "1.234,56", "18,00%", "R$ 10,00" ou "-3,5" na cultura
        /// atual; texto vazio ou que não é número lê 0.
        /// </summary>
        public static decimal LerValor(string texto)
        {
            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;

            string valor = (texto ?? string.Empty).Replace("%", string.Empty).Replace(nfi.CurrencySymbol, string.Empty);
            valor = Regex.Replace(valor, @"\s", string.Empty);

            decimal retorno;
            if (decimal.TryParse(valor, NumberStyles.Number, nfi, out retorno))
                return retorno;

            return 0;
        }

        /// <summary>
        /// Texto que a caixa mostra para o valor: 1234,5 com 2 casas dá "1.234,50"; com
        /// Porcentagem, "1.234,50%".
        /// </summary>
        public string Formatar(decimal valor)
        {
            return valor.ToString("N" + casas) + (porcentagem ? "%" : string.Empty);
        }

        private void AplicarFormato()
        {
            string texto = Formatar(Valor);

            if (Text != texto) Text = texto;

            // Um valor negativo numa caixa que não os aceita fica marcado, como as outras caixas
            // marcam o que não vale.
            if (!negativo && Valor < 0)
                erroMensagem.SetError(this, "Este campo não aceita valores negativos.");
            else
                erroMensagem.SetError(this, string.Empty);
        }

        private Color CorAoSair => (!Editavel && !corDesativar.IsEmpty) ? corDesativar : corSai;
        #endregion "Métodos"

        #region "Eventos"
        protected override void OnEnter(EventArgs e)
        {
            BackColor = Editavel ? corEntra : CorAoSair;
            SelectAll();

            base.OnEnter(e);
        }
        protected override void OnLeave(EventArgs e)
        {
            BackColor = CorAoSair;
            AplicarFormato();

            base.OnLeave(e);
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            if (!Focused) BackColor = corMouse;

            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            BackColor = Focused && Editavel ? corEntra : CorAoSair;

            base.OnMouseLeave(e);
        }

        /// <summary>
        /// Aceita dígitos, o separador decimal, backspace e atalhos com Ctrl; o sinal de menos só
        /// com AceitarNegativo e o "%" só com Porcentagem ou UserAlterPercent.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string tecla = e.KeyChar.ToString();
            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;

            if (!Editavel)
                e.Handled = true;
            else if (tecla == nfi.NegativeSign)
                e.Handled = !negativo;
            else if (tecla == "%")
                e.Handled = !(porcentagem || alterPercent);
            else if (!char.IsDigit(e.KeyChar) && tecla != nfi.NumberDecimalSeparator && e.KeyChar != (char)Keys.Back && ModifierKeys != Keys.Control)
                e.Handled = true;

            base.OnKeyPress(e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && enterTab)
            {
                e.Handled = true;
                SendKeys.Send("{tab}");
            }

            if (!Editavel) e.Handled = true;

            base.OnKeyDown(e);
        }

        /// <summary>
        /// O texto posto pelo código, fora do foco, é formatado na hora; enquanto o usuário
        /// digita, só ao sair.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (!Focused && Text != string.Empty)
                AplicarFormato();

            base.OnTextChanged(e);
        }
        #endregion "Eventos"

        #region "Propriedades"
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(typeof(bool), "true")]
        public bool AceitarEditar
        {
            get { return Editavel; }
            set
            {
                Editavel = value;
                if (!Focused && !corDesativar.IsEmpty) BackColor = CorAoSair;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AceitarNegativo
        {
            get { return negativo; }
            set { negativo = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnterToTab
        {
            get { return enterTab; }
            set { enterTab = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short CasasDecimais
        {
            get { return casas; }
            set
            {
                casas = value;
                if (!Focused && Text != string.Empty) AplicarFormato();
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Porcentagem
        {
            get { return porcentagem; }
            set
            {
                porcentagem = value;
                if (!Focused && Text != string.Empty) AplicarFormato();
            }
        }
        /// <summary>
        /// Deixa o usuário digitar "%" numa caixa de valor, para a tela tratar o que digitou como
        /// percentual (ValorPercentual).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool UserAlterPercent
        {
            get { return alterPercent; }
            set { alterPercent = value; }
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
        /// <summary>
        /// Cor de fundo enquanto AceitarEditar é falso; vazia mantém BackColorAoSair.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color BackColorAoDesativarEdicao
        {
            get { return corDesativar; }
            set
            {
                corDesativar = value;
                if (!Editavel && !Focused && !value.IsEmpty) BackColor = value;
            }
        }

        [Browsable(false)]
        public decimal Valor => LerValor(Text);

        [Browsable(false)]
        public decimal ValorPercentual => Valor / 100;

        [Browsable(false)]
        public decimal ValorABS => Math.Abs(Valor);
        #endregion "Propriedades"

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
