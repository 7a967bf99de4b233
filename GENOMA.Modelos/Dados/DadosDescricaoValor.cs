using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A description and a value.
    /// </summary>
    public class DadosDescricaoValor
    {
        public string Descricao { get; set; }
        public decimal Valor { get; set; }
    }
}
