using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace zFerramentas
{
    /// <summary>
    /// Rótulo de valores: o texto é mostrado com CasasDecimais casas, com o símbolo da moeda
    /// (ExibirSimboloMoeda) ou "%" (Porcentagem), na cor CorSePositivo ou CorSeNegativo.
    /// </summary>
    public class zLabelValores : Label
    {
        private short casas = 2;
        private bool porcentagem;
        private bool alterPercent;
        private bool simboloMoeda;
        private Color corPositivo, corNegativo;

        public string Formatar(decimal valor)
        {
            string texto = valor.ToString("N" + casas) + (porcentagem ? "%" : string.Empty);

            return simboloMoeda ? CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol + " " + texto : texto;
        }

        private void AplicarFormato()
        {
            decimal valor = Valor;
            string texto = Formatar(valor);

            if (Text != texto) Text = texto;

            Color cor = valor < 0 ? corNegativo : corPositivo;
            if (!cor.IsEmpty) ForeColor = cor;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (Text != string.Empty) AplicarFormato();

            base.OnTextChanged(e);
        }

        #region "Propriedades"
        [Browsable(false)]
        public decimal Valor => zCaixaValores.LerValor(Text);

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short CasasDecimais
        {
            get { return casas; }
            set { casas = value; if (Text != string.Empty) AplicarFormato(); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Porcentagem
        {
            get { return porcentagem; }
            set { porcentagem = value; if (Text != string.Empty) AplicarFormato(); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool UserAlterPercent
        {
            get { return alterPercent; }
            set { alterPercent = value; }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ExibirSimboloMoeda
        {
            get { return simboloMoeda; }
            set { simboloMoeda = value; if (Text != string.Empty) AplicarFormato(); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color CorSePositivo
        {
            get { return corPositivo; }
            set { corPositivo = value; if (Text != string.Empty) AplicarFormato(); }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Color CorSeNegativo
        {
            get { return corNegativo; }
            set { corNegativo = value; if (Text != string.Empty) AplicarFormato(); }
        }
        #endregion "Propriedades"
    }
}
