/*
 * Groups coded values used for NFS-e data as string constants in static classes, so callers write
 * a named member instead of a bare digit string.
 */
namespace TelriNia.NFSe.Classes
{
    /// <summary>
    /// Regime Especial de Tributação.
    /// </summary>
    public static class RegimeEspecialTributacaoNfse
    {
        /// <summary>
        /// The values are digit strings, not integers, so they can be compared or written directly
        /// as text.
        /// </summary>
        public const string MicroempresaMunicipal = "1";
        public const string Estimativa = "2";
        public const string SociedadeProfissionais = "3";
        public const string Cooperativa = "4";
        public const string MeiSimplesNacional = "5";
        public const string MeEppSimplesNacional = "6";
    }

    /// <summary>
    /// Motivo da ausência de NIF.
    /// </summary>
    public static class MotivoAusenciaNif
    {
        /// <summary>
        /// Numbering here starts at "0", unlike the other two groups, which start at "1".
        /// </summary>
        public const string NaoInformadoNaOrigem = "0";
        public const string DispensadoDoNif = "1";
        public const string NaoExigenciaDoNif = "2";
    }

    /// <summary>
    /// Natureza da operação.
    /// </summary>
    public static class NaturezaOperacaoNfse
    {
        /// <summary>
        /// Six codes, "1" through "6", one for each treatment listed.
        /// </summary>
        public const string TributacaoNoMunicipio = "1";
        public const string TributacaoForaMunicipio = "2";
        public const string Isencao = "3";
        public const string Imune = "4";
        public const string ExigibilidadeSuspensaDecisaoJudicial = "5";
        public const string ExigibilidadeSuspensaProcedimentoAdministrativo = "6";
    }
}
