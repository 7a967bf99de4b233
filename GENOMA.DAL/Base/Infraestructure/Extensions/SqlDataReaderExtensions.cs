using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL.Base.Infraestructure.Extensions
{
    public static class SqlDataReaderExtensions
    {
        /// <summary>
        /// Monta uma lista atribuindo os campos da instance dinamicamente com base nos campos do reader.
        /// </summary>
        /// <typeparam name="TModel">Model que será retornado na lista.</typeparam>
        /// <param name="reader">Reader que possuí os valores dos campos para serem atribuidos em runtime.</param>
        public static IEnumerable<TModel> MontarLista<TModel>(this SqlDataReader reader)
            where TModel : class, IModel, new()
        {            
            // ToArray reads every row immediately, while the reader is still open; returning the
            // lazy sequence would defer reading until after the caller's reader may be closed.
            return reader?.MontarEnumerable<TModel>()?.ToArray();
        }

        /// <summary>
        /// Monta um IEnumerable atribuindo os campos da instance dinamicamente com base nos campos do reader.
        /// </summary>
        /// <typeparam name="TModel">Model que será retornado no IEnumerable.</typeparam>
        /// <param name="reader">Reader que possuí os valores dos campos para serem atribuidos em runtime.</param>
        static IEnumerable<TModel> MontarEnumerable<TModel>(this SqlDataReader reader)
            where TModel : class, IModel, new()
        {
            // Property metadata is read once per call, not once per row.
            Modelos.Base.Classes.ParameterType[] propertiesFields;
            try
            {
                propertiesFields = new TModel().GetParametersFromClass(true).ToArray();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Erro ao obter campos da classe", ex);
            }

            String[] sqlFields;
            try
            {
                // Column names are upper-cased so that matching against property field names
                // ignores case.
                sqlFields =
                    Enumerable.Range(0, reader?.FieldCount ?? 0)
                        .Select(i => reader?.GetName(i)?.ToUpper() ?? String.Empty).ToArray();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Erro na especificação de campos para executar comando sql", ex);
            }

            // A null reader yields no items instead of throwing.
            while (reader?.Read() ?? false)
            {
                var retorno = new TModel();

                try
                {
                    foreach (var field in propertiesFields ?? Enumerable.Empty<Modelos.Base.Classes.ParameterType>())
                    {
                        // Properties without a matching column keep their default value, and
                        // DBNull is stored as null.
                        if (sqlFields.Contains(field.FieldName.ToUpper()))
                            field.PropertyInfo.SetUnderlyingValue(retorno,
                                reader[field.FieldName] == DBNull.Value ? null : reader[field.FieldName]);
                    }
                }
                catch (Exception ex)
                {
                    // The wrapped exception keeps the original cause; the row being mapped is
                    // discarded.
                    throw new ApplicationException("Erro ao atribuir valor para a propriedade dinamicamente", ex);
                }

                // A new instance is built for every row, so returned items never share state.
                yield return retorno;
            }
        }
    }
}
