using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Motivo do cancelamento de uma NFS-e, entre os que o programa conhece, começando pelo padrão
    /// que a tela de NFS-e sugere. MotivoCancelamento fica null quando a tela é fechada sem
    /// confirmar.
    /// </summary>
    public partial class frmNFSeCancelar : Form
    {
        public MotivoCancelamentoNFSe? MotivoCancelamento { get; private set; }

        public frmNFSeCancelar(MotivoCancelamentoNFSe? motivoPadrao)
        {
            InitializeComponent();
            cboMotivo.DisplayMember = "Descricao";
            cboMotivo.ValueMember = "Valor";
            cboMotivo.DataSource = Enum.GetValues(typeof(MotivoCancelamentoNFSe)).Cast<MotivoCancelamentoNFSe>()
                .Select(m => new EnumItem<MotivoCancelamentoNFSe> { Valor = m, Descricao = m.GetDisplayDescription() }).ToList();
            if (motivoPadrao.HasValue) cboMotivo.SelectedValue = motivoPadrao.Value;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirma o cancelamento da NFS-e?", "Cancelando NFS-e...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            MotivoCancelamento = (MotivoCancelamentoNFSe)cboMotivo.SelectedValue;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
