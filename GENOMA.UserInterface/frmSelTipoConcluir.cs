using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Ao concluir uma venda: quantas vias imprimir (0 nenhuma) ou, sem impressão, enviar o
    /// documento por WhatsApp. Imprime e imprimir dão o mesmo número de vias.
    /// </summary>
    public partial class frmSelTipoConcluir : Form
    {
        public int imprimir;
        public bool enviarWhats;

        public int Imprime => imprimir;

        public frmSelTipoConcluir()
        {
            InitializeComponent();
        }

        private void Escolher(int vias, bool whats)
        {
            imprimir = vias;
            enviarWhats = whats;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btUmaVia_Click(object sender, EventArgs e) => Escolher(1, false);

        private void btDuasVias_Click(object sender, EventArgs e) => Escolher(2, false);

        private void btWhats_Click(object sender, EventArgs e) => Escolher(0, true);

        private void btNaoImprimir_Click(object sender, EventArgs e) => Escolher(0, false);
    }
}
