using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Números de averbação do seguro do MDF-e: inclui e exclui da lista recebida. Cancelou fica
    /// true quando a tela é fechada sem confirmar; Averbacoes traz a lista confirmada.
    /// </summary>
    public partial class frmMDFeAverbacao : Form
    {
        public bool Cancelou { get; private set; } = true;
        public List<string> Averbacoes { get; private set; }

        public frmMDFeAverbacao(List<string> averbacoes)
        {
            InitializeComponent();
            foreach (var nr in averbacoes ?? new List<string>())
                lstAverbacoes.Items.Add(nr);
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            string nr = txtAverbacao.Text.Trim();
            if (nr == string.Empty || lstAverbacoes.Items.Contains(nr)) return;
            lstAverbacoes.Items.Add(nr);
            txtAverbacao.Clear();
            txtAverbacao.Focus();
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (lstAverbacoes.SelectedIndex >= 0)
                lstAverbacoes.Items.RemoveAt(lstAverbacoes.SelectedIndex);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            Averbacoes = lstAverbacoes.Items.Cast<string>().ToList();
            Cancelou = false;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
