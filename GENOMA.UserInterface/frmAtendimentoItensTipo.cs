using System;
using System.Windows.Forms;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Para um item avulso (sem cadastro): se ele é produto ou serviço. TipoSelecionado começa com o
    /// tipo que o item já tinha.
    /// </summary>
    public partial class frmAtendimentoItensTipo : Form
    {
        public TipoItem TipoSelecionado { get; private set; }

        public frmAtendimentoItensTipo(TipoItem tipoAtual)
        {
            InitializeComponent();
            TipoSelecionado = tipoAtual;
            rbServico.Checked = tipoAtual == TipoItem.Servico;
            rbProduto.Checked = !rbServico.Checked;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            TipoSelecionado = rbServico.Checked ? TipoItem.Servico : TipoItem.Produto;
            Close();
        }
    }
}
