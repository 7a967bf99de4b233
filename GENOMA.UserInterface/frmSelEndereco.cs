/*
 * Lists a person's non-inactive addresses in a grid and returns the chosen id through
 * idEnderecoSelecionado with DialogResult.OK. The projection renames Extenso to Endereco and idUF
 * to UF so the grid columns' DataPropertyName values find them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Escolha de um dos endereços ativos da pessoa (BLLEnderecos.ListaEnderecos), como o de
    /// entrega dos itens; idEnderecoSelecionado é 0 sem escolha.
    /// </summary>
    public partial class frmSelEndereco : Form
    {
        /// <summary>
        /// This stays 0 when the dialog is cancelled or closed without a choice.
        /// </summary>
        public int idEnderecoSelecionado { get; private set; }

        public frmSelEndereco(long idPessoa)
        {
            InitializeComponent();
            try
            {
                dgvEnderecos.DataSource = (new BLLEnderecos().ListaEnderecos(idPessoa) ?? new System.Collections.Generic.List<Modelos.Enderecos>())
                    .Where(x => !x.Inativo)
                    .Select(x => new { x.idEndereco, Endereco = x.Extenso, x.Cidade, UF = x.idUF, x.NomeCF })
                    .ToList();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Selecionar()
        {
            if (dgvEnderecos.CurrentRow == null) return;
            // The id is read from the colidEndereco cell of the current row and converted to int.
            idEnderecoSelecionado = Convert.ToInt32(dgvEnderecos.CurrentRow.Cells["colidEndereco"].Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void dgvEnderecos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a double-click on the header, which must not select anything.
            if (e.RowIndex >= 0) Selecionar();
        }

        private void btSelecionar_Click(object sender, EventArgs e) => Selecionar();

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
