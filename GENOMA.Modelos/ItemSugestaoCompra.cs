/*
 * A row for one item with descriptions, location, brand, cost, average cost, quantity sold, stock
 * and a suggested figure.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class ItemSugestaoCompra
    {
        public long IdItem { get; set; }

        public string Descricao { get; set; }

        public string DescFull { get; set; }

        public string LocalItem { get; set; }

        public string Marca { get; set; }

        public Decimal Custo { get; set; }

        public Decimal CustoMedio { get; set; }

        public Decimal Vendido { get; set; }

        public decimal Estoque { get; set; }

        /// <summary>
        /// Sugestao is stored as given and is not computed here from Vendido and Estoque.
        /// </summary>
        public decimal Sugestao { get; set; }
    }
}
