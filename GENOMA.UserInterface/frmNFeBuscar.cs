/*
 * Searches stored notes by number or access key and opens the chosen one. The search button fills
 * the grid and the count label from BuscarNotas. The Abrir button and a double-click on a data row
 * both go through Abrir, which reloads the full note by its id and picks the form to open from its
 * type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Busca de NF-e (modelo 55) gravadas, pelo número ou pela chave de acesso
    /// (BLLDocumentosFiscais.BuscarNotas); a nota escolhida abre na sua tela, como a relação de
    /// documentos fiscais abre: a emitida em frmNFe, a de fornecedor em frmNFEntrada.
    /// </summary>
    public partial class frmNFeBuscar : Form
    {
        private readonly BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();

        public frmNFeBuscar()
        {
            InitializeComponent();
        }

        private void frmNFeBuscar_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        private void btBuscar_Click(object sender, EventArgs e)
        {
            var notas = ObjDF.BuscarNotas(txtNumero.Valor32, Auxiliar.Converter.toNumeros(txtChave.Text));
            dgvNotas.DataSource = notas;
            // A null result counts as 0 and is the only case that also shows the message box; an
            // empty list just reads "0 nota(s) encontrada(s)."
            lblQtdRegistros.Text = (notas?.Count ?? 0) + " nota(s) encontrada(s).";
            if (notas == null)
                MessageBox.Show("Nenhuma nota foi encontrada com o número ou a chave informados.", "Buscar notas...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Abrir()
        {
            // An empty grid has no current row, so there is nothing to open.
            if (dgvNotas.CurrentRow == null) return;
            DocumentosFiscais vDF = ObjDF.Exibir(((BuscaNota)dgvNotas.CurrentRow.DataBoundItem).idDFiscal);
            // Type "N" opens frmNFe and "F" opens frmNFEntrada, each behind its own permission; a
            // null note or any other type opens nothing.
            if (vDF?.Tipo == "N")
            {
                if (!Permissao.Permitir("ALT_NOT_FIS_SAI")) return;
                new frmNFe(vDF, false) { ShowInTaskbar = false }.ShowDialog();
            }
            else if (vDF?.Tipo == "F")
            {
                if (!Permissao.Permitir("INC_ALT_NOT_FIS_ENT")) return;
                new frmNFEntrada(vDF.idDFiscal) { ShowInTaskbar = false }.ShowDialog();
            }
        }

        private void dgvNotas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the column header, so double-clicking the header opens nothing.
            if (e.RowIndex >= 0) Abrir();
        }

        private void btAbrir_Click(object sender, EventArgs e) => Abrir();

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
