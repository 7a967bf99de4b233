/*
 * A plain row for one item as found in another store, with its prices, costs, stock quantities and
 * contact data; it computes nothing.
 */
using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// An item with its stock in another store of the shared databases.
    /// </summary>
    public class DadosItensDataSharing
    {
        public long idItem { get; set; }
        public string Descricao { get; set; }
        public string Referencia { get; set; }
        public string Apelido { get; set; }
        public decimal Preco { get; set; }
        public decimal Custo { get; set; }
        public decimal CustoMedio { get; set; }
        public decimal Quantidade { get; set; }
        public decimal QtdAtend { get; set; }
        public decimal QtdPendente { get; set; }
        /// <summary>
        /// QtdDisponivel is stored, not derived here from Quantidade, QtdAtend and QtdPendente, so
        /// it holds whatever the source gave.
        /// </summary>
        public decimal QtdDisponivel { get; set; }
        public string CNPJ { get; set; }
        public string Fone { get; set; }
        public string Celular { get; set; }
        public string Endereco { get; set; }
    }
}
