using GENOMA.Modelos.Base.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Splits the source into consecutive groups of chunkSize items, so 7 items with chunkSize
        /// 3 give groups of 3, 3 and 1. A chunkSize of zero throws on the division when the result
        /// is enumerated.
        /// </summary>
        public static IEnumerable<IEnumerable<TModel>> FragmentarPor<TModel>(this IEnumerable<TModel> source, int chunkSize) where TModel : IModel, new()
        {
            // The result is deferred, so the source is only read when the chunks are enumerated,
            // and it is read again on each enumeration.
            return source
                .Select((x, i) => new { Index = i, Value = x })
                .GroupBy(x => x.Index / chunkSize)
                .Select(x => x.Select(v => v.Value).ToList());
        }

        /// <summary>
        /// Ignora o ultimo item de uma lista de generics
        /// </summary>
        public static IEnumerable<T> SkipLast<T>(this IEnumerable<T> source)
        {
            using (var e = source.GetEnumerator())
            {
                // Each value is yielded only once a following item exists, so the last item is
                // never returned. An empty or single-item source yields nothing.
                if (e.MoveNext())
                    for (var value = e.Current; e.MoveNext(); value = e.Current)
                        yield return value;
            }
        }

        /// <summary>
        /// Transforma uma lista de modelos em DataTable
        /// </summary>
        /// <param name="lista">Lista de registros do tipo Modelo/TModel</param>
        /// <param name="pad">Quantidade mínima de linhas da tabela</param>
        /// <param name="defaultModel">Modelo usado para completar a lista</param>
        public static DataTable ToDataTable<TModel>(this IEnumerable<TModel> lista, int pad, TModel defaultModel) where TModel : class, IModel, new()
            => lista?
                .ToDataTable(tableName: null, pad: pad, defaultModel: defaultModel) ??
                new DataTable();
        /// <summary>
        /// Transforma uma lista de modelos em DataTable
        /// </summary>
        public static DataTable ToDataTable<TModel>(this IEnumerable<TModel> lista) where TModel : class, IModel, new()
            => lista?
                .ToDataTable(tableName: null, pad: 0, defaultModel: null) ??
                new DataTable();

        /// <summary>
        /// Transforma uma lista de modelos em DataTable
        /// </summary>
        /// <typeparam name="TModel">Modelo Generics</typeparam>
        /// <param name="lista">Lista de Modelos</param>
        /// <param name="tableName">Nome da tabela</param>
        /// <param name="pad">Quantidade mínima de linhas da tabela</param>
        /// <param name="defaultModel">Modelo usado para completar a lista</param>
        /// <returns>DataTable</returns>
        public static DataTable ToDataTable<TModel>(this IEnumerable<TModel> lista, string tableName = null, int pad = 0, TModel defaultModel = null)
            where TModel : class, IModel, new()
        {
            // An empty or null list, or one holding only nulls, gives a table with no columns. Its
            // name is tableName or an empty string, not the model type name.
            if (!(lista?.Any(model => model != null) ?? false))
                return new DataTable(tableName ?? string.Empty);

            TModel instance = new TModel();
            // The model type name is used when no tableName is given.
            DataTable tableReturn = new DataTable(tableName ?? instance.GetType().Name);

            // Columns come from a fresh TModel, so a list whose items have a different set of
            // columns would not fit the table.
            tableReturn.Columns.AddRange(instance.GetColumns().ToArray());

            // Pads with copies of defaultModel up to pad rows, so 3 items with pad 5 add 2
            // defaults. A null defaultModel makes the row add throw on GetRow.
            if (lista.Count() < pad)
                lista = lista.Concat(Enumerable.Repeat(defaultModel, pad - lista.Count()));

            // Rows are added in list order, and padding rows come after the real items. A null
            // item in the list throws here.
            lista
                .ToList()
                .ForEach(x => tableReturn.Rows.Add(x.GetRow().ToArray()));

            return tableReturn;
        }

        /// <summary>
        /// A null model still makes a one-item array, so the null check inside ToDataTable returns
        /// an empty table named tableName.
        /// </summary>
        public static DataTable ToDataTable<TModel>(this TModel model, string tableName = null)
          where TModel : class, IModel, new() => new TModel[] { model }?
                .ToDataTable(tableName: tableName, pad: 0, defaultModel: null) ??
                    new DataTable(tableName);

        /// <summary>
        /// This is chosen over the overload above only when pad is given.
        /// </summary>
        public static DataTable ToDataTable<TModel>(this TModel model, string tableName, int pad = 0)
           where TModel : class, IModel, new()
            => new List<TModel> { model }
                .ToDataTable(tableName, pad, new TModel());

        /// <summary>
        /// Separar uma lista em n numero de DataTable
        /// </summary>
        /// <param name="listModel"></param>
        /// <param name="vias"></param>
        public static DataTable ToDataTable_NumeroDeVias<TModel>(this IEnumerable<TModel> listModel, int vias)
            where TModel : class, IModel, new()
        {
            // Every copy reuses the same column layout, with an extra "Vias" column holding the
            // copy number starting at 1.
            TModel instance = new TModel();
            DataTable tableReturn = new DataTable(instance.GetType().Name);

            tableReturn.Columns.AddRange(instance.GetColumns().ToArray());
            tableReturn.Columns.Add("Vias", typeof(int));

            // The whole list is repeated once per copy. For 2 items and vias 3 that gives 6 rows,
            // grouped by copy first. A vias of zero or less gives a table with columns only.
            for (int i = 1; i <= vias; i++)
            {
                listModel?
                    .ToList()
                    .ForEach(model => tableReturn.Rows.Add(model.GetRow().Concat(new object[] { i }).ToArray()));
            }

            return tableReturn;
        }
    }
}
