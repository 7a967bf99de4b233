/*
 * Backs a weekly recurrence picker: a 1 to 6 track bar sets DiaEscolhido on the
 * ConfiguracaoEnvioAutomaticoXml, and the text box shows the model's DiaDaSemanaExtenso. Keys 1 to
 * 6 jump to a day through SetDia, and scrolling the bar also raises OnChange.
 */
using GENOMA.Modelos;
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml
{
    using ConfiguracaoEnvioAutomaticoXml = GENOMA.Modelos.ConfiguracaoEnvioAutomaticoXml;
    public partial class ControleRecorrenciaSemanal : UserControl, IControleRecorrencia
    {
        public ConfiguracaoEnvioAutomaticoXml ConfiguracaoEnvioAutomaticoXml { get; set; } = new ConfiguracaoEnvioAutomaticoXml { RecorrenciaWrapper = Enums.Recorrencia.Semanal };
        public event EventHandler OnChange = (a, b) => { };
        public ControleRecorrenciaSemanal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The bar allows only 1..6, so any other value throws from TrackBar.Value.
        /// </summary>
        public void SetDia( int dia)
        {
            trkFaixaDia.Value = dia;
            MudarDiaEscolhido();
        }

        private void MudarDiaEscolhido() 
        {
            ConfiguracaoEnvioAutomaticoXml.DiaEscolhido = trkFaixaDia.Value;
            // The text comes from the model and is read only after DiaEscolhido has been assigned.
            txtDiaDaSemana.Text = ConfiguracaoEnvioAutomaticoXml.DiaDaSemanaExtenso;
        }

        private void trkFaixaDia_Scroll(object sender, EventArgs e)
        {
            MudarDiaEscolhido();
            OnChange(this, new EventArgs());
        }

        /// <summary>
        /// Only D1 to D6 are mapped, matching the bar's range, so D0 and D7 to D9 are ignored.
        /// </summary>
        private void txtDiaDaSemana_KeyDown(object sender, KeyEventArgs e)
        {
            int d = 0;
            switch (e.KeyCode)
            {
                case Keys.D1:
                    d = 1;
                    break;
                case Keys.D2:
                    d = 2;
                    break;
                case Keys.D3:
                    d = 3;
                    break;
                case Keys.D4:
                    d = 4;
                    break;
                case Keys.D5:
                    d = 5;
                    break;
                case Keys.D6:
                    d = 6;
                    break;
            }
            if(d!=0)
                SetDia(d);
        }
    }
}
