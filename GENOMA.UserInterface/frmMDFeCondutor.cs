using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolha de um condutor (pessoa cadastrada como condutor) para o MDF-e. Com a lista de
    /// condutores da tela o condutor é gravado no manifesto aqui (o primeiro é o inicial); sem ela
    /// (evento de inclusão de condutor de um MDF-e autorizado) a tela só o devolve em condutor, e
    /// frmMDFe o envia à SEFAZ e o grava. cancelado fica true quando nada foi escolhido.
    /// </summary>
    public partial class frmMDFeCondutor : Form
    {
        private readonly long idMDFe;
        private readonly ListView listaCondutores;
        private readonly BLLPessoas objPessoa = new BLLPessoas();

        public bool cancelado = true;
        public MDFeCondutores condutor;

        public frmMDFeCondutor(long _idMDFe, ListView _listaCondutores = null)
        {
            InitializeComponent();
            idMDFe = _idMDFe;
            listaCondutores = _listaCondutores;
            CarregarCondutores(-1);
        }

        private void CarregarCondutores(long idPessoa)
        {
            cboCondutor.DisplayMember = "Nome";
            cboCondutor.ValueMember = "idPessoa";
            cboCondutor.DataSource = objPessoa.ListarCondutores(idPessoa);
            cboCondutor.SelectedIndex = 0;
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            frmPessoas f = new frmPessoas("CONDUTOR");
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.GetGravou) CarregarCondutores(-1);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (cboCondutor.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário informar o Condutor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboCondutor.Focus();
                return;
            }

            Pessoas p = objPessoa.Exibir(Convert.ToInt64(cboCondutor.SelectedValue));
            if (listaCondutores != null && listaCondutores.Items.Cast<ListViewItem>().Any(x => x.Text == p.CPFCNPJ))
            {
                MessageBox.Show("Este condutor já foi informado no MDF-e.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            condutor = new MDFeCondutores { idMDFe = idMDFe, CPF = p.CPFCNPJ, Nome = p.Nome, xInicial = listaCondutores?.Items.Count == 0 };
            if (listaCondutores != null)
                new BLLMDFe().Incluir(condutor);

            cancelado = false;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
