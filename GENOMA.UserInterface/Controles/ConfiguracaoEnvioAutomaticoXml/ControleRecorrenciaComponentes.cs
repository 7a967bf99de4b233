/*
 * Pairs a recurrence combo with a panel that stacks one control per recurrence, bringing the
 * selected control to the front whenever the selection changes. Recurrence and day are always read
 * from the selected control. SetConfiguracaoEnvioAutomaticoXml selects an item and passes the day
 * to it. Change notifications from every inner control, and leaving the combo, all surface through
 * the single OnChange event.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml
{
    using ConfiguracaoEnvioAutomaticoXml = GENOMA.Modelos.ConfiguracaoEnvioAutomaticoXml;
    public partial class ControleRecorrenciaComponentes : UserControl
    {
        public Recorrencia Recorrencia => cboRecorrencia.RecorrenciaSelecionada.ConfiguracaoEnvioAutomaticoXml.RecorrenciaWrapper;

        public int DiaEscolhido => cboRecorrencia.RecorrenciaSelecionada.ConfiguracaoEnvioAutomaticoXml.DiaEscolhido;

        public void SetConfiguracaoEnvioAutomaticoXml(GENOMA.Modelos.ConfiguracaoEnvioAutomaticoXml ConfiguracaoEnvioAutomaticoXml)
        {
            // In a DropDownList combo, setting Text to an item's text selects that item, so the
            // SetDia below reaches the matching control; a null configuration falls back to the
            // first item's text.
            cboRecorrencia.Text = ConfiguracaoEnvioAutomaticoXml?.RecorrenciaWrapper.GetDisplayDescription()
                                  ?? cboRecorrencia.RecorrenciaItems.FirstOrDefault().ConfiguracaoEnvioAutomaticoXml.RecorrenciaWrapper.GetDisplayDescription();

            // With no configuration the day defaults to 1.
            cboRecorrencia.RecorrenciaSelecionada.SetDia(ConfiguracaoEnvioAutomaticoXml?.DiaEscolhido ?? 1);
        }

        public event EventHandler OnChange = delegate { };

        public ControleRecorrenciaComponentes()
        {
            InitializeComponent();

            // A selection is set up front because RecorrenciaSelecionada throws while
            // SelectedIndex is -1.
            cboRecorrencia.SelectedIndex = 0;

            cboRecorrencia.RecorrenciaItems.ToList().ForEach(control =>
            {
                control.OnChange += Control_OnChange;
                // Each item must be a Control; the cast throws for any that is not.
                pnlRecorrencia.Controls.Add((Control)control);
            });
        }

        private void Control_OnChange(object sender, EventArgs e)
        {
            OnChange(sender, e);
        }

        private void cboRecorrencia_SelectedIndexChanged(object sender, EventArgs e)
        {
            ((Control)this.cboRecorrencia.RecorrenciaSelecionada).BringToFront();
        }

        private void cboRecorrencia_Leave(object sender, EventArgs e)
        {
            // Raised every time focus leaves the combo, even if the selection did not change.
            OnChange(this, new EventArgs());
        }
    }
}
