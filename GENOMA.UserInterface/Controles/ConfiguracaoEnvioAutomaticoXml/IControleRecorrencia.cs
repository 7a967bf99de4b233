/*
 * Shared contract for the recurrence pickers: a host can read or replace the
 * ConfiguracaoEnvioAutomaticoXml, listen for OnChange and preset the day with SetDia.
 */
using GENOMA.Modelos;
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml
{
    using ConfiguracaoEnvioAutomaticoXml = GENOMA.Modelos.ConfiguracaoEnvioAutomaticoXml;
    public interface IControleRecorrencia : IContainerControl
    {
        ConfiguracaoEnvioAutomaticoXml ConfiguracaoEnvioAutomaticoXml { get; set; }
        event EventHandler OnChange;
        void SetDia(int dia);
    }
}
