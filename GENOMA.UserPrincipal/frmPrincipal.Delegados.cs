using System.Collections.Generic;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserPrincipal
{
    /// <summary>
    /// What the other slices of frmPrincipal name and none of them declares: the delegates their
    /// background threads hand to BeginInvoke, the menu style of the user's profile and the
    /// one-argument ChamarFormulario.
    /// </summary>
    public partial class frmPrincipal
    {
        private delegate void DelegateCotacoes(List<RetornoAgendado> dt);
        private delegate void DelegateSolicitacoes();
        private delegate void DelegateRespostas();
        private delegate void DelegateLembrete(List<Lembretes> dt);
        private delegate void DelegateTempoUso();

        /// <summary>PerfilUsuario.MenuEstilo: 1 is the light menu (the search box then writes in black), any other value the dark one.</summary>
        private enum EstiloMenu : short { Escuro = 0, Branco = 1 }

        private void ChamarFormulario(UserControl frm) => ChamarFormulario(frm, string.Empty);
    }
}
