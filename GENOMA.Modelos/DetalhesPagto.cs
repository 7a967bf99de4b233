/*
 * Describes one payment entry: method code, amount, change, instalments, cheque fields, PIX key
 * and card transaction data. When a Cartoes object is attached, tPag, GFinanceiro, the network
 * CNPJ and the brand code come from the card. The stored private values are used otherwise. The
 * code maps to text and to Enums.MeiosPagto flags. DetalhesPagtoResumo is a separate summary row
 * with its own wider code table.
 */
using Auxiliar;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System;
namespace GENOMA.Modelos
{
    public class DetalhesPagto : ModelBase
    {
        public long id { get; set; }
        public int idDetalhePagto { get; set; }
        public string Documento { get; set; }
        public string Portador { get; set; }
        public DateTime Vencimento { get; set; }
        public decimal Troco { get; set; }
        private short TPag { get; set; }
        /// <summary>
        /// The setter writes TPag. The getter prefers Cartao's code and falls back to TPag only
        /// when that yields null, for example when no card is attached.
        /// </summary>
        public short tPag { get => Cartao?.tPag ?? TPag; set => TPag = value; }
        /// <summary>
        /// Codes outside this table yield an empty string.
        /// </summary>
        public string TipoExtenso => tPag switch
        {
            1 => "DINHEIRO",
            2 => "CHEQUE",
            3 => "CART.CREDITO",
            4 => "CART.DEBITO",
            5 => "CREDIARIO",
            12 => "VALE COMPRA",
            17 => "PIX",
            _ => string.Empty,
        };
        /// <summary>
        /// Same codes in mixed case. ToString uses this text.
        /// </summary>
        public string TipoExtensoEscrita => tPag switch
        {
            1 => "Dinheiro",
            2 => "Cheque",
            3 => "Cartão de Crédito",
            4 => "Cartão de Débito",
            5 => "Crediário",
            12 => "Vale Compra",
            17 => "PIX",
            _ => string.Empty,
        };
        /// <summary>
        /// Plain cast, so a code with no matching enum member still converts, and then every flag
        /// below is false.
        /// </summary>
        public Enums.MeiosPagto MeioPagto => (Enums.MeiosPagto)tPag;
        public bool Dinheiro => MeioPagto == Enums.MeiosPagto.Dinheiro;
        public bool Cheque => MeioPagto == Enums.MeiosPagto.Cheque;
        public bool Debito => MeioPagto == Enums.MeiosPagto.CartaoDeDebito;
        public bool Credito => MeioPagto == Enums.MeiosPagto.CartaoDeCredito;
        public bool Carteira => MeioPagto == Enums.MeiosPagto.CreditoLoja;
        public bool Pix => MeioPagto == Enums.MeiosPagto.PagamentoInstantaneoPIX;
        public decimal vPag { get; set; }
        /// <summary>
        /// Amount net of change: vPag 50.00 with Troco 8.00 gives 42.00.
        /// </summary>
        public decimal vPagFinal => vPag - Troco;
        public short qtdParcelas { get; set; }
        public long idCaixa { get; set; }
        private GFinanceiros GFinance { get; set; }
        /// <summary>
        /// Same override as tPag: a card's gFinanceiro wins over the stored value.
        /// </summary>
        public GFinanceiros GFinanceiro { get => Cartao?.gFinanceiro ?? GFinance; set => GFinance = value; }
        public long idCCP { get; set; }
        public long idTituloVale { get; set; }
        public string ckNumero { get; set; }
        public string ckTitular { get; set; }
        public string ckCPFCNPJ { get; set; }
        public int ckidBanco { get; set; }
        public string ckCMC7 { get; set; }
        public string ckNumConta { get; set; }
        public string ckAgencia { get; set; }
        public Cartoes Cartao { get; set; }
        private string CNPJ { get; set; }
        /// <summary>
        /// Uses the card network's CNPJ only when Verificar.isCNPJ accepts it. Otherwise it returns
        /// the stored CNPJ, including when no card is attached.
        /// </summary>
        public string CNPJ_Opc { get => (Verificar.isCNPJ(Cartao?.Rede?.CNPJ, false) ? Cartao.Rede.CNPJ : CNPJ); set => CNPJ = value; }
        private short TBand_Opc { get; set; }
        /// <summary>
        /// Returns the card brand's Opc when present, else the stored value.
        /// </summary>
        public short tBand_Opc { get => Cartao?.Bandeira?.Opc ?? TBand_Opc; set => TBand_Opc = value; }
        public string cAut_Opc { get; set; }
        public int NSU { get; set; }
        public DateTime? dhTransacao { get; set; }
        public string rede { get; set; }
        public long idContaBoleto { get; set; }
        public string ChavePIX { get; set; }
        /// <summary>
        /// Maps through the enum member's display short name. The string TipoChavePIX is what
        /// actually holds the value.
        /// </summary>
        public Enums.TipoChavePix TipoChavePIXWrapper
        {
            get => TipoChavePIX.GetEnumByShortName<Enums.TipoChavePix>();
            set => TipoChavePIX = value.GetDisplayShortName();
        }
        public string TipoChavePIX { get; set; }
        /// <summary>
        /// This reads the card-aware GFinanceiro property, not the stored GFinance directly.
        /// </summary>
        public override string ToString() => String.Format("{0}; {1}; Vencimento: {2:d}; Valor: {3:N2}; Troco: {4:N2}; Valor final: {5:N2}", TipoExtensoEscrita, GFinanceiro?.DescFull, Vencimento, vPag, Troco, vPagFinal);
    }
    /// <summary>
    /// Has a wider table than DetalhesPagto: code 5 reads CARTEIRA here but CREDIARIO there, and
    /// codes such as 15 or 18 appear only here.
    /// </summary>
    public class DetalhesPagtoResumo
    {
        public short tPag { get; set; }
        public string Tipo => tPag switch
        {
            1 => "DINHEIRO",
            2 => "CHEQUE",
            3 => "CARTÃO CRÉDITO",
            4 => "CARTÃO DÉBITO",
            5 => "CARTEIRA",
            10 => "VALE ALIMENTAÇÃO",
            11 => "VALE REFEIÇÃO",
            12 => "VALE COMPRA",
            13 => "VALE COMBUSTÍVEL",
            15 => "BOLETO BANCÁRIO",
            16 => "DEPÓSITO BANCÁRIO",
            17 => "PIX",
            18 => "TRANSFERÊNCIA",
            19 => "CASHBACK",
            90 => "SEM PAGAMENTO",
            99 => "OUTROS",
            _ => string.Empty,
        };
        public string Qtd { get; set; }
        public decimal vPag { get; set; }
        public decimal Troco { get; set; }
        public int NSU { get; set; }
    }
}
