using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// The exclusive price of one item for a client (opened by frmPessoas on its items grid): a new one
    /// found by its code or barcode, or the price of the item chosen in the grid; saved through BLLPessoas,
    /// after which the grid the caller handed over is reloaded.
    /// </summary>
    public partial class frmPessoaItem : Form
    {
        private readonly BLLPessoas ObjPessoa = new BLLPessoas();
        private readonly DataGridView dgv;
        private readonly PessoasItens PessoaItem;

        public frmPessoaItem(long idPessoa, DataGridView dgvItens)
        {
            InitializeComponent();
            dgv = dgvItens;
            PessoaItem = new PessoasItens { idPessoa = idPessoa };
        }

        public frmPessoaItem(PessoasItens pessoaItem, DataGridView dgvItens) : this(pessoaItem.idPessoa, dgvItens)
        {
            PessoaItem = pessoaItem;
            txtCodigo.Enabled = false;
            lblItem.Text = new BLLItens().Exibir(pessoaItem.idItem)?.Descricao;
            txtValor.Text = pessoaItem.Valor.ToString("N2");
        }

        private void txtCodigo_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtCodigo.Text))
                return;
            ItensCodBarras codigo = new BLLItens().ExibirItemCodBarra(txtCodigo.Text.Trim());
            PessoaItem.idItem = codigo?.idItem ?? 0;
            PessoaItem.idCodBarras = codigo?.idCodBarras ?? 0;
            lblItem.Text = codigo != null ? new BLLItens().Exibir(codigo.idItem)?.Descricao : "Item não encontrado.";
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            if (PessoaItem.idItem <= 0)
            {
                MessageBox.Show("É necessário informar o código de um item cadastrado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtCodigo.Focus();
                return;
            }
            try
            {
                bool novo = txtCodigo.Enabled;
                PessoaItem.Valor = txtValor.Valor;
                if (novo)
                    ObjPessoa.Incluir(PessoaItem);
                else
                    ObjPessoa.Alterar(PessoaItem);
                dgv.DataSource = ObjPessoa.ListarPessoasItens(PessoaItem.idPessoa);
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
