using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolha de uma das unidades de medida (códigos de barras com seu fator) de um item que tem
    /// mais de uma. itemEscolhido fica null quando a tela é fechada sem escolha.
    /// </summary>
    public partial class frmNFEntradaItemSelFator : Form
    {
        public ItensCodBarras itemEscolhido { get; private set; }

        public frmNFEntradaItemSelFator(List<ItensCodBarras> codigos)
        {
            InitializeComponent();
            dgvFatores.DataSource = (codigos ?? new List<ItensCodBarras>()).Where(x => !x.Inativo).ToList();
        }

        private void Escolher()
        {
            if (dgvFatores.CurrentRow == null) return;
            itemEscolhido = (ItensCodBarras)dgvFatores.CurrentRow.DataBoundItem;
            Close();
        }

        private void dgvFatores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) Escolher();
        }

        private void dgvFatores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            e.Handled = true;
            Escolher();
        }

        private void btSelecionar_Click(object sender, EventArgs e) => Escolher();

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
