/*
 * Helpers over Accera models. They order reflected properties by Ordem and join their values into
 * a ';' line. They deduplicate item lists with the comparer each item type provides, and set each
 * item's Owner to its table. For EstoqueItens, the list is rebuilt as a full grid of CnpjRevenda
 * by CodigoIdentificadorPneu before deduplication.
 */
using GENOMA.Modelos.Accera.Base.Classes;
using GENOMA.Modelos.Accera.Base.Interfaces;
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes;
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes.ReflectionTypes;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos.Accera.Infraestructure.AcceraExtensions
{
    public static class IEnumerableAcceraExtensions
    {
        /// <summary>
        /// Null property values join as empty fields. Other values use their ToString, so
        /// DateTimeAccera gives yyyyMMdd and DecimalAccera gives its stored scaled text.
        /// </summary>
        public static string ExtrairValores(this IEnumerable<AcceraPropertyType> properties)
            => string.Join(';'.ToString(), 
                OrdenarAccera(properties)
                .Select(x => x.PropertyInfo.GetValue(x.AcceraObject)));

        /// <summary>
        /// OrderBy is stable, so properties that share an Ordem keep their input order.
        /// </summary>
        public static IEnumerable<AcceraPropertyType> OrdenarAccera(this IEnumerable<AcceraPropertyType> properties)
            => properties.OrderBy((AcceraPropertyType customAttr) => 
                ((AcceraAttribute)customAttr.PropertyInfo.GetCustomAttributes(true).FirstOrDefault((object y) => y.GetType() == typeof(AcceraAttribute))).Ordem);

        public static IEnumerable<TItensAccera> DistinctItensAccera<TItensAccera>(this IEnumerable<TItensAccera> itens) where TItensAccera : IItensAccera, new()
        {
            // Null or empty input is returned unchanged.
            if (!(itens?.Any()??false))
                return itens;

            var itemBase = new TItensAccera();
            return itens.Distinct(itemBase.GetComparer<TItensAccera>());
        }

        public static IList<TItensAccera> DistinctItensAccera<TItensAccera>(this IList<TItensAccera> itens, AcceraTabelaBase<TItensAccera> tabela) where TItensAccera : IItensAccera, new()
        {
            if (!(itens?.Any()??false))
                return itens;

            IList<TItensAccera> itensEstoque = null;
            // Every distinct CnpjRevenda gets a row for every distinct trimmed code. Lot,
            // validity, TipoDeEstoque and Owner come from the first item with that code, whatever
            // its CNPJ. Quantity comes from the item with that code and CNPJ whose DataDoEstoque
            // equals tabela.DataFinal; if there is none, it is zero. Example: 2 CNPJs and 3 codes
            // give 6 rows before deduplication.
            if (typeof(TItensAccera) == typeof(EstoqueItens))
            {
                var listaCnpjs = itens.Cast<EstoqueItens>().Select(x => x.CnpjRevenda).Distinct();
                var listaCodigo = itens.Cast<EstoqueItens>().Select(x => x.CodigoIdentificadorPneu.Trim()).Distinct();
                itensEstoque = new List<TItensAccera>();
                var estoqueItens = itens.Cast<EstoqueItens>();
                listaCnpjs.ToList()
                          .ForEach(cnpj =>
                {
                    listaCodigo.ToList()
                               .ForEach(codigo =>
                    {
                        var it = estoqueItens.Where(x => x.CodigoIdentificadorPneu.Trim() == codigo).FirstOrDefault();
                        var itemNaData = estoqueItens.Where(x => x.CodigoIdentificadorPneu.Trim() == codigo && x.CnpjRevenda == cnpj && x.DataDoEstoque == tabela.DataFinal).FirstOrDefault();
                        IItensAccera novoItem = new EstoqueItens
                        {
                            CnpjRevenda = cnpj,
                            CodigoIdentificadorPneu = codigo,
                            NumeroLote = it.NumeroLote,
                            DataValidadeLote = it.DataValidadeLote,
                            QuantidadeEmEstoque = itemNaData?.QuantidadeEmEstoque ?? DecimalAccera<MultiplicarPorMil>.Zero,
                            TipoDeEstoque = it.TipoDeEstoque,
                            Owner = it.Owner
                        };
                        itensEstoque.Add((TItensAccera)novoItem);
                    });
                });
            }
            var itemBase = new TItensAccera();
            // The comparer comes from a fresh TItensAccera, so an item type can override
            // GetComparer to change what counts as a duplicate.
            return (itensEstoque??itens).Distinct(itemBase.GetComparer<TItensAccera>()).ToList();
        }

        public static IList<TItens> ToList<TItens>(this IEnumerable<TItens> itens, AcceraTabelaBase<AcceraItensBase> tabela) where TItens : IItensAccera, new()
        {
            return itens.ToList().ToList(tabela);
        }

        /// <summary>
        /// Returns a new list of the same items, with each Owner set to tabela. The IEnumerable
        /// overload materialises the items first and then calls this one.
        /// </summary>
        public static IList<TItens> ToList<TItens>(this IList<TItens> itens, AcceraTabelaBase<AcceraItensBase> tabela) where TItens : IItensAccera, new()
        {
            var lista = itens.ToList();
            lista.ForEach(x =>
            {
                x.Owner = tabela;
            });
            return lista;
        }
    }
}
