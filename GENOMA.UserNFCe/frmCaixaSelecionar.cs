using System;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Escolhe a conta de caixa deste terminal quando a gravada não existe mais. Confirmada,
    /// Cancelado fica false e IdConta traz a conta.
    /// </summary>
    public partial class frmCaixaSelecionar : Form
    {
        public bool Cancelado { get; private set; } = true;
        public long IdConta { get; private set; }

        public frmCaixaSelecionar()
        {
            InitializeComponent();
            lstContas.DisplayMember = "Descricao";
            lstContas.ValueMember = "idConta";
            lstContas.DataSource = new BLLContas().ListarContasCaixa();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt64(lstContas.SelectedValue ?? 0) <= 0) return;
            IdConta = Convert.ToInt64(lstContas.SelectedValue);
            Cancelado = false;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
