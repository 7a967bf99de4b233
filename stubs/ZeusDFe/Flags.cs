// Stand-in for the flags and entities of the outside "Zeus" DFe library read by WelvaRa.Configura:
// environment, document model, issuing mode and state, with the codes of the NF-e layout
// (only the values the code names).
namespace DFe.Classes.Flags
{
    public enum TipoAmbiente { Homologacao = 2 }

    public enum ModeloDocumento { NFe = 55 }
}

namespace DFe.Classes.Entidades
{
    /// <summary>UF pelo código IBGE.</summary>
    public enum Estado { MS = 50 }
}

namespace NFe.Classes.Informacoes.Identificacao.Tipos
{
    public enum TipoEmissao { teNormal = 1 }
}
