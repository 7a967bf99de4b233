using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A slip the bank reports as paid, with the titles it settles.
    /// </summary>
    public class DadosBoletosLiquidados
    {
        public long idConta { get; set; }
        public string Descricao { get; set; }
        public string Banco { get; set; }
        public string AgenciaConta { get; set; }
        public string NossoNumero { get; set; }
        public string SeuNumero { get; set; }
        public string CPFCNPJ { get; set; }
        public string Nome { get; set; }
        public decimal Valor { get; set; }
        public decimal Juros { get; set; }
        public decimal Multa { get; set; }
        public decimal Abatimento { get; set; }
        public decimal Desconto { get; set; }
        public decimal ValorPago { get; set; }
        public DateTime DataVencimento { get; set; }
        public DateTime DataPagamento { get; set; }
        public DateTime DataLiquidacao { get; set; }
        public List<Titulos> Titulos { get; set; }

        public bool PossuiTitulos => Titulos?.Any() == true;
        /// <summary>
        /// True only when there are titles and every one of them is settled.
        /// </summary>
        public bool TodosTitulosBaixados => PossuiTitulos && Titulos.All(t => t.DataBaixa != null);
        public decimal ValorTitulo => Titulos?.Sum(t => t.Valor) ?? 0M;
        /// <summary>
        /// The slip's value differs from the sum of its titles.
        /// </summary>
        public bool ValorDivergente => PossuiTitulos && Valor != ValorTitulo;
    }
}
