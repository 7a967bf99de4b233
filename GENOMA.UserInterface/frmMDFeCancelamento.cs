using System;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Justificativa do cancelamento de um MDF-e autorizado (de 15 a 255 caracteres, como a
    /// inutilização pede). Motivo fica vazio quando a tela é fechada sem confirmar.
    /// </summary>
    public partial class frmMDFeCancelamento : Form
    {
        public string Motivo { get; private set; } = string.Empty;

        public frmMDFeCancelamento(GenomaMDFe MF)
        {
            InitializeComponent();
            lblMDFe.Text = $"MDF-e {MF.Numero:D9} série {MF.Serie:D3}  -  protocolo {MF.ProtAutorizacao}\nChave: {MF.ChaveMDFe}";
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (txtMotivo.Text.Trim().Length < 15)
            {
                MessageBox.Show("A justificativa informada possui menos de 15 caracteres.\nVerifique e tente novamente.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                txtMotivo.Focus();
                return;
            }
            Motivo = txtMotivo.Text.Trim();
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
