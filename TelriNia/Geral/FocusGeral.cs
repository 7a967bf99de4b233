/*
 * Holds the shared API token that FocusAuthClient sends as Basic credentials.
 */
namespace TelriNia.Geral
{
    public class FocusGeral
    {
        public static readonly string TokenPrincipal = "YOUR_FOCUS_NFE_TOKEN";
    }
}
