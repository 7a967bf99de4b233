using System;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// History of a person (opened by ctrRelatPessoas with the VIS_HIS_PES permission, at the size of the
    /// report): every receivable and payable title of the person, open or settled
    /// (BLLTitulos.ListarTitulosPessoaGeral), with the totals.
    /// </summary>
    public partial class frmPessoasHistorico : Form
    {
        public frmPessoasHistorico(long idPessoa, Size tamanho)
        {
            InitializeComponent();
            Size = tamanho;
            lblTitulo.Text = "Histórico de " + (new BLLPessoas().Exibir(idPessoa)?.Nome ?? idPessoa.ToString());
            var titulos = new BLLTitulos().ListarTitulosPessoaGeral(idPessoa);
            dgvTitulos.DataSource = titulos;
            decimal aberto = 0, pago = 0;
            foreach (System.Data.DataRow r in titulos.Rows)
            {
                if (r["DataBaixa"] == DBNull.Value) aberto += Convert.ToDecimal(r["Total"]);
                else pago += r["TotalPago"] == DBNull.Value ? 0 : Convert.ToDecimal(r["TotalPago"]);
            }
            lblTotais.Text = $"Títulos: {titulos.Rows.Count}     Em aberto: {aberto:N2}     Pago: {pago:N2}";
        }

        private void frmPessoasHistorico_Shown(object sender, EventArgs e) => GerenciarColunas.ConfigurarDataGrid(dgvTitulos, string.Empty);

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
