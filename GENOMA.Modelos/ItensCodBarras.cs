using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace GENOMA.Modelos
{
    [Description("ItensCodBarras")]
    [JsonObject(Description = "unidadeMedida")]
    public class ItensCodBarras : Cloud.Base.ModelBaseCloud
    {
        #region VARIÁVEIS PÚBLICAS

        /// <summary>
        /// Caractere que indica que o código de barras pertence a balança
        /// </summary>
        public const char PRIMEIRO_DIGITO_BALANCA = '2';

        /// <summary>
        /// Código de Barras
        /// </summary>
        [Display(Description = "Codigo")]
        [JsonProperty("codigoBarras")]
        [DbMap(TypeCode.String)]
        public string Codigo { get; set; }

        [Display(Description = "idCodBarras")]
        [JsonIgnore]
        public int idCodBarras { get; set; }

        [Display(Description = "idItem")]
        [JsonIgnore]
        public long idItem { get; set; }

        [Display(Description = "idMedida")]
        [JsonProperty("medida")]
        public string idMedida { get; set; }

        [JsonIgnore]
        public string DescFator
        {
            get
            {
                // A factor of 1 or less shows nothing; e.g. idMedida "CX" and Fator 12 give " (CX,
                // 12)".
                return (Fator > 1)
                    ? string.Format(" ({0}, {1})", idMedida, Fator.ToString())
                    : string.Empty;
            }
        }

        /// <summary>
        /// Exemplo: 2" COM 24
        /// </summary>
        [JsonIgnore]
        public string Detalhe => $"{ Medida?.Descricao } COM { FatorInteiro }";

        /// <summary>
        /// Código de barras mascarado caso seja uma balança
        /// </summary>
        [JsonIgnore]
        public string CodigoBalancaMascarado {
            get
            {
                return MascararCodigoBalanca(Codigo);
            }
        }

        [Display(Description = "Desconto")]
        [JsonProperty("desconto")]
        public decimal Desconto { get; set; }

        [Display(Description = "Fator")]
        [JsonProperty("fator")]
        public decimal Fator { get; set; }

        [Display(Description = "Inativo")]
        [JsonIgnore]
        public bool Inativo { get; set; }

        /// <summary>
        /// Convert.ToInt32 rounds to nearest, with halves going to even, so a factor of 2.5 shows
        /// as 2.
        /// </summary>
        [JsonIgnore]
        public decimal FatorInteiro => Convert.ToInt32(Fator);

        /// <summary>
        /// Item é fracionada
        /// </summary>
        [JsonIgnore]
        public bool Fracao { get; set; }

        [JsonIgnore]
        public bool Venda { get; set; }

        [JsonIgnore]
        public bool CRI { get; set; }

        /// <summary>
        /// Se o código de barras faz parte da balança
        /// </summary>
        [JsonIgnore]
        public bool Balanca => CodigoEhBalanca(Codigo);

        [JsonIgnore]
        public int idAuxiliar { get; set; }

        [JsonIgnore]
        public Medidas Medida { get; set; }

        [JsonIgnore]
        [Display(Description = "ItemEmUsoNoSistema")]
        public bool ItemEmUsoNoSistema { get; set; }

        /// <summary>
        /// Defaults to 1 so that new items sell in single units unless changed.
        /// </summary>
        [Display(Description = "Venda Múltipla")]
        [JsonProperty("vendamultipla")]
        public short VendaMultipla { get; set; } = 1;

        /// <summary>
        /// Caso existam itens que combinem com o item atual
        /// </summary>
        [JsonIgnore]
        public IEnumerable<ItensCodBarrasRelacionados> ItensCodBarrasRelacionados { get; set; } = Enumerable.Empty<ItensCodBarrasRelacionados>();

        #endregion

        #region MÉTODOS
        public override string ToString() => Codigo;

        /// <summary>
        /// Gera um item padrão com variável zerada, para ser usado no lugar de valor nulo
        /// </summary>
        public static ItensCodBarras Empty =>
            new ItensCodBarras
            {
                idItem = 0,
                idCodBarras = 0,
                Fator = 1,
                idMedida = "UNID"
            };

        /// <summary>
        /// Se o item for Null, é tratado como vazio
        /// </summary>
        public static bool IsNullOrEmpty(ItensCodBarras itensCodBarras)
        {
            // Null counts as empty, and so does any item equal to Empty, meaning a null or empty
            // code and a factor of 1, whatever its other fields hold.
            return (itensCodBarras != null)
                ? itensCodBarras.Equals(Empty)
                : true;
        }

        /// <summary>
        /// Se o código passado definir um cógido de balança, retorna verdadeiro
        /// </summary>
        public static bool CodigoEhBalanca(string codigo)
        {
            // A code is scale-format only when it parses as an unsigned number whose normalized
            // text has 7 digits and starts with '2', and only when the configuration enables a
            // scale.
            ulong resultado;
            bool ulongPossuiDigitos = ulong.TryParse(codigo, out resultado);

            if (!ulongPossuiDigitos) return false;

            // Comparing the reparsed text rather than the raw input makes leading zeros drop out,
            // so "02000123" counts as the 7-digit scale code "2000123".
            var codigoStr = resultado.ToString();

            return Util.Config?.PossuiBalanca == true &&
                   codigoStr.Length == 7 &&
                   codigoStr.FirstOrDefault() == PRIMEIRO_DIGITO_BALANCA;
        }

        /// <summary>
        /// Monta o código para ser salvar no banco de dados
        /// </summary>
        public static string MontarCodigoBarrasBalanca(bool ehBalanca, string codigoBarras)
        {
            if (!ehBalanca) return codigoBarras;
            // Anything longer than a 7-digit scale code cannot be stored and yields an empty
            // string.
            if (codigoBarras.Length > 7) return string.Empty;

            // caso seja um código de barras de balança COMPLETO, removo
            if (codigoBarras.Length == 7)
            {
                // A full 7-digit code must already carry the scale prefix; its prefix is removed
                // so the remaining 6 digits are padded and prefixed again below.
                if (codigoBarras.FirstOrDefault() != PRIMEIRO_DIGITO_BALANCA) return string.Empty;
                codigoBarras = codigoBarras.Substring(1);
            }

            // verifica se é numérico
            if (!int.TryParse(codigoBarras, out int resultado)) return string.Empty;

            // Example: input "123" is stored as "2000123"; input "2000123" round-trips unchanged.
            return $@"{PRIMEIRO_DIGITO_BALANCA}{resultado:D6}";
        }

        /// <summary>
        /// Caso o código passado seja de balança, somente retorna o código sem os 1° caractere do balança
        /// </summary>
        public static string MascararCodigoBalanca(string codigo)
        {
            // Drops the prefix and leading zeros for display, e.g. "2000123" becomes "123".
            return CodigoEhBalanca(codigo)
                ? int.Parse(codigo.Substring(1)).ToString()
                : codigo;
        }

        /// <summary>
        /// Caso o código passado seja de balança, retorna o código de balança de 7 dígitos
        /// </summary>
        public static string ObterCodigoBalanca(string codigo)
        {
            // Codes of up to 6 numeric digits are expanded to the 7-digit scale form, e.g. "45"
            // becomes "2000045"; anything else is returned as is. Unlike CodigoEhBalanca,
            // Util.Config is not null-checked here.
            if (!Util.Config.PossuiBalanca || codigo.Length > 6 || !int.TryParse(codigo, out var codInt)) return codigo;

            return $@"{PRIMEIRO_DIGITO_BALANCA}{codInt:D6}";
        }
        #endregion

        /// <summary>
        /// Two items are equal when their code (null treated as empty) and their factor match; ids,
        /// measure and discount are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            var item = obj as ItensCodBarras;
            return (item?.Codigo ?? string.Empty) == (Codigo ?? string.Empty)
                && item?.Fator == Fator;
        }

        /// <summary>
        /// A constant hash keeps equal items in the same bucket because Equals depends on mutable
        /// fields; hashed lookups then degrade to linear scans.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }
    }
}
