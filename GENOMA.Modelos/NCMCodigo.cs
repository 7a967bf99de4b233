/*
 * One NCM code row: description, chapter, AliqNac and AliqImp rates, an NBS flag, update and
 * expiry dates, and Chave, Versao and Fonte texts.
 */
using System;

namespace GENOMA.Modelos
{
    public class NCMCodigo
    {
        public int NCM { get; set; }
        public string Descricao { get; set; }
        public int Capitulo { get; set; }
        public decimal AliqNac { get; set; }
        public decimal AliqImp { get; set; }
        public DateTime Atualizacao { get; set; }
        public bool NBS { get; set; }
        public DateTime Vencimento { get; set; }
        public string Chave { get; set; }
        public string Versao { get; set; }
        public string Fonte { get; set; }
        
    }
}
