/*
 * Flat record that describes one item together with one of its barcodes, its prices, costs, stock
 * quantities, tax codes and catalogue text. It has no behaviour: every value, totals and pending
 * or available quantities included, is stored as set and never derived from the others here.
 * Identifier types differ (long idItem, int idCodBarras, string idMedida), and callers must match
 * them when joining with the other models.
 */
using System;

namespace GENOMA.Modelos
{
    public class ItensSimilares
    {
        public long idItem { get; set; }
        public int idCodBarras { get; set; }
        public int idAuxiliar { get; set; }
        public string CodBarras { get; set; }
        public decimal Fator { get; set; }
        public bool Venda { get; set; }
        public string idMedida { get; set; }
        public short Tipo { get; set; }
        public long idGenero { get; set; }
        public string DescGenero { get; set; }
        public string Descricao { get; set; }
        public int NCM { get; set; }
        public bool NCMErro { get; set; }
        public string obs { get; set; }
        public bool Perecivel { get; set; }
        public bool usaKit { get; set; }
        public decimal qtdMaxima { get; set; }
        public decimal qtdMinima { get; set; }
        public decimal PrecoUnitario { get; set; }
        public decimal Preco { get; set; }
        public decimal PrecoMinimo { get; set; }
        public decimal Pauta { get; set; }
        public decimal CustoUnitario { get; set; }
        public decimal CustoMedioUnitario { get; set; }
        public decimal Custo { get; set; }
        public decimal CustoMedio { get; set; }
        public decimal DescontoAutomatico { get; set; }
        public decimal MargemLucro { get; set; }
        public decimal DescontoMaximo { get; set; }
        /// <summary>
        /// Quantidade, QtdAtend, QtdPendente and QtdDisponivel are independent fields. Nothing here
        /// keeps QtdPendente equal to Quantidade minus QtdAtend, so whoever fills them must keep
        /// them consistent.
        /// </summary>
        public decimal Quantidade { get; set; }
        public decimal QtdAtend { get; set; }
        public decimal QtdPendente { get; set; }
        public decimal QtdDisponivel { get; set; }
        public string LocalItem { get; set; }
        public string Referencia { get; set; }
        public string Marca { get; set; }
        public string Grupo { get; set; }
        public string Codigo { get; set; }
        /// <summary>
        /// Unlike PedidosComprasItens.CustoTotal, these totals are stored rather than computed, so
        /// changing Quantidade or CustoUnitario does not update them.
        /// </summary>
        public decimal CustoTotal { get; set; }
        public decimal CustoMedioTotal { get; set; }
        /// <summary>
        /// CFOP and tax situation codes are held as short, so values above 32767 do not fit.
        /// </summary>
        public short CFOP_DE { get; set; }
        public short CFOP_FE { get; set; }
        public short CFOP_EX { get; set; }
        public short SITTRIBPIS { get; set; }
        public decimal PAliquotaPIS { get; set; }
        public short SITTRIBCOFINS { get; set; }
        public decimal PAliquotaCOFINS { get; set; }
        public string csticms { get; set; }
        public decimal aliqt_icms { get; set; }
        public decimal aliqt_iss { get; set; }
        public bool Inativo { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }

    }
}
