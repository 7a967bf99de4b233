using System;
using System.Data;

namespace Auxiliar.Infraestructure
{
    public static class ExtensionClass
    {
        /// <summary>
        /// Lê a coluna da linha convertida para T; DBNull devolve o valor padrão de T (null nos tipos anuláveis)
        /// </summary>
        /// <typeparam name="T">Tipo de retorno (aceita tipos anuláveis e enumeradores)</typeparam>
        /// <param name="row">Linha de dados</param>
        /// <param name="coluna">Nome da coluna</param>
        public static T ConvertDataType<T>(this DataRow row, string coluna)
        {
            object valor = row[coluna];
            if (valor == null || valor == DBNull.Value)
                return default(T);

            Type tipo = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            if (tipo.IsInstanceOfType(valor))
                return (T)valor;
            if (tipo.IsEnum)
                return (T)Enum.ToObject(tipo, valor);
            return (T)Convert.ChangeType(valor, tipo);
        }
    }
}
