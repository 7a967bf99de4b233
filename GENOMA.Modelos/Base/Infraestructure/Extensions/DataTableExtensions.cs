/*
 * Turns DataTable rows into model instances by matching each property's DisplayAttribute
 * Description to a column name. ToList materialises the lazy ToEnumerable into an array, so the
 * rows are read only once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public static class DataTableExtensions
    {
        public static IEnumerable<TModel> ToList<TModel>(this DataTable dataTable)
            where TModel : class, IModel, new() => dataTable.ToEnumerable<TModel>().ToArray();

        private static IEnumerable<TModel> ToEnumerable<TModel>(this DataTable dataTable)
            where TModel : class, IModel, new()
        {
            // A null table yields an empty sequence rather than throwing.
            if (dataTable == null) yield break;

            foreach (DataRow row in dataTable.Rows)
            {
                var retorno = new TModel();
                var props = retorno.GetType().GetPropertiesAttributes<DisplayAttribute>();
                foreach (var prop in props)
                {
                    // Properties whose description names no column keep their default values.
                    if (!dataTable.Columns.Contains(prop.Attribute.Description)) continue;

                    var valor = row[prop.Attribute.Description];
                    // The cell value is assigned without conversion, so the column type must match
                    // the property type.
                    prop.PropertyInfo.SetValue(retorno, valor);
                }
                yield return retorno;
            }
        }
    }
}
