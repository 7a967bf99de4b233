/*
 * Backs a monthly recurrence picker: a 1 to 31 track bar holds the chosen day, which is written
 * into the ConfiguracaoEnvioAutomaticoXml and shown zero-padded in a read-only box. Dragging the
 * bar, pressing a digit or H, or double-clicking the box all end in MudarDiaEscolhido, but only
 * scrolling the bar raises OnChange.
 */
using GENOMA.Modelos;
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles.ConfiguracaoEnvioAutomaticoXml
{
    using ConfiguracaoEnvioAutomaticoXml = GENOMA.Modelos.ConfiguracaoEnvioAutomaticoXml;
    public partial class ControleRecorrenciaMensal : UserControl, IControleRecorrencia
    {
        /// <summary>
        /// Defaults to a monthly configuration; assigning another instance does not move the track
        /// bar, so call SetDia afterwards to keep them in step.
        /// </summary>
        public ConfiguracaoEnvioAutomaticoXml ConfiguracaoEnvioAutomaticoXml { get; set; } = new ConfiguracaoEnvioAutomaticoXml { RecorrenciaWrapper = Enums.Recorrencia.Mensal };
        /// <summary>
        /// Starts with a no-op handler so it can be raised without a null check.
        /// </summary>
        public event EventHandler OnChange = (a, b) => { };
        public ControleRecorrenciaMensal()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A value outside 1..31 makes TrackBar.Value throw ArgumentOutOfRangeException before the
        /// model is touched.
        /// </summary>
        public void SetDia( int dia)
        {
            trkFaixaDia.Value = dia;
            MudarDiaEscolhido();
        }

        private void MudarDiaEscolhido() 
        {
            ConfiguracaoEnvioAutomaticoXml.DiaEscolhido = trkFaixaDia.Value;
            // D2 pads to two digits, so day 7 shows "07".
            txtDiaDoMes.Text = ConfiguracaoEnvioAutomaticoXml.DiaEscolhido.ToString("D2");
        }

        private void trkFaixaDia_Scroll(object sender, EventArgs e)
        {
            MudarDiaEscolhido();
            OnChange(this, new EventArgs());
        }

        private void txtDiaDaQuinzena_DoubleClick(object sender, EventArgs e)
        {
            SetDia(DateTime.Now.Day);
        }

        /// <summary>
        /// D0 maps to 10 and H to today's day of the month; any other key leaves d at 0 and changes
        /// nothing.
        /// </summary>
        private void txtDiaDaQuinzena_KeyDown(object sender, KeyEventArgs e)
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
                case Keys.H:
                    SetDia(DateTime.Now.Day);
                    break;
            }
            if(d!=0)
                SetDia(d);
        }
    }
}
