using System;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Quando o valor informado na baixa de um título a receber passa do total, pergunta o que fazer com
    /// a diferença: devolver como troco, deixar como crédito para a pessoa ou lançar como outras
    /// despesas do título. <see cref="Cancelar"/> é verdadeiro quando a baixa não deve seguir.
    /// </summary>
    public partial class frmTitulosBaixaDiferenca : Form
    {
        public bool Cancelar { get; private set; } = true;

        public TrataDiferenca TratamentoEscolhido { get; private set; } = TrataDiferenca.Troco;

        public frmTitulosBaixaDiferenca()
        {
            InitializeComponent();
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            TratamentoEscolhido = optCredito.Checked ? TrataDiferenca.Credito
                : optOutrasDespesas.Checked ? TrataDiferenca.OutrasDespesas : TrataDiferenca.Troco;
            Cancelar = false;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
