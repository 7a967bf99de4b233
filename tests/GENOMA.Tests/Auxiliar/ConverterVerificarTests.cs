/*
 * Checks Auxiliar's formatting, spelling-out, validation and date helpers against fixed Brazilian
 * inputs, plus the DataRow column conversion extension. Each case pairs an input with the exact
 * expected string or verdict, under the pt-BR culture set in the constructor.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Auxiliar;
using static Auxiliar.Infraestructure.ExtensionClass;
using Xunit;

namespace GENOMA.Tests.Auxiliar
{
    public class ConverterVerificarTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the culture is set before every case;
        /// decimal.Parse in EscreveValorPorExtenso also relies on it to read "1234,56" with a comma
        /// as the decimal separator.
        /// </summary>
        public ConverterVerificarTests()
        {
            // The program runs with the Brazilian culture; the formatting helpers rely on it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
        }

        [Fact]
        public void FormataDocumentosCodigosENumeros()
        {
            Assert.Equal("529.982.247-25", Converter.toCPFCNPJ("52998224725"));
            Assert.Equal("11.222.333/0001-81", Converter.toCPFCNPJ("11222333000181"));
            // Non-digits are expected to be dropped and the rest left-padded with zeros, so "A-12"
            // becomes "00012"; a longer code is cut to its first digits, so "1234567" becomes
            // "123".
            Assert.Equal("00012", "A-12".toCodigo(5));
            Assert.Equal("123", "1234567".toCodigo(3));
            // toStringDecimal has no thousands separator, FormatNumber adds one, and
            // formatAmericaNumber turns the comma into a dot.
            Assert.Equal("1234,50", Converter.toStringDecimal(1234.5m, 2));
            Assert.Equal("1.234,50", Converter.FormatNumber("1234,5", 2));
            Assert.Equal("1234.5", Converter.formatAmericaNumber("1234,5"));
        }

        /// <summary>
        /// The amount picks singular or plural: 1,01 uses REAL and CENTAVO, 0,50 has no reais part,
        /// millions take "DE REAIS", and acentuacao false leaves TRES without its accent.
        /// </summary>
        [Theory]
        [InlineData("1234,56", true, "UM MIL E DUZENTOS E TRINTA E QUATRO REAIS E CINQUENTA E SEIS CENTAVOS")]
        [InlineData("2000000", true, "DOIS MILHÕES DE REAIS")]
        [InlineData("1,01", true, "UM REAL E UM CENTAVO")]
        [InlineData("0,50", true, "CINQUENTA CENTAVOS")]
        [InlineData("3", false, "TRES REAIS")]
        public void EscreveValorPorExtenso(string valor, bool acentuacao, string esperado)
        {
            Assert.Equal(esperado, Converter.toExtenso(decimal.Parse(valor), "REAL", "REAIS", "CENTAVO", "CENTAVOS", acentuacao));
        }

        /// <summary>
        /// The gender flag selects feminine forms, so 2 with "F" gives DUAS.
        /// </summary>
        [Theory]
        [InlineData(2, "F", "DUAS")]
        [InlineData(21, "M", "VINTE E UM")]
        [InlineData(115, "M", "CENTO E QUINZE")]
        public void EscreveQuantidadePorExtensoNoGenero(long valor, string sexo, string esperado)
        {
            Assert.Equal(esperado, Converter.toExtenso(valor, sexo));
        }

        /// <summary>
        /// 111.111.111-11 passes both check-digit sums (each comes out as 1) yet is expected
        /// invalid; a 10-digit string fits neither CPF nor CNPJ; the alphanumeric CNPJ is accepted.
        /// </summary>
        [Theory]
        [InlineData("529.982.247-25", true)]
        [InlineData("529.982.247-24", false)]
        [InlineData("111.111.111-11", false)]
        [InlineData("11.222.333/0001-81", true)]
        [InlineData("11.222.333/0001-80", false)]
        [InlineData("12.ABC.345/01DE-35", true)]
        [InlineData("1234567890", false)]
        public void VerificaCPFCNPJ(string documento, bool valido)
        {
            Assert.Equal(valido, Verificar.isCPFCNPJ(documento, false));
        }

        /// <summary>
        /// ISENTO is accepted, an unknown state XX rejects even a valid number, and the São Paulo
        /// form that starts with P is accepted.
        /// </summary>
        [Theory]
        [InlineData("110.042.490.114", "SP", true)]
        [InlineData("110.042.490.115", "SP", false)]
        [InlineData("111111111111", "SP", false)]
        [InlineData("ISENTO", "SP", true)]
        [InlineData("110.042.490.114", "XX", false)]
        [InlineData("P-01100424.3/002", "SP", true)]
        [InlineData("15.000.000-6", "GO", true)]
        public void VerificaInscricaoEstadual(string ie, string uf, bool valido)
        {
            Assert.Equal(valido, Verificar.isIE(ie, uf));
        }

        /// <summary>
        /// For 96385074, the weights 3,1,3,... over 9,6,3,8,5,0,7 sum to 86, so the check digit is
        /// 4; a 12-digit code or one with a letter is rejected.
        /// </summary>
        [Theory]
        [InlineData("7891000315507", true)]
        [InlineData("7891000315508", false)]
        [InlineData("96385074", true)]
        [InlineData("789100031550", false)]
        [InlineData("78910003155A7", false)]
        public void VerificaEAN(string ean, bool valido)
        {
            Assert.Equal(valido, Verificar.isEAN(ean, false));
        }

        [Fact]
        public void DetalhaDatas()
        {
            Assert.Equal(new DateTime(2024, 2, 1), DetalharData.PrimeiroDia(new DateTime(2024, 2, 17, 15, 0, 0)));
            Assert.Equal(new DateTime(2024, 2, 29), DetalharData.UltimoDia(2, 2024));
            Assert.Equal(new DateTime(2023, 2, 28), DetalharData.UltimoDia(new DateTime(2023, 2, 10)));
            Assert.Equal("Março", DetalharData.Mes(3));
            Assert.Equal("Sexta-feira", DetalharData.DiaDaSemana(new DateTime(2024, 3, 15)));

            // From 10:00 on the 15th to 13:30 on the 16th is 27.5 hours, written as 1 day, 3 hours
            // and 30 minutes whichever argument comes first; parts that are zero are left out, as
            // the 2-hour case shows.
            DateTime prevista = new DateTime(2024, 3, 15, 10, 0, 0);
            DateTime entregue = new DateTime(2024, 3, 16, 13, 30, 0);
            Assert.Equal("1 dia, 3 horas e 30 minutos", DetalharData.DiferencaDataHora(prevista, entregue));
            Assert.Equal("1 dia, 3 horas e 30 minutos", DetalharData.DiferencaDataHora(entregue, prevista));
            Assert.Equal("2 horas", DetalharData.DiferencaDataHora(prevista, prevista.AddHours(2)));
        }

        [Fact]
        public void ConverteColunasDaLinha()
        {
            DataTable t = new DataTable();
            t.Columns.Add("id", typeof(int));
            t.Columns.Add("nome", typeof(string));
            t.Columns.Add("data", typeof(DateTime));
            t.Columns.Add("dia", typeof(int));
            t.Columns.Add("valor", typeof(double));
            DataRow r = t.Rows.Add(7, "Ana", DBNull.Value, 5, 2.5);

            Assert.Equal(7L, r.ConvertDataType<long>("id"));
            Assert.Equal((short?)7, r.ConvertDataType<short?>("id"));
            Assert.Equal("Ana", r.ConvertDataType<string>("nome"));
            // DBNull gives null for a nullable target and DateTime.MinValue for a plain DateTime;
            // the int 5 becomes DayOfWeek.Friday by its enum value, and the double 2.5 becomes
            // decimal 2.5.
            Assert.Null(r.ConvertDataType<DateTime?>("data"));
            Assert.Equal(DateTime.MinValue, r.ConvertDataType<DateTime>("data"));
            Assert.Equal(DayOfWeek.Friday, r.ConvertDataType<DayOfWeek>("dia"));
            Assert.Equal(2.5m, r.ConvertDataType<decimal>("valor"));
        }
    }
}
