/*
 * Plain data holder with an id, a text code, a description, notes, creation and update dates and
 * an Inativo flag.
 */
using System;

namespace GENOMA.Modelos
{
    public class Centros
    {
        public long idCentro { get; set; }
        public string CodCentro { get; set; }
        public string Descricao { get; set; }
        public string Obs { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
        public Boolean Inativo { get; set; }
    }
}
