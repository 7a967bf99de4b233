/*
 * The constructor fills the fields from the title, and each field change reruns Simular to preview
 * the parcels. On confirm, btOk_Click takes a fresh copy of the original title as a template and
 * resets it. It hands the template to BLLTitulos.Incluir with the total, the number of parcels and
 * the frequency index. It then reloads the original and sets its idTituloRepar to -1.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Reparcelamento de um título em aberto (ctrRelatTitulos: Parcelar; frmNFeImportAtendTitulos):
    /// o total do título é dividido em parcelas com a frequência e o primeiro vencimento escolhidos
    /// (BLLTitulos.Incluir). As parcelas ficam ligadas ao título de origem (idTituloRepar), que passa a
    /// ser o título reparcelado (idTituloRepar -1) e sai das listas de títulos em aberto.
    /// <see cref="Concluido"/> diz se as parcelas foram gravadas.
    /// </summary>
    public partial class frmTitulosParcelar : Form
    {
        private readonly Titulos titulo;
        /// <summary>
        /// Copied to the parcels only when greater than zero.
        /// </summary>
        private readonly long idAtendimento;

        public bool Concluido { get; private set; }

        public frmTitulosParcelar(Titulos titulo, long idAtendimento)
        {
            InitializeComponent();
            this.titulo = titulo;
            this.idAtendimento = idAtendimento;
            lblTitulo.Text = $"Título {titulo.Documento} - {titulo.Pessoa?.Nome ?? titulo.Nome}";
            // Example: Valor 100, Juros 5, Multa 2, no fees, Desconto 10 and Deducao 0 give a
            // total of 97.00.
            txtTotal.Text = (titulo.Valor + titulo.Juros + titulo.Multa + titulo.TxCartorio + titulo.TxOutras - titulo.Desconto - titulo.Deducao).ToString("N2");
            txtQtdParcelas.Text = "2";
            // Index 6 is "Mensal" in the combo list. The index itself is what
            // BLLTitulos.Vencimento and Incluir receive, so the order of the list items matters.
            cboFrequencia.SelectedIndex = 6;
            // The first due date is the title's own due date if it is still in the future,
            // otherwise today.
            txtVencimento.Text = (titulo.Vencimento > DateTime.Today ? titulo.Vencimento : DateTime.Today).ToShortDateString();
            Simular(null, null);
        }

        /// <summary>
        /// Empty, non-numeric, zero or negative input counts as 1 parcel.
        /// </summary>
        private int QtdParcelas => int.TryParse(txtQtdParcelas.Text, out int qtd) && qtd > 0 ? qtd : 1;

        private void Simular(object sender, EventArgs e)
        {
            lstParcelas.Items.Clear();
            // Without a frequency or a valid date, the preview stays empty.
            if (cboFrequencia.SelectedIndex < 0 || !Auxiliar.Verificar.isDate(txtVencimento.Text)) return;
            // Example: a total of 100 in 3 parcels gives 33.33 each, leaving a remainder of 0.01.
            // The first parcel shows 33.34, so the sum stays exactly 100.
            decimal parcela = Math.Round(txtTotal.Valor / QtdParcelas, 2);
            decimal resto = txtTotal.Valor - parcela * QtdParcelas;
            var bll = new BLLTitulos();
            for (int i = 0; i < QtdParcelas; i++)
            {
                var item = new ListViewItem((i + 1).ToString());
                // The date of parcel i comes from the first due date and the frequency index.
                item.SubItems.Add(bll.Vencimento(txtVencimento.Valor, cboFrequencia.SelectedIndex, i).ToShortDateString());
                item.SubItems.Add((parcela + (i == 0 ? resto : 0)).ToString("N2"));
                lstParcelas.Items.Add(item);
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            try
            {
                var bll = new BLLTitulos();
                var parcela = bll.Exibir(titulo.idTitulo, false);
                parcela.Documento = titulo.Documento;
                parcela.Historico = titulo.Historico;
                // Charges and deductions are zeroed because they are already included in the total
                // being split.
                parcela.Juros = parcela.Multa = parcela.TxCartorio = parcela.TxOutras = parcela.Desconto = parcela.Deducao = 0;
                // Only the rounded value of one parcel. Incluir also receives the full total, the
                // count and the frequency.
                parcela.Valor = Math.Round(txtTotal.Valor / QtdParcelas, 2);
                parcela.Vencimento = txtVencimento.Valor;
                parcela.Emissao = BLLGeral.DataHoraServidor;
                parcela.R = true;
                parcela.idTituloRepar = titulo.idTitulo;
                if (idAtendimento > 0) parcela.idAtendimento = idAtendimento;
                parcela.BoletoNossoNumero = parcela.BoletoNumeroDocumento = string.Empty;
                parcela.DataBaixa = null;
                // A zero idTitulo makes the template a new record, and the remittance file link
                // and payment data are cleared.
                parcela.TotalPago = parcela.idTitulo = parcela.idArquivo = 0;
                bll.Incluir(parcela, txtTotal.Valor, QtdParcelas, cboFrequencia.SelectedIndex);

                // The original is reloaded after the insert, and only idTituloRepar is changed
                // before it is saved.
                var origem = bll.Exibir(titulo.idTitulo, false);
                origem.idTituloRepar = -1;
                bll.Alterar(origem);

                // Set only when both writes finish. After an exception it stays false and the form
                // stays open.
                Concluido = true;
                MessageBox.Show("Título parcelado com sucesso.", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
