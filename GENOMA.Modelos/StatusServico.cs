/*
 * Service status row with id, description and inactive flag; shows as its Descricao.
 */
using System;

namespace GENOMA.Modelos
{
    public class StatusServico
    {
        public int IdStatusServico { get; set; }
        public string Descricao { get; set; }
        public Boolean Inativo { get; set; }

        public override string ToString() => Descricao;
    }
}
