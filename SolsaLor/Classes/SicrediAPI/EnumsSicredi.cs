/*
 * Holds the enumerations for the Sicredi API. Each is marked with StringEnumConverter, so Json.NET
 * reads and writes text instead of numbers.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace SolsaLor.Classes.SicrediAPI
{
    /// <summary>
    /// Enumerações da API Sicredi; vão no JSON pelo nome (ou pelo EnumMember).
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum TipoValor
    {
        VALOR,
        PERCENTUAL
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum TipoPessoa
    {
        /// <summary>
        /// EnumMember overrides the member name: FISICA is written as "PESSOA_FISICA", and reading
        /// "PESSOA_FISICA" yields FISICA.
        /// </summary>
        [EnumMember(Value = "PESSOA_FISICA")]
        FISICA,
        [EnumMember(Value = "PESSOA_JURIDICA")]
        JURIDICA
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum TipoCobranca
    {
        NORMAL,
        HIBRIDO
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum TipoCarteira
    {
        /// <summary>
        /// With no EnumMember attributes, these are written as their exact names, underscores
        /// included.
        /// </summary>
        SIMPLES_COM_REGISTRO,
        SIMPLES_SEM_REGISTRO
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum EspecieDocumento
    {
        DUPLICATA_MERCANTIL,
        DUPLICATA_MERCANTIL_INDICACAO,
        DUPLICATA_SERVICO_INDICACAO,
        NOTA_PROMISSORIA,
        RECIBO,
        OUTROS
    }
}
