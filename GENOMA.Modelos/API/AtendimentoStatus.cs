/*
 * Status codes for an Atendimento, pinned to explicit values 1 through 6.
 */
namespace GENOMA.Modelos.API
{
    public enum AtendimentoStatus
    {
        Aberto = 1,
        AguardandoSync = 2,
        Sincronizado = 3,
        Cancelado = 4,
        AguardandoCancelamento = 5,
        Finalizado = 6
    }
}
