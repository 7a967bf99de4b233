using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Inclusão de um estado no percurso do MDF-e (a ordem é a da inclusão). Com a lista de
    /// percursos da tela, um estado já informado não entra de novo. cancelado fica true quando nada
    /// foi incluído.
    /// </summary>
    public partial class frmMDFePercurso : Form
    {
        private readonly long idMDFe;
        private readonly ListView listaPercursos;

        public bool cancelado = true;

        public frmMDFePercurso(long _idMDFe, ListView _listaPercursos = null)
        {
            InitializeComponent();
            idMDFe = _idMDFe;
            listaPercursos = _listaPercursos;

            cboUF.DisplayMember = "Descricao";
            cboUF.ValueMember = "idEstado";
            cboUF.DataSource = BLLEstados.ListarEstados(string.Empty, true, false);
            cboUF.SelectedIndex = 0;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (cboUF.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário informar o estado do percurso.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboUF.Focus();
                return;
            }

            string idEstado = cboUF.SelectedValue.ToString();
            if (listaPercursos != null && listaPercursos.Items.Cast<ListViewItem>().Any(x => x.Text == idEstado))
            {
                MessageBox.Show("Este estado já foi informado no percurso.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            new BLLMDFe().Incluir(new MDFePercursos { idMDFe = idMDFe, UF = BLLEstados.Exibir(idEstado) });
            cancelado = false;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
