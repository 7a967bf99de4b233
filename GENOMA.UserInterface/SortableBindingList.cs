/*
 * Makes a BindingList sortable from a bound grid. ApplySortCore reorders the wrapped list itself
 * by the values of one property. It then stores the property and direction that the Core overrides
 * report, and raises a Reset so the grid redraws every row.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Lista para DataSource de grades que permite ordenar pelas colunas: um clique no cabeçalho
    /// ordena pela propriedade da coluna, e um segundo clique inverte a ordem.
    /// </summary>
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool ordenada;
        private ListSortDirection direcao;
        private PropertyDescriptor propriedade;

        public SortableBindingList() : base() { }

        public SortableBindingList(IEnumerable<T> lista) : base((lista ?? Enumerable.Empty<T>()).ToList()) { }

        protected override bool SupportsSortingCore => true;
        protected override bool IsSortedCore => ordenada;
        protected override ListSortDirection SortDirectionCore => direcao;
        protected override PropertyDescriptor SortPropertyCore => propriedade;

        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // The cast holds because both constructors leave a List<T> underneath: the default one
            // through Collection<T>, and the other through ToList.
            var itens = (List<T>)Items;
            // Comparer<object>.Default compares through IComparable and puts nulls first when
            // ascending. OrderBy is stable, so items with equal values keep their relative order.
            var ordenados = direction == ListSortDirection.Ascending
                ? itens.OrderBy(x => prop.GetValue(x), Comparer<object>.Default).ToList()
                : itens.OrderByDescending(x => prop.GetValue(x), Comparer<object>.Default).ToList();
            itens.Clear();
            itens.AddRange(ordenados);
            propriedade = prop;
            direcao = direction;
            ordenada = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            ordenada = false;
            propriedade = null;
        }
    }
}
