/*
 * Folds related Enums.Status members into four yes/no checks, so callers need not compare
 * individual members. Feminine and masculine spellings count alike.
 */
namespace FendaTro.Geral.Enumeradores;

public static class StatusExtensions
{
    public static bool IsAuthorized(this Enums.Status status) =>
        status == Enums.Status.autorizada || status == Enums.Status.autorizado;

    public static bool IsCanceled(this Enums.Status status) =>
        status == Enums.Status.cancelada || status == Enums.Status.cancelado;

    /// <summary>
    /// A status still in progress, processando, also counts as processed.
    /// </summary>
    public static bool IsProcessed(this Enums.Status status) =>
        status == Enums.Status.processado || status == Enums.Status.processando;

    /// <summary>
    /// An error status is grouped with denial and rejection.
    /// </summary>
    public static bool IsDenied(this Enums.Status status) =>
        status == Enums.Status.negada || status == Enums.Status.rejeitado || status == Enums.Status.erro;
}
