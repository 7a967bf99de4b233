using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Aviso antes do encerramento de um MDF-e: Sim fica true só quando o usuário confirma.
    /// </summary>
    public partial class frmMDFeAviso : Form
    {
        public bool Sim { get; private set; }

        public frmMDFeAviso()
        {
            InitializeComponent();
        }

        private void btSim_Click(object sender, EventArgs e)
        {
            Sim = true;
            Close();
        }

        private void btNao_Click(object sender, EventArgs e) => Close();
    }
}
