/*
 * Catalog item model with its units of measure. Each UnidadeMedida links back to its owning
 * ItensAPI through Produto, which is how the atendimento totals find an item's type. Quantities
 * and prices here are double, unlike the decimal money fields in the atendimento models.
 */
using System;
using System.Collections.Generic;

namespace GENOMA.Modelos.API
{
    public class ItensAPI
    {
        public string Id { get; set; }
        public long IdGenoma { get; set; }
        public string Descricao { get; set; }
        public TipoItemAPI Tipo { get; set; }
        public string Referencia { get; set; }
        public string Observacao { get; set; }
        public string Sku { get; set; }
        public double Quantidade { get; set; }
        public double Custo { get; set; }
        public double CustoMedio { get; set; }
        public double Preco { get; set; }
        public double DescontoMaximo { get; set; }
        public DateTime UpdateDate { get; set; }
        public string EmpresaCnpj { get; set; }
        public long RowVerI { get; set; }
        public long RowVerIE { get; set; }
        public List<UnidadeMedida> unidadeMedidas { get; set; }

    }

    public class UnidadeMedida
    {
        public string Id { get; set; }
        public string CodigoBarras { get; set; }
        public string Medida { get; set; }
        public double Fator { get; set; }
        public string ProdutoId { get; set; }
        /// <summary>
        /// Must be set on any unit used by an atendimento item, because the atendimento totals read
        /// Produto.Tipo through it.
        /// </summary>
        public ItensAPI Produto { get; set; }
        public long IdItem { get; set; }
        public int IdGenoma { get; set; }
        public double Desconto { get; set; }
        public long RowVer { get; set; }
    }
}
