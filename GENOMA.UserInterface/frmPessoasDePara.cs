/*
 * Lets the user choose a source person and address and a target person and address, then hands the
 * four ids to the business layer to move the records. Each search button opens the lookup dialog
 * and stores the chosen person in PessoaDe or PessoaPara. It also fills that side's address list.
 * Processar reads those fields together with the selected combo values, checks them, asks for
 * confirmation and only then calls BLLPessoas.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// De/Para de pessoas (ERP menu): moves what a person and one of their addresses hold (sales, fiscal
    /// documents, titles, entries, quotations, pre-sales) to another person and address, through
    /// BLLPessoas.PessoasDePara. Both people are picked in frmPessoasLocalizar.
    /// </summary>
    public partial class frmPessoasDePara : Form
    {
        private readonly BLLPessoas ObjPessoa = new BLLPessoas();
        private Pessoas PessoaDe, PessoaPara;

        public frmPessoasDePara()
        {
            InitializeComponent();
        }

        /// <summary>The chosen person is shown in txt and their addresses fill cbo.</summary>
        private Pessoas Localizar(TextBox txt, ComboBox cbo)
        {
            frmPessoasLocalizar frm = new frmPessoasLocalizar(true) { ShowInTaskbar = false };
            frm.ShowDialog();
            if (frm.Pessoa == null)
                return null;
            txt.Text = frm.Pessoa.idPessoa + " - " + frm.Pessoa.Nome;
            cbo.DisplayMember = "Extenso";
            cbo.ValueMember = "idEndereco";
            // DisplayMember and ValueMember are set before DataSource, and SelectedValue only
            // after it, because SelectedValue can match only once the list is bound.
            cbo.DataSource = ObjPessoa.EnderecosPorPessoa(frm.Pessoa.idPessoa);
            if (frm.Endereco != null)
                cbo.SelectedValue = frm.Endereco.idEndereco;
            return frm.Pessoa;
        }

        /// <summary>
        /// If the dialog closes without a choice, Localizar returns null before touching the text
        /// box or list. The ?? then keeps the earlier person, so the screen and the field still
        /// agree.
        /// </summary>
        private void btDe_Click(object sender, EventArgs e) => PessoaDe = Localizar(txtDe, cboEnderecoDe) ?? PessoaDe;

        private void btPara_Click(object sender, EventArgs e) => PessoaPara = Localizar(txtPara, cboEnderecoPara) ?? PessoaPara;

        private void btProcessar_Click(object sender, EventArgs e)
        {
            // SelectedValue is null when the chosen person has no addresses, which blocks
            // processing.
            if (PessoaDe == null || PessoaPara == null || cboEnderecoDe.SelectedValue == null || cboEnderecoPara.SelectedValue == null)
            {
                MessageBox.Show("É necessário selecionar as duas pessoas e seus endereços.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only an identical pair is rejected. For example, person 10 with address 1 moving to
            // person 10 with address 2 is allowed.
            if (PessoaDe.idPessoa == PessoaPara.idPessoa && Convert.ToInt32(cboEnderecoDe.SelectedValue) == Convert.ToInt32(cboEnderecoPara.SelectedValue))
            {
                MessageBox.Show("A pessoa e o endereço de destino devem ser diferentes dos de origem.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (MessageBox.Show("Todos os registros de:\n" + txtDe.Text + "\n\nserão transferidos para:\n" + txtPara.Text + "\n\nDeseja continuar?", "De/Para de pessoas...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                ObjPessoa.PessoasDePara(PessoaDe.idPessoa, Convert.ToInt32(cboEnderecoDe.SelectedValue), PessoaPara.idPessoa, Convert.ToInt32(cboEnderecoPara.SelectedValue));
                MessageBox.Show("Registros transferidos com sucesso!", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                // A failure in the transfer only shows its message, and the form stays open so the
                // user can try again.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
