using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A row of the balance by group; Movimentacao "R" marks a group row.
    /// </summary>
    public class DadosBalancetePorGrupo
    {
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
        public int Nivel { get; set; }
        public string Movimentacao { get; set; }
    }
}
