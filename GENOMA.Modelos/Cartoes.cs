/*
 * Card model linked to a financial group, a card brand and a network, plus the flat CartoesGrid
 * row built from it for display. Operacao holds a one-letter code that OperacaoExtenso and tPag
 * turn into text and a payment-type number. GridRow reads through the three linked objects, so
 * they must be loaded before it is used.
 */
using System;

namespace GENOMA.Modelos {
    public class Cartoes {
        public int       idCartao    { get; set; }
        public int       idBandeira  { get; set; }
        public int       idRede      { get; set; }
        public long      idGFinanceiro { get; set; }
        public long      idConta     { get; set; }
        public string    Descricao   { get; set; }
        public string    Operacao    { get; set; }
        /// <summary>
        /// Only "C" reads as CRÉDITO; "D", null or any other value reads as DÉBITO.
        /// </summary>
        public string    OperacaoExtenso { get => Operacao == "C" ? "CRÉDITO" : "DÉBITO"; }
        /// <summary>
        /// Only "D" gives 4; "C", null or any other value gives 3.
        /// </summary>
        public short     tPag        { get => (Operacao == "D" ? (short)4 : (short)3); } //3-Cartão de Crédito // 4-Cartão de Débito
        public decimal   Tarifa      { get; set; }
        public int       Dias1Vencto { get; set; }
        public DateTime  Cadastro    { get; set; }
        public DateTime  Atualizacao { get; set; }
        public bool      Inativo     { get; set; }

        public GFinanceiros gFinanceiro { get; set; }
        public CartoesBandeiras Bandeira { get; set; }
        public CartoesRedes Rede { get; set; }

        /// <summary>
        /// Builds a new row on each read. Bandeira, Rede and gFinanceiro are dereferenced with no
        /// null check, so a missing one throws NullReferenceException. idGFinanceiro and idRede
        /// come from those linked objects rather than from this class's own id properties.
        /// </summary>
        public CartoesGrid GridRow
        {
            get
            {
                return new CartoesGrid()
                {
                    idCartao    = this.idCartao,
                    idBandeira = this.idBandeira,

                    idGFinanceiro = this.gFinanceiro.idGFinanceiro,
                    Descricao = this.Descricao,
                    DescBandeira = this.Bandeira.Descricao,
                    Operacao = this.Operacao == "C" ? "CRÉDITO" : "DÉBITO",
                    Tarifa = this.Tarifa,
                    Dias1Vencto = this.Dias1Vencto,
                    DescFull = this.gFinanceiro.DescFull,

                    idRede = this.Rede.idRede,
                    DescRede = this.Rede.Nome,
                    CNPJ = this.Rede.CNPJ,

                    idConta = this.idConta,

                    Cadastro = this.Cadastro,
                    Atualizacao = this.Atualizacao,
                    Inativo = this.Inativo,
                };

            }
        }
    }

    /// <summary>
    /// Flat display row filled by Cartoes.GridRow, with Operacao already turned into text.
    /// </summary>
    public class CartoesGrid
    {
        public int idCartao { get; set; }
        public int idBandeira { get; set; }
        public long idGFinanceiro { get; set; }
        public string Descricao { get; set; }
        public string DescBandeira { get; set; }
        public string Operacao { get; set; }
        public decimal Tarifa { get; set; }
        public int Dias1Vencto { get; set; }
        public string DescFull { get; set; }
        public int idRede { get; set; }
        public string DescRede { get; set; }
        public string CNPJ { get; set; }
        public long idConta { get; set; }       
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
        public bool Inativo { get; set; }
    }


}
