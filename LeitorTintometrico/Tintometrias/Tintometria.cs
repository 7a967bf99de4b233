/*
 * Mutable implementation of ITintometria that the file reader fills field by field; it appends
 * colourants to Corantes, and consumers see them read-only through ListaCorantes.
 */
using System.Collections.Generic;
using LeitorTintometrico.Infraestructure.Enums;
using LeitorTintometrico.Tintometrias.Interfaces;

namespace LeitorTintometrico.Tintometrias
{
    public class Tintometria : ITintometria
    {
        public MarcasTintas MarcaTinta { get; set; }
        public string CodigoCor { get; set; }
        public string NomeCor { get; set; }
        public string NomeBase { get; set; }
        public string CodigoProduto { get; set; }
        public string Produto { get; set; }
        public string Colecao { get; set; }
        public string SubColecao { get; set; }
        public string AnotacoesQuarto { get; set; }
        public string AnotacoesGalao { get; set; }
        public string AnotacoesLata { get; set; }
        public IEnumerable<Corante> ListaCorantes => Corantes;
        /// <summary>
        /// ListaCorantes returns this same list, so colourants added after the formula is handed
        /// out still show through it.
        /// </summary>
        public List<Corante> Corantes { get; } = new List<Corante>();
    }
}
