using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// One address of a person (opened by frmPessoas and ctrRelatPessoas): a new one with the person's id,
    /// or the stored one with its id; typed in ControleEndereco and saved through BLLEnderecos.
    /// </summary>
    public partial class frmPessoasEndereco : Form
    {
        private readonly BLLEnderecos objEndereco = new BLLEnderecos();
        private readonly long idPessoa;

        /// <summary>True once the address was saved.</summary>
        public bool Gravou { get; private set; }

        public frmPessoasEndereco(long idPessoa)
        {
            InitializeComponent();
            this.idPessoa = idPessoa;
            controle = new ControleEndereco { idP = idPessoa };
            Exibir();
        }

        public frmPessoasEndereco(long idPessoa, int idEndereco)
        {
            InitializeComponent();
            this.idPessoa = idPessoa;
            controle = new ControleEndereco(idPessoa, idEndereco);
            Exibir();
        }

        private void Exibir()
        {
            controle.Dock = DockStyle.Fill;
            pnEndereco.Controls.Add(controle);
            lblTitulo.Text = controle.idE > 0 ? "Alterar endereço " + controle.idE : "Novo endereço";
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                Enderecos endereco = controle.Endereco;
                endereco.idPessoa = idPessoa;
                if (endereco.idEndereco > 0)
                    objEndereco.Alterar(endereco);
                else
                    controle.idE = objEndereco.Incluir(endereco).idEndereco;
                Gravou = true;
                Close();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro ao gravar...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
