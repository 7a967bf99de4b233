using System.Collections.Generic;
using LeitorTintometrico.Infraestructure.Enums;

namespace LeitorTintometrico.Tintometrias.Interfaces
{
    /// <summary>
    /// One formula of a tinting file: the colour, the base it is tinted on and the colourants for
    /// each can size (quarter, gallon, can).
    /// </summary>
    public interface ITintometria
    {
        MarcasTintas MarcaTinta { get; }
        string CodigoCor { get; }
        string NomeCor { get; }
        string NomeBase { get; }
        string CodigoProduto { get; }
        string Produto { get; }
        string Colecao { get; }
        string SubColecao { get; }
        string AnotacoesQuarto { get; }
        string AnotacoesGalao { get; }
        string AnotacoesLata { get; }
        IEnumerable<Corante> ListaCorantes { get; }
    }
}
