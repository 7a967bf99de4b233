/*
 * One DRE structure with its id, version, texts, the PIRPJ and PCS rates and a list of groups.
 */
using System.Collections;

namespace GENOMA.Modelos
{
    public class EstruturaDRE
    {
        public int idEstrutura { get; set; }
        public int idVersao { get; set; }
        public string Descricao { get; set; }
        public string DescLucro { get; set; }
        public string DescPrejuizo { get; set; }
        /// <summary>
        /// An untyped ArrayList, so it accepts any element type and readers must cast each element.
        /// </summary>
        public ArrayList Grupos { get; set; }
        public decimal PIRPJ { get; set; }
        public decimal PCS { get; set; }
    }
}
