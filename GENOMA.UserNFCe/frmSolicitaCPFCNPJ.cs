using System;
using System.Windows.Forms;
using Auxiliar;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Pede o CPF (e o CNPJ, quando a configuração não o bloqueia) do consumidor da NFC-e. Confirmado,
    /// cancelado fica false, CPFCNPJ traz só os dígitos e atualizaCadastro diz se o cadastro do
    /// cliente deve receber o número.
    /// </summary>
    public partial class frmSolicitaCPFCNPJ : Form
    {
        public bool cancelado = true;
        public bool atualizaCadastro => chkAtualizaCadastro.Checked;
        public string CPFCNPJ { get; private set; } = string.Empty;

        public frmSolicitaCPFCNPJ(bool bloqueiaPJ)
        {
            InitializeComponent();
            txtCPFCNPJ.VerificarCNPJ = !bloqueiaPJ;
            lblCPFCNPJ.Text = bloqueiaPJ ? "CPF do consumidor:" : "CPF/CNPJ do consumidor:";
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            string numero = Converter.toSoLetrasNumeros(txtCPFCNPJ.Text);
            if (!Verificar.isCPFCNPJ(numero, false) || (!txtCPFCNPJ.VerificarCNPJ && numero.Length != 11))
            {
                MessageBox.Show(txtCPFCNPJ.VerificarCNPJ ? "CPF/CNPJ inválido." : "CPF inválido.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCPFCNPJ.Focus();
                return;
            }
            CPFCNPJ = numero;
            cancelado = false;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
