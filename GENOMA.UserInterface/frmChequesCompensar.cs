/*
 * Loads one cheque title by id when constructed. It shows number, holder, document and due date,
 * and proposes the balance, the server date and an account. Confirming posts one settlement
 * through BLLTitulos.BaixarTitulo and sets Concluido only after that call returns. Failures leave
 * the form open with a message.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Compensação de um cheque recebido (ctrRelatCheques): baixa o título do cheque pelo seu saldo
    /// (valor menos troco) na conta e na data escolhidas, o que lança o valor na conta
    /// (BLLTitulos.BaixarTitulo). <see cref="Concluido"/> diz se a compensação foi gravada.
    /// </summary>
    public partial class frmChequesCompensar : Form
    {
        private readonly Titulos cheque;

        public bool Concluido { get; private set; }

        public frmChequesCompensar(long idTitulo)
        {
            InitializeComponent();
            cheque = new BLLTitulos().Exibir(idTitulo, false);
            lblCheque.Text = $"Cheque nº {cheque.CkNumero}  -  {cheque.CkTitular}\nDocumento: {cheque.Documento}    Bom para: {cheque.Vencimento:d}";
            // Only a display of the balance: value 500,00 with troco 50,00 shows 450,00. The box
            // is not editable, and the amount saved is recomputed at confirm time.
            txtValor.Text = (cheque.Valor - cheque.CkTroco).ToString("N2");
            txtData.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            cboConta.DisplayMember = "Descricao";
            cboConta.ValueMember = "idConta";
            cboConta.DataSource = new BLLContas().ListarContas();
            // Prefers the cheque's expected account when above 0, otherwise the configured default
            // cash account. If neither is in the list, it falls back to the first entry.
            cboConta.SelectedValue = cheque.idContaPrevista > 0 ? cheque.idContaPrevista : Config.idContaCaixaPadrao;
            if (cboConta.SelectedIndex < 0) cboConta.SelectedIndex = 0;
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Index 0 counts as no choice, the same as -1. So the fallback to the first entry
            // above still forces the user to pick an account.
            if (cboConta.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar a conta onde o cheque foi compensado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboConta.Focus();
                return;
            }
            try
            {
                decimal saldo = cheque.Valor - cheque.CkTroco;
                // The whole balance is sent both as Valor and as Dinheiro, with the chosen date
                // and account.
                new BLLTitulos().BaixarTitulo(new BaixaTitulo
                {
                    idTitulo = cheque.idTitulo,
                    DataBaixa = txtData.Valor,
                    Valor = saldo,
                    Dinheiro = saldo,
                    idConta = Convert.ToInt64(cboConta.SelectedValue)
                }, txtObs.Text);
                Concluido = true;
                MessageBox.Show("Cheque compensado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
