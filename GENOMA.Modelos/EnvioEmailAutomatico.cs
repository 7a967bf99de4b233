using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Define os parâmetros necessários para o envio de email automático..
    /// </summary>
    public class EnvioEmailAutomatico
   {
        /// <summary>
        /// contém o idCorresondente no banco de dados.
        ///Chave primária
        /// Identity
        /// </summary>
        public int IdEnvioEmailAutomatico { get; set; }

        /// <summary>
        /// Indica os dados de email enviado.
        /// idEmail
        /// </summary>
        public Emails DadosDoEmail { get; set; }

        /// <summary>
        /// Para identificar se foi enviado
        /// </summary>       
        public bool FoiEnviado { get; set; } = false;

        /// <summary>
        /// Tipo do envio automático descadastrado.
        /// </summary>
        public int TipoEnvioAutomaticoDescadastrado { get; set; }

        /// <summary>
        /// Unchecked cast in both directions: an integer with no matching enum member is still
        /// returned as that enum value.
        /// </summary>
        public Enums.TipoEnvioAutomatico TipoEnvioAutomaticoDescadastradoWrapper
        {
            get
            {
                return (Enums.TipoEnvioAutomatico)TipoEnvioAutomaticoDescadastrado;
            }
            set
            {
                // Writes through to TipoEnvioAutomaticoDescadastrado, so the two properties always
                // hold the same value.
                TipoEnvioAutomaticoDescadastrado = (int)value;
            }
        }

        /// <summary>
        /// Tipo do envio automático.
        /// </summary>
        public Enums.TipoEnvioAutomatico TipoEnvioAutomatico { get; set; }
    }
}
