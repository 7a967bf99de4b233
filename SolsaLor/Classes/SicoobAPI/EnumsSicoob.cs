/*
 * Holds the enumerations used in Sicoob boleto bodies and movement requests; their explicit values
 * are what goes into the JSON.
 */
namespace SolsaLor.Classes.SicoobAPI
{
    /// <summary>
    /// Códigos numéricos da API de cobrança Sicoob (vão no JSON como número).
    /// </summary>
    public enum CodigoModalidade
    {
        SimplesComRegistro = 1
    }

    public enum TipoMovimento
    {
        Entrada = 1,
        Prorrogacao = 2,
        AVencer = 3,
        Vencido = 4,
        Liquidacao = 5,
        Baixa = 6
    }

    public enum TipoMulta
    {
        ISENTO = 0,
        VALOR_FIXO = 1,
        PERCENTUAL = 2
    }

    public enum TipoJurosMora
    {
        /// <summary>
        /// Numbering starts at 1, so ISENTO is 3 here, while in TipoMulta ISENTO is 0.
        /// </summary>
        VALOR_DIA = 1,
        PERCENTUAL_MENSAL = 2,
        ISENTO = 3
    }

    public enum CodigoProtesto
    {
        PROTESTAR_CORRIDOS = 1,
        PROTESTAR_UTEIS = 2,
        NAO_PROTESTAR = 3
    }

    public enum CodigoCadastrarPIX
    {
        /// <summary>
        /// Padrao is 0, the value codigoCadastrarPIX has when it is not set.
        /// </summary>
        Padrao = 0,
        Cadastrar = 1,
        NaoCadastrar = 2
    }
}
