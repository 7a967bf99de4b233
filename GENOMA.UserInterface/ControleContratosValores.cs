/*
 * Edits one value line of a contract: an object chosen from the list RelatObjetos returns, its
 * total, first due date, frequency, installment count and ISS and protest flags. Each constructor
 * loads that list before anything reads it, because AlternarObjeto and ValidarDados look up the
 * selected row's Recorrente flag by the combo's SelectedIndex. A recurrent object hides the
 * installment fields and shows the current due date instead; other objects do the reverse. The
 * ContratoValor property copies the screen back into the shared contratoValor instance, and
 * ValidarDados reports the first invalid field by throwing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    public partial class ControleContratosValores : UserControl
    {
        private DataTable dtObjetos;
        private ContratosValores contratoValor;
        private BLLContratos objC = new BLLContratos();
        public long idContrato = 0L;
        public bool AceitaAlteracao = true;

        public ControleContratosValores()
        {
            InitializeComponent();
            txt1Vencto.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            CarregarObjetos();
            // Index 6 is "Mensal" in the designer's item list.
            cboFrequencia.SelectedIndex = 6;
        }

        public ControleContratosValores(ContratosValores cv)
        {
            InitializeComponent();
            CarregarObjetos();
            // The list must already be bound before ExibirDados sets SelectedValue, or the object
            // cannot be selected.
            contratoValor = cv;
            ExibirDados();
        }

        private void ExibirDados()
        {
            // Runs first so the panel is locked, with a MistyRose background, whenever the
            // contract already has a settled title for this object.
            VerificarTitulosVinculados();
            idContrato = contratoValor.idContrato;
            cboObjeto.SelectedValue = contratoValor.Objeto.idObjeto;
            txtValor.Text = contratoValor.Valor.ToString("N2");
            cboFrequencia.SelectedIndex = contratoValor.Periodicidade;
            txt1Vencto.Text = contratoValor.VenctoInicial.ToShortDateString();
            txtVenctoAtual.Text = contratoValor.VenctoAtual.ToShortDateString();
            txtQtdParcelas.Text = contratoValor.QtdParcelas.ToString();
            chkDeduzISS.Checked = contratoValor.DeducaoISS;
            chkDestacaISS.Checked = contratoValor.DestacarISS;
            chkProtestoAuto.Checked = contratoValor.ProtestoAutomatico;
            // Called last, once the object is selected, so the fields it shows or hides match that
            // object's Recorrente flag.
            AlternarObjeto();
        }

        private void VerificarTitulosVinculados()
        {
            AceitaAlteracao = pnFundo.Enabled = !objC.ExisteTituloBaixado(contratoValor.idContrato, contratoValor.Objeto.idObjeto);
            this.BackColor = pnFundo.Enabled ? Color.WhiteSmoke : Color.MistyRose;
        }

        private void CarregarObjetos()
        {
            dtObjetos = objC.RelatObjetos(true, false, false);
            cboObjeto.DataSource = dtObjetos;
            cboObjeto.DisplayMember = "Descricao";
            cboObjeto.ValueMember = "idObjeto";
        }

        private void cboObjeto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AlternarObjeto();
        }

        private void AlternarObjeto()
        {
            // Relies on the combo items and dtObjetos rows sharing the same order, since the row
            // is taken by SelectedIndex.
            lblValParcela.Visible = txtValParcela.Visible = lblValParcela.Enabled = txtValParcela.Enabled = lblQtdParcelas.Enabled = txtQtdParcelas.Enabled = !Convert.ToBoolean(dtObjetos.Rows[cboObjeto.SelectedIndex]["Recorrente"]);
            lblVenctoAtual.Visible = txtVenctoAtual.Visible = !lblValParcela.Visible;
            // Recurrent objects have no installments, so count and installment value are reset.
            if (Convert.ToBoolean(dtObjetos.Rows[cboObjeto.SelectedIndex]["Recorrente"]))
            {
                txtQtdParcelas.Text = "0";
                txtValParcela.Text = "0,00";
            }
        }

        /// <summary>
        /// Shared by the TextChanged events of both the total and the count; for example 1000,00
        /// over 3 installments shows 333,33.
        /// </summary>
        private void ValParcela_TextChanged(object sender, EventArgs e)
        {
            if (txtQtdParcelas.Valor32 > 0 && txtValor.Valor > 0)
                txtValParcela.Text = (txtValor.Valor / txtQtdParcelas.Valor32).ToString("N2");
            else
                txtValParcela.Text = "0,00";
        }

        public void ValidarDados()
        {
            // Index 0 is treated as no selection, so the first row can never be chosen.
            if (cboObjeto.SelectedIndex <= 0)
                throw new Exception("É necessário selecionar um Objeto.");
            if (txtValor.Valor <= 0)
                throw new Exception("É necessário informar o valor do Objeto.");
            bool parcelado = !Convert.ToBoolean(dtObjetos.Rows[cboObjeto.SelectedIndex]["Recorrente"]);
            // Frequency may only be left empty for a parceled object with exactly one installment.
            if ((cboFrequencia.SelectedIndex < 0 && !parcelado) || (cboFrequencia.SelectedIndex < 0 && parcelado && txtQtdParcelas.Valor32 != 1))
                throw new Exception("É necessário informar a periodicidade da cobrança.");
            if (parcelado && txtQtdParcelas.Valor32 <= 0)
                throw new Exception("É necessário informar a quantidade de parcelas.");
            if (!Auxiliar.Verificar.isDate(txt1Vencto.Valor.ToShortDateString()))
                throw new Exception("É necessário informar uma data válida para o primeiro vencimento.");
        }

        public ContratosValores ContratoValor
        {
            get
            {
                // The getter writes into the instance received from the constructor when there is
                // one, instead of building a new object.
                if (contratoValor == null)
                    contratoValor = new ContratosValores();
                contratoValor.Objeto = objC.ExibirObjeto(Convert.ToInt32(cboObjeto.SelectedValue));
                contratoValor.Periodicidade = cboFrequencia.SelectedIndex;
                contratoValor.QtdParcelas = txtQtdParcelas.Valor32;
                contratoValor.Valor = txtValor.Valor;
                contratoValor.VenctoInicial = txt1Vencto.Valor;
                // Has the side effect of filling the current due date on screen with the first due
                // date when it is empty.
                if (string.IsNullOrEmpty(txtVenctoAtual.Text))
                    txtVenctoAtual.Text = txt1Vencto.Text;
                contratoValor.VenctoAtual = txtVenctoAtual.Valor;
                contratoValor.DeducaoISS = chkDeduzISS.Checked;
                contratoValor.DestacarISS = chkDestacaISS.Checked;
                contratoValor.ProtestoAutomatico = chkProtestoAuto.Checked;
                return contratoValor;
            }
        }

        private void btRemover_Click(object sender, EventArgs e)
        {
            try
            {
                // Values are deleted from storage only for a contract that already has an id;
                // otherwise the control is just removed.
                if (idContrato > 0)
                    objC.ExcluirValores(idContrato, (contratoValor ?? ContratoValor).Objeto.idObjeto);
                this.Hide();
                base.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txt1Vencto_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtVenctoAtual.Text))
                txtVenctoAtual.Text = txt1Vencto.Text;
        }

        private void ControleContratosValores_Load(object sender, EventArgs e)
        {
            // Moves the current due date into the installment value's slot, since only one of the
            // two is visible at a time.
            lblVenctoAtual.Location = new Point(18, 95);
            txtVenctoAtual.Location = new Point(116, 92);
        }

        private void chkDeduzISS_CheckedChanged(object sender, EventArgs e)
        {
            // Deducting ISS forces it to be highlighted and locks that box until deduction is
            // turned off.
            if (chkDeduzISS.Checked)
            {
                chkDestacaISS.Checked = true;
                chkDestacaISS.Enabled = false;
            }
            else
                chkDestacaISS.Enabled = true;
        }
    }
}
