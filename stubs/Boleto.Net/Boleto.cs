// Stand-in for Boleto.Net (bank slip library): the slip itself. Valida works out the bank's nosso
// número and the 44-digit barcode (bank, currency 9, general check digit, due-date factor, amount,
// free field) and the digitable line with its module 10 field digits, as the FEBRABAN layout sets.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace BoletoNet
{
    /// <summary>
    /// Valida must run before CodigoBarra is read. It builds a missing Banco from
    /// EspecieDocumento.CodigoBanco and throws when both are null, when Cedente is null, or when
    /// the amount is negative. It requires Banco.MontarCampoLivre to return exactly 25 characters,
    /// and any check digit of 0, 1 or above 9 becomes 1. FatorVencimento throws for dates under
    /// 1000 days after the base date, and the results overwrite the one CodigoBarra instance.
    /// </summary>
    public class Boleto
    {
        public Boleto() { }

        public Boleto(DateTime dataVencimento, decimal valorBoleto, string carteira, string nossoNumero, Cedente cedente, EspecieDocumento especieDocumento)
        {
            DataVencimento = dataVencimento;
            ValorBoleto = valorBoleto;
            Carteira = carteira;
            NossoNumero = nossoNumero;
            Cedente = cedente;
            EspecieDocumento = especieDocumento;
        }

        public DateTime DataVencimento { get; set; }
        public DateTime DataDocumento { get; set; } = DateTime.Today;
        public DateTime DataProcessamento { get; set; } = DateTime.Today;
        public decimal ValorBoleto { get; set; }
        public string Carteira { get; set; }
        public string VariacaoCarteira { get; set; }
        public string NossoNumero { get; set; }
        public string NumeroDocumento { get; set; }
        public int NumeroParcela { get; set; }
        public int ModalidadeCobranca { get; set; }
        public string LocalPagamento { get; set; }
        public decimal PercMulta { get; set; }
        /// <summary>Juros de mora em valor por dia.</summary>
        public decimal JurosMora { get; set; }
        public decimal PercJurosMora { get; set; }
        public int DiasProtesto { get; set; }
        public bool ImpressoNoBanco { get; set; }
        public Cedente Cedente { get; set; }
        public Sacado Sacado { get; set; }
        public EspecieDocumento EspecieDocumento { get; set; }
        public Remessa Remessa { get; set; }
        public List<IInstrucao> Instrucoes { get; set; } = new List<IInstrucao>();
        public CodigoBarra CodigoBarra { get; } = new CodigoBarra();
        public Banco Banco { get; set; }

        static readonly DateTime DataBase = new DateTime(1997, 10, 7);

        /// <summary>Fator de vencimento: dias desde 07/10/1997; passado 9999 recomeça em 1000 (22/02/2025).</summary>
        public static int FatorVencimento(DateTime vencimento)
        {
            int dias = (vencimento.Date - DataBase).Days;
            if (dias < 1000) throw new ArgumentOutOfRangeException(nameof(vencimento), "Vencimento anterior a 03/07/2000.");
            return dias <= 9999 ? dias : (dias - 10000) % 9000 + 1000;
        }

        public void Valida()
        {
            if (Banco == null)
            {
                if (EspecieDocumento == null) throw new Exception("Banco não informado.");
                Banco = new Banco(EspecieDocumento.CodigoBanco);
            }
            if (Cedente == null) throw new Exception("Cedente não informado.");
            if (ValorBoleto < 0) throw new Exception("Valor do boleto inválido.");

            string campoLivre = Banco.MontarCampoLivre(this);
            if (campoLivre.Length != 25) throw new Exception("Campo livre com " + campoLivre.Length + " posições.");

            string banco = Banco.Codigo.ToString("000");
            string fator = FatorVencimento(DataVencimento).ToString("0000");
            string valor = ((long)Math.Round(ValorBoleto * 100, MidpointRounding.AwayFromZero)).ToString("0000000000");
            string semDigito = banco + "9" + fator + valor + campoLivre;

            int dv = 11 - Banco.Resto11(semDigito);
            if (dv == 0 || dv == 1 || dv > 9) dv = 1;
            string codigo = banco + "9" + dv + fator + valor + campoLivre;
            CodigoBarra.Codigo = codigo;

            string c1 = banco + "9" + campoLivre.Substring(0, 5);
            string c2 = campoLivre.Substring(5, 10);
            string c3 = campoLivre.Substring(15, 10);
            c1 += Banco.Mod10(c1);
            c2 += Banco.Mod10(c2);
            c3 += Banco.Mod10(c3);
            CodigoBarra.LinhaDigitavel = string.Format(CultureInfo.InvariantCulture, "{0}.{1} {2}.{3} {4}.{5} {6} {7}",
                c1.Substring(0, 5), c1.Substring(5), c2.Substring(0, 5), c2.Substring(5), c3.Substring(0, 5), c3.Substring(5),
                dv, fator + valor);
        }
    }
}
