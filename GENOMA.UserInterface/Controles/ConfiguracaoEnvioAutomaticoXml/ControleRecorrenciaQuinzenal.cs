/*
 * Backs a fortnightly recurrence picker: a 1 to 15 track bar sets DiaEscolhido on the
 * ConfiguracaoEnvioAutomaticoXml and shows it unpadded in a read-only box. Key presses on either
 * control go through SetDia, while only scrolling the bar also raises OnChange.
 */
using GENOMA.Modelos;
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml
{
    using ConfiguracaoEnvioAutomaticoXml = GENOMA.Modelos.ConfiguracaoEnvioAutomaticoXml;
    public partial class ControleRecorrenciaQuinzenal : UserControl, IControleRecorrencia
    {
        /// <summary>
        /// Defaults to a fortnightly configuration; assigning another instance leaves the bar where
        /// it was until SetDia runs.
        /// </summary>
        public ConfiguracaoEnvioAutomaticoXml ConfiguracaoEnvioAutomaticoXml { get; set; } = new ConfiguracaoEnvioAutomaticoXml { RecorrenciaWrapper = Enums.Recorrencia.Quinzenal };
        public event EventHandler OnChange = (a, b) => { };
        public ControleRecorrenciaQuinzenal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A value outside 1..15 makes TrackBar.Value throw, leaving the model unchanged.
        /// </summary>
        public void SetDia( int dia)
        {
            trkFaixaDia.Value = dia;
            MudarDiaEscolhido();
        }

        private void MudarDiaEscolhido() 
        {
            ConfiguracaoEnvioAutomaticoXml.DiaEscolhido = trkFaixaDia.Value;
            // Plain ToString, so day 7 shows "7", unlike the monthly control's "07".
            txtDiaDaQuinzena.Text = ConfiguracaoEnvioAutomaticoXml.DiaEscolhido.ToString();
        }

        private void trkFaixaDia_Scroll(object sender, EventArgs e)
        {
            MudarDiaEscolhido();
            OnChange(this, new EventArgs());
        }

        /// <summary>
        /// Digit keys D1 to D9 map to 1 to 9 and D0 to 10; any other key leaves d at 0 and is
        /// ignored.
        /// </summary>
        private void trkFaixaDia_KeyDown(object sender, KeyEventArgs e)
        {
            int d = 0;
            switch (e.KeyCode)
            {
                case Keys.D0:
                    d = 10;
                    break;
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
                case Keys.D7:
                    d = 7;
                    break;
                case Keys.D8:
                    d = 8;
                    break;
                case Keys.D9:
                    d = 9;
                    break;
            }
            if(d!=0)
                SetDia(d);
        }
    }
}
