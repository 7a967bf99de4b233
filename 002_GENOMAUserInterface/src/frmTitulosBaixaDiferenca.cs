using System;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Na baixa de um título a receber pago a mais: o que fazer com o excesso (devolver como troco,
    /// deixar como crédito do cliente ou lançar como outras despesas do título). Cancelar fica true
    /// quando a tela fecha sem escolha.
    /// </summary>
    public partial class frmTitulosBaixaDiferenca : Form
    {
        public bool Cancelar { get; private set; } = true;
        public TrataDiferenca TratamentoEscolhido { get; private set; }

        public frmTitulosBaixaDiferenca()
        {
            InitializeComponent();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            TratamentoEscolhido = rbCredito.Checked ? TrataDiferenca.Credito
                : rbOutrasDespesas.Checked ? TrataDiferenca.OutrasDespesas : TrataDiferenca.Troco;
            Cancelar = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
