/*
 * Fiscal event codes and MDF-e field codes kept as enums whose numbers are the codes themselves;
 * the NF-e engine tags each DFeRetorno with a TpEvento, and the MDF-e lists carry Display
 * descriptions for their labels.
 */
using System.ComponentModel.DataAnnotations;

namespace WelvaRa
{
    /// <summary>Eventos de NF-e e MDF-e (tpEvento).</summary>
    public enum TpEvento
    {
        /// <summary>
        /// Sending, key queries, service status and number voiding are not events and use this; as
        /// 0 it is also the Evento of a new DFeRetorno.
        /// </summary>
        Nenhum = 0,
        /// <summary>
        /// Cancelar and CartaCorrecao pass these to Retorno even when SEFAZ gives no answer, so the
        /// screen still knows which request the reply belongs to.
        /// </summary>
        CartaCorrecao = 110110,
        Cancelamento = 110111,
        Encerramento = 110112,
        InclusaoCondutor = 110114
    }

    /// <summary>Listas de valores do MDF-e que as telas oferecem (códigos do leiaute 3.00).</summary>
    public static class EnumsDFe
    {
        /// <summary>Tipo do transportador (tpTransp).</summary>
        public enum MDFe_TpTransp
        {
            ETC = 1,
            TAC = 2,
            CTC = 3
        }

        /// <summary>Tipo de carga (tpCarga do produto predominante).</summary>
        public enum MDFe_TpCarga
        {
            /// <summary>
            /// Each number is the layout code itself, so renumbering a member changes the code it
            /// stands for.
            /// </summary>
            [Display(Description = "Granel sólido")] GranelSolido = 1,
            [Display(Description = "Granel líquido")] GranelLiquido = 2,
            [Display(Description = "Frigorificada")] Frigorificada = 3,
            [Display(Description = "Conteinerizada")] Conteinerizada = 4,
            [Display(Description = "Carga geral")] CargaGeral = 5,
            [Display(Description = "Neogranel")] Neogranel = 6,
            [Display(Description = "Perigosa (granel sólido)")] PerigosaGranelSolido = 7,
            [Display(Description = "Perigosa (granel líquido)")] PerigosaGranelLiquido = 8,
            [Display(Description = "Perigosa (carga frigorificada)")] PerigosaFrigorificada = 9,
            [Display(Description = "Perigosa (conteinerizada)")] PerigosaConteinerizada = 10,
            [Display(Description = "Perigosa (carga geral)")] PerigosaCargaGeral = 11
        }

        /// <summary>Responsável pelo seguro (respSeg).</summary>
        public enum MDFe_RespSeg
        {
            [Display(Description = "Emitente do MDF-e")] Emitente = 1,
            [Display(Description = "Contratante do transporte")] Contratante = 2
        }
    }
}
