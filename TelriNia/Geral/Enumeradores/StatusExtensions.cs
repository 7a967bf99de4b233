/*
 * Groups the Status enum's paired members into four yes/no checks so callers need not test each
 * spelling separately; IsProcessed is true for both processado and processando, and IsDenied also
 * covers erro.
 */
using static TelriNia.Geral.Classes.Enums;

namespace TelriNia.Geral.Enumeradores
{
    public static class StatusExtensions
    {
        public static bool IsAuthorized(this Status status) =>
            status == Status.autorizada || status == Status.autorizado;

        public static bool IsCanceled(this Status status) =>
            status == Status.cancelada || status == Status.cancelado;

        public static bool IsProcessed(this Status status) =>
            status == Status.processado || status == Status.processando;

        public static bool IsDenied(this Status status) =>
            status == Status.negada
            || status == Status.rejeitado
            || status == Status.erro;
    }
}
