/*
 * Lists the open credit installments from BLLTitulos.Crediario, narrowed by the search text, and
 * hands the chosen one to frmTitulosBaixa, which settles it against this terminal's till. Carregar
 * runs at construction, on Localizar and after each settlement dialog closes, so the grid shows
 * only what is still open. Caixa and idConta are taken in the constructor and only passed on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Parcelas de crediário em aberto (BLLTitulos.Crediario), procuradas pelo nome, CPF/CNPJ ou
    /// documento; a escolhida é baixada no caixa do terminal (frmTitulosBaixa).
    /// </summary>
    public partial class frmBaixaCrediario : Form
    {
        private readonly Caixas Caixa;
        private readonly long idConta;

        public frmBaixaCrediario(Caixas caixa, long _idConta)
        {
            InitializeComponent();
            Caixa = caixa;
            idConta = _idConta;
            Carregar();
        }

        private void Carregar()
        {
            // Single quotes are doubled so the typed text stays inside the quoted literals of the
            // filter. An empty search gives an empty filter, which lists every open installment.
            string busca = txtBusca.Text.Trim().Replace("'", "''");
            string filtro = busca == string.Empty ? string.Empty : $" and (Nome like '%{busca}%' or CPFCNPJ like '%{busca}%' or Documento like '%{busca}%')";
            DataTable dt = new BLLTitulos().Crediario(filtro, false);
            dgvTitulos.DataSource = dt;
            // Only these seven columns are shown, but idTitulo must stay in the table because
            // Baixar reads it from the current row.
            foreach (DataGridViewColumn c in dgvTitulos.Columns)
                c.Visible = Array.IndexOf(new[] { "idTitulo", "Documento", "Nome", "CPFCNPJ", "Emissao", "Vencimento", "Total" }, c.Name) >= 0;
        }

        private void btListar_Click(object sender, EventArgs e) => Carregar();

        private void Baixar()
        {
            // With nothing selected, for example after an empty search, there is nothing to
            // settle.
            if (dgvTitulos.CurrentRow == null) return;
            long idTitulo = Convert.ToInt64(dgvTitulos.CurrentRow.Cells["idTitulo"].Value);
            new frmTitulosBaixa(idConta, idTitulo, Caixa) { ShowInTaskbar = false }.ShowDialog();
            Carregar();
        }

        private void btBaixar_Click(object sender, EventArgs e) => Baixar();
        private void dgvTitulos_CellDoubleClick(object sender, DataGridViewCellEventArgs e) => Baixar();
        private void btSair_Click(object sender, EventArgs e) => Close();
    }
}
