/*
 * Tests the zFerramentas input controls: the value box and label, the CPF/CNPJ box, the date and
 * hour boxes and the state registration (IE) box. Each test sets the control's properties and
 * Text, then, where the control acts on input or on leaving, drives it through the Caixa helpers,
 * which reach its protected handlers by reflection because no form or focus exists. It then checks
 * the shown text, the parsed value and the error message the control stores in its ErrorProvider.
 * The value, label and date/hour tests set the pt-BR culture in the constructor, which xUnit runs
 * before every test.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using zFerramentas;

namespace GENOMA.Tests.zFerramentas
{
    /// <summary>
    /// Lets a test press a key and leave a control through the control's own handlers.
    /// </summary>
    internal static class Caixa
    {
        /// <summary>
        /// Raises KeyPress through the protected Control.OnKeyPress, and the call reaches the
        /// control's own override. It returns true when the key is accepted, that is, when no
        /// handler set Handled; false means the key was refused.
        /// </summary>
        public static bool Digitar(Control c, char tecla)
        {
            var e = new KeyPressEventArgs(tecla);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                           .Invoke(c, new object[] { e });
            return !e.Handled;
        }

        /// <summary>
        /// Looks up OnLeave on the control's runtime type, so the control's leave logic (formatting
        /// and validation) runs without any focus change.
        /// </summary>
        public static void Sair(Control c) =>
            c.GetType().GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance)
                       .Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>
        /// Reads the control's private ErrorProvider field, named erroMensagem, and returns the
        /// message set for the control. ErrorProvider.GetError gives an empty string when there is
        /// no error, which is what the "valid" cases expect.
        /// </summary>
        public static string Erro(Control c)
        {
            var campo = c.GetType().GetField("erroMensagem", BindingFlags.NonPublic | BindingFlags.Instance);
            return ((ErrorProvider)campo.GetValue(c)).GetError(c);
        }

        public static void CulturaBrasileira()
        {
            // The program runs with the Brazilian culture; the controls format with it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        }
    }

    public class zCaixaValoresTests
    {
        public zCaixaValoresTests() => Caixa.CulturaBrasileira();

        /// <summary>
        /// Setting Text alone formats the value. For example, "2,345" with 2 places rounds to
        /// "2,35", Valor 2.35. Currency symbol and thousands dots are stripped on read ("R$
        /// 1.000,00" gives 1000). Text that isn't a number becomes 0,00, and Porcentagem appends
        /// "%". Expected values are written with a decimal point and parsed with the invariant
        /// culture.
        /// </summary>
        [Theory]
        [InlineData("1234,5", 2, false, "1.234,50", "1234.50")]
        [InlineData("0,125", 3, false, "0,125", "0.125")]
        [InlineData("2,345", 2, false, "2,35", "2.35")]
        [InlineData("18", 2, true, "18,00%", "18")]
        [InlineData("3,50 %", 2, true, "3,50%", "3.5")]
        [InlineData("R$ 1.000,00", 2, false, "1.000,00", "1000")]
        [InlineData("abc", 2, false, "0,00", "0")]
        public void TextoPostoPeloCodigoEFormatadoELido(string texto, short casas, bool porcentagem, string mostrado, string valor)
        {
            var txt = new zCaixaValores { CasasDecimais = casas, Porcentagem = porcentagem };

            txt.Text = texto;

            Assert.Equal(mostrado, txt.Text);
            Assert.Equal(decimal.Parse(valor, CultureInfo.InvariantCulture), txt.Valor);
        }

        [Fact]
        public void ValorPercentualEValorAbsoluto()
        {
            var txt = new zCaixaValores { AceitarNegativo = true, Text = "-12,5" };

            // ValorPercentual is the value divided by 100, so -12,5 gives -0.125. ValorABS drops
            // the sign, giving 12.5.
            Assert.Equal(-0.125m, txt.ValorPercentual);
            Assert.Equal(12.5m, txt.ValorABS);
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SinalDeMenosSoComAceitarNegativo(bool aceitarNegativo)
        {
            var txt = new zCaixaValores { AceitarNegativo = aceitarNegativo };

            // '-' is let through only when AceitarNegativo is set; otherwise the control marks the
            // key handled.
            Assert.Equal(aceitarNegativo, Caixa.Digitar(txt, '-'));
        }

        [Fact]
        public void TeclasAceitasERecusadas()
        {
            var txt = new zCaixaValores();
            Assert.True(Caixa.Digitar(txt, '7'));
            Assert.True(Caixa.Digitar(txt, ','));
            Assert.False(Caixa.Digitar(txt, 'a'));
            Assert.False(Caixa.Digitar(txt, '%'));

            // '%' is refused until UserAlterPercent is set. With AceitarEditar false, even digits
            // are refused.
            txt.UserAlterPercent = true;
            Assert.True(Caixa.Digitar(txt, '%'));

            txt.AceitarEditar = false;
            Assert.False(Caixa.Digitar(txt, '7'));
        }

        [Theory]
        [InlineData(false, "Este campo não aceita valores negativos.")]
        [InlineData(true, "")]
        public void ValorNegativoMarcadoSemAceitarNegativo(bool aceitarNegativo, string erro)
        {
            var txt = new zCaixaValores { AceitarNegativo = aceitarNegativo, Text = "-5" };

            // On leaving, the negative value is still formatted to "-5,00". Only the error message
            // depends on AceitarNegativo.
            Caixa.Sair(txt);

            Assert.Equal("-5,00", txt.Text);
            Assert.Equal(erro, Caixa.Erro(txt));
        }

        [Theory]
        [InlineData("-1234,5", true, "R$ -1.234,50", "Red")]
        [InlineData("7", false, "7,00", "Blue")]
        public void LabelValoresFormataEColoreOSinal(string texto, bool moeda, string mostrado, string cor)
        {
            // The label shows the sign in the configured colours. For example, "-1234,5" with the
            // currency symbol becomes "R$ -1.234,50" in red, and "7" becomes "7,00" in blue.
            var lbl = new zLabelValores { ExibirSimboloMoeda = moeda, CorSePositivo = System.Drawing.Color.Blue, CorSeNegativo = System.Drawing.Color.Red };

            lbl.Text = texto;

            Assert.Equal(mostrado, lbl.Text);
            Assert.Equal(cor, lbl.ForeColor.Name);
            Assert.Equal(decimal.Parse(texto, new CultureInfo("pt-BR")), lbl.Valor);
        }
    }

    public class zCaixaCPFCNPJTests
    {
        [Theory]
        [InlineData("52998224725", true, true, false, "529.982.247-25", "")]
        [InlineData("529.982.247-24", true, true, false, "529.982.247-24", "CPF/CNPJ inválido.")]
        [InlineData("11222333000181", true, true, false, "11.222.333/0001-81", "")]
        [InlineData("11.222.333/0001-81", false, true, false, "11.222.333/0001-81", "")]
        [InlineData("52998224725", false, true, false, "52998224725", "CNPJ inválido.")]
        [InlineData("11111111111", true, false, false, "11111111111", "CPF inválido.")]
        [InlineData("", true, true, false, "", "Este campo é de preenchimento obrigatório.")]
        [InlineData("", true, true, true, "", "")]
        public void VerificaAoSair(string digitado, bool cpf, bool cnpj, bool vazio, string mostrado, string erro)
        {
            // Eleven digits are formatted as a CPF only when VerificarCPF is on. With only the
            // CNPJ check, "52998224725" stays unformatted and gets "CNPJ inválido.", and a wrong
            // check digit keeps the text with an error. An empty box is required unless
            // AceitarVazio is set.
            var txt = new zCaixaCPFCNPJ { VerificarCPF = cpf, VerificarCNPJ = cnpj, AceitarVazio = vazio, Text = digitado };

            Caixa.Sair(txt);

            Assert.Equal(mostrado, txt.Text);
            Assert.Equal(erro, Caixa.Erro(txt));
        }
    }

    public class zCaixaDatasHorasTests
    {
        public zCaixaDatasHorasTests() => Caixa.CulturaBrasileira();

        [Theory]
        [InlineData("15032024", "15/03/2024", 2024, 3, 15)]
        [InlineData("150324", "15/03/24", 2024, 3, 15)]
        [InlineData("1512", "1/5/12", 2012, 5, 1)]
        [InlineData("07/09/1822", "07/09/1822", 1822, 9, 7)]
        public void DataDigitadaSemBarrasELida(string digitado, string mostrado, int ano, int mes, int dia)
        {
            // Dates typed without slashes are split on leaving. Eight digits give a four-digit
            // year and six digits a two-digit year, so "150324" becomes 15/03/24 in 2024. "1512"
            // is read as day 1, month 5, year 12, giving 1/5/12 in 2012.
            var txt = new zCaixaDatas { AceitarEditar = true, Text = digitado };

            Caixa.Sair(txt);

            Assert.Equal(mostrado, txt.Text);
            Assert.Equal(new DateTime(ano, mes, dia), txt.Valor);
        }

        [Fact]
        public void DataPorAtalhosEDeslocamentos()
        {
            var txt = new zCaixaDatas { AceitarEditar = true };
            DateTime hoje = DateTime.Today;

            // 'h' puts today. '+' or '-' starts an offset: the number typed after it is applied as
            // days on Enter or as months on 'm', so "-", "2", 'm' gives today minus two months.
            Caixa.Digitar(txt, 'h');
            Assert.Equal(hoje, txt.Valor);

            Caixa.Digitar(txt, '+');
            txt.Text = "5";
            Caixa.Digitar(txt, '\r');
            Assert.Equal(hoje.AddDays(5), txt.Valor);

            Caixa.Digitar(txt, '-');
            txt.Text = "2";
            Caixa.Digitar(txt, 'm');
            Assert.Equal(hoje.AddMonths(-2), txt.Valor);

            // ValorNullable is null for an empty box and throws ApplicationException for a date
            // that doesn't exist, such as 31/02/2024.
            txt.Text = string.Empty;
            Assert.Null(txt.ValorNullable);
            txt.Text = "31/02/2024";
            Assert.Throws<ApplicationException>(() => txt.ValorNullable);
        }

        [Theory]
        [InlineData("930", false, "09:30", 9, 30)]
        [InlineData("7", false, "07:00", 7, 0)]
        [InlineData("1745", false, "17:45", 17, 45)]
        [InlineData("123456", true, "12:34:56", 12, 34)]
        [InlineData("", false, "", 0, 0)]
        [InlineData("0", false, "00:00", 0, 0)]
        public void HoraDigitadaSemSeparadorELida(string digitado, bool segundos, string mostrado, int hora, int minuto)
        {
            // Hours typed without a separator are padded on leaving: "930" becomes 09:30, "7"
            // becomes 07:00, and "123456" with MostrarSegundos becomes 12:34:56. With
            // AceitarVazio, an empty box stays empty and reads as zero hours and minutes.
            var txt = new zCaixaHoras { AceitarVazio = true, MostrarSegundos = segundos, Text = digitado };

            Caixa.Sair(txt);

            Assert.Equal(mostrado, txt.Text);
            Assert.Equal(hora, txt.Hora);
            Assert.Equal(minuto, txt.Minuto);
            // Seconds are expected only in the MostrarSegundos case, where 56 comes from the typed
            // "123456".
            Assert.Equal(new TimeSpan(hora, minuto, segundos ? 56 : 0), txt.Valor);
        }
    }

    public class zCaixaIETests
    {
        [Theory]
        [InlineData("SP", "110042490114", "110.042.490.114")]
        [InlineData("SP", "P011004243002", "P-01100424.3/002")]
        [InlineData("PR", "1234567850", "12.345.678-50")]
        [InlineData("RS", "2243658792", "224/3658792")]
        [InlineData("MG", "0623079040081", "062.307.904/0081")]
        [InlineData("BA", "12345663", "123456-63")]
        [InlineData("BA", "100000306", "1000003-06")]
        [InlineData("SC", "251040852", "251.040.852")]
        [InlineData("AC", "0100482300112", "01.004.823/001-12")]
        [InlineData("GO", "109876547", "10.987.654-7")]
        public void InscricaoValidaEFormatada(string uf, string digitado, string mostrado)
        {
            // The mask depends on the UF. For example, SP's producer form "P011004243002" becomes
            // "P-01100424.3/002", and BA uses a different mask for 8 and 9 digits. A valid
            // registration leaves no error.
            var txt = new zCaixaIE { UF = uf, Text = digitado };

            Caixa.Sair(txt);

            Assert.Equal(mostrado, txt.Text);
            Assert.Equal(string.Empty, Caixa.Erro(txt));
        }

        [Theory]
        [InlineData("SP", "110042490115", false)]
        [InlineData("PR", "2243658792", false)]
        [InlineData("MG", "1111111111111", false)]
        [InlineData("XX", "110042490114", false)]
        [InlineData("SP", "", false)]
        [InlineData("RO", "98765432109", false)]
        public void InscricaoInvalidaMarcada(string uf, string digitado, bool vazio)
        {
            var txt = new zCaixaIE { UF = uf, AceitarVazio = vazio, Text = digitado };

            // An invalid registration, a wrong check digit, repeated digits or an unknown UF such
            // as "XX" keeps the typed text unchanged. An empty box without AceitarVazio gets the
            // required-field message instead.
            Caixa.Sair(txt);

            Assert.Equal(digitado, txt.Text);
            Assert.Equal(digitado == string.Empty ? "Este campo é de preenchimento obrigatório." : "Inscrição Estadual inválida.", Caixa.Erro(txt));
        }
    }
}
