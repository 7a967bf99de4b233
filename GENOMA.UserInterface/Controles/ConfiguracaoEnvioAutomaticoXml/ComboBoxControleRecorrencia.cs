/*
 * Maps each combo position to a recurrence control, so the selected index picks the control; keys
 * 0, 1 and 2 line up with the items Mensal, Quinzenal and Semanal that the designer adds in that
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using zFerramentas;

namespace GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml
{
    public class ComboBoxControleRecorrencia : zCaixaCombo
    {
        private Dictionary<int, IControleRecorrencia> dicControleRecorrencia =
            new Dictionary<int, IControleRecorrencia>
            {
                { 0, new ControleRecorrenciaMensal() },
                { 1, new ControleRecorrenciaQuinzenal() },
                { 2, new ControleRecorrenciaSemanal() },
            };

        public IEnumerable<IControleRecorrencia> RecorrenciaItems => dicControleRecorrencia.Select(x => x.Value);

        /// <summary>
        /// The dictionary indexer throws KeyNotFoundException when SelectedIndex is -1 (no
        /// selection) or above 2.
        /// </summary>
        public IControleRecorrencia RecorrenciaSelecionada => dicControleRecorrencia[this.SelectedIndex];
    }
}
