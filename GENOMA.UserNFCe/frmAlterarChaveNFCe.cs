using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Informa a chave de acesso com que a NFC-e deve ser (re)enviada (ex.: a que a SEFAZ já
    /// autorizou). Confirmada, ChaveNFCe traz os 44 dígitos; sem confirmação fica vazia.
    /// </summary>
    public partial class frmAlterarChaveNFCe : Form
    {
        public string ChaveNFCe { get; private set; } = string.Empty;

        public frmAlterarChaveNFCe(DocumentosFiscais df)
        {
            InitializeComponent();
            lblChaveAtual.Text = "Chave atual: " + df?.ChaveNFe;
            txtChave.Text = df?.ChaveNFe;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            string chave = new string(txtChave.Text.Where(char.IsDigit).ToArray());
            if (chave.Length != 44)
            {
                MessageBox.Show("A chave de acesso deve ter 44 dígitos.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtChave.Focus();
                return;
            }
            ChaveNFCe = chave;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
