/*
 * Edits one cheque title. Carregar fills the person and bank lists first, so Exibir can select
 * values in them. Novo then builds a blank receivable flagged as cheque, or Navegar loads the
 * title whose id is in the grid row's colIDTitulo cell. Exibir copies the shared cheque object to
 * the controls. btGravar_Click copies the controls back and inserts when idTitulo is 0, otherwise
 * updates. Titles that have a DataBaixa open with save and delete disabled.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro de um cheque recebido (ctrRelatCheques: Novo e Alterar). Um cheque é um título a
    /// receber marcado como cheque, com banco, agência, conta, número, titular e troco, gravado pelo
    /// BLLTitulos. Aberta com a grade do relatório e a linha atual, percorre os cheques da grade.
    /// <see cref="alterado"/> diz se algo foi gravado ou excluído.
    /// </summary>
    public partial class frmCheques : Form
    {
        /// <summary>
        /// Set to true after any successful save or delete and never reset, so the caller can tell
        /// whether to reload.
        /// </summary>
        public bool alterado;

        private readonly BLLTitulos objT = new BLLTitulos();
        /// <summary>
        /// Null with the parameterless constructor. Navegar is reached only through the grid
        /// constructor, because the arrow buttons stay hidden otherwise.
        /// </summary>
        private readonly DataGridView dgv;
        /// <summary>
        /// Index of the grid row currently shown. Navegar keeps it within the grid's rows.
        /// </summary>
        private int nRow;
        /// <summary>
        /// The single title being edited. Saving writes the screen into this object, so fields not
        /// on screen, such as Historico, carry over from the loaded title.
        /// </summary>
        private Titulos cheque;

        public frmCheques()
        {
            InitializeComponent();
            Carregar();
            Novo();
        }

        public frmCheques(DataGridView dgv, int idRow)
        {
            InitializeComponent();
            Carregar();
            this.dgv = dgv;
            // The starting row is stored before Navegar(0), so the clamp starts from the row the
            // caller chose.
            nRow = idRow;
            btAnterior.Visible = btProximo.Visible = true;
            Navegar(0);
        }

        private void Carregar()
        {
            cboPessoa.DisplayMember = "Nome";
            cboPessoa.ValueMember = "Id";
            cboPessoa.DataSource = new BLLPessoas().ListarPessoas(-1);
            cboBanco.DisplayMember = "Descricao";
            cboBanco.ValueMember = "idBanco";
            cboBanco.DataSource = new BLLBancos().ListarBancos();
        }

        private void Novo()
        {
            // New cheques are receivables (RP "R") in the configured cheque financial group.
            // Emissao keeps the server time, while Vencimento keeps only its date.
            cheque = new Titulos { RP = "R", Cheque = true, idCentro = 1, idGFinanceiro = Config.idGFinanceiroCheque, Emissao = BLLGeral.DataHoraServidor, Vencimento = BLLGeral.DataHoraServidor.Date };
            Exibir();
        }

        private void Navegar(int passo)
        {
            // Clamps the move to the grid's rows. With 5 rows, nRow 4 and a step of +1 stays at 4,
            // and nRow 0 with -1 stays at 0.
            nRow = Math.Max(0, Math.Min(dgv.Rows.Count - 1, nRow + passo));
            cheque = objT.Exibir(Convert.ToInt64(dgv.Rows[nRow].Cells["colIDTitulo"].Value), false);
            Exibir();
            btAnterior.Enabled = nRow > 0;
            btProximo.Enabled = nRow < dgv.Rows.Count - 1;
        }

        private void Exibir()
        {
            lblCodigo.Text = cheque.idTitulo > 0 ? cheque.idTitulo.ToString() : "(novo)";
            cboPessoa.SelectedValue = cheque.idPessoa;
            // A person not in the list, including idPessoa 0 on a new cheque, falls back to the
            // first person.
            if (cboPessoa.SelectedIndex < 0 && cboPessoa.Items.Count > 0) cboPessoa.SelectedIndex = 0;
            txtDocumento.Text = cheque.Documento;
            txtEmissao.Text = cheque.Emissao.ToShortDateString();
            txtVencimento.Text = cheque.Vencimento.ToShortDateString();
            txtValor.Text = cheque.Valor.ToString("N2");
            txtTroco.Text = cheque.CkTroco.ToString("N2");
            // A bank id of 0 or less is turned into -1 before selecting.
            cboBanco.SelectedValue = cheque.CkidBanco > 0 ? cheque.CkidBanco : -1;
            txtAgencia.Text = cheque.ckAgencia;
            txtConta.Text = cheque.ckNumConta;
            txtNumero.Text = cheque.CkNumero;
            txtTitular.Text = cheque.CkTitular;
            txtCPFCNPJ.Text = cheque.CkCPFCNPJ;
            txtNominal.Text = cheque.Nominal;
            txtObs.Text = cheque.Obs;
            // Save and delete are enabled only while the title has no DataBaixa. Delete also needs
            // a stored title, so a new cheque shows save on and delete off.
            btGravar.Enabled = btExcluir.Enabled = cheque.DataBaixa == null;
            btExcluir.Enabled &= cheque.idTitulo > 0;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // With no selection, idPessoa and CkidBanco are saved as 0.
            cheque.idPessoa = cboPessoa.SelectedValue == null ? 0 : Convert.ToInt64(cboPessoa.SelectedValue);
            cheque.idEmitente = EmitentePadrao.idEmitente;
            cheque.Documento = txtDocumento.Text.Trim();
            // An existing Historico is kept. Otherwise one is built from number and holder, for
            // example "CHEQUE 123 - titular".
            cheque.Historico = string.IsNullOrEmpty(cheque.Historico) ? $"CHEQUE {txtNumero.Text.Trim()} - {txtTitular.Text.Trim()}" : cheque.Historico;
            cheque.Emissao = txtEmissao.Valor;
            cheque.Vencimento = txtVencimento.Valor;
            cheque.Valor = txtValor.Valor;
            // Total is always equal to the face value.
            cheque.Total = cheque.Valor;
            cheque.CkTroco = txtTroco.Valor;
            cheque.CkidBanco = cboBanco.SelectedValue == null ? 0 : Convert.ToInt32(cboBanco.SelectedValue);
            cheque.ckAgencia = txtAgencia.Text.Trim();
            cheque.ckNumConta = txtConta.Text.Trim();
            cheque.CkNumero = txtNumero.Text.Trim();
            // The control number is the cheque number with a "CK." prefix, for example "CK.123".
            cheque.NumControle = "CK." + cheque.CkNumero;
            cheque.CkTitular = txtTitular.Text.Trim();
            cheque.CkCPFCNPJ = txtCPFCNPJ.Text.Trim();
            cheque.Nominal = txtNominal.Text.Trim();
            cheque.Obs = txtObs.Text;
            try
            {
                if (cheque.idTitulo > 0)
                    objT.Alterar(cheque);
                else
                    objT.Incluir(cheque, cheque.Valor, 1, 0);
                alterado = true;
                lblCodigo.Text = cheque.idTitulo.ToString();
                // Delete becomes available after the first save. The title shown on the label is
                // the one just saved.
                btExcluir.Enabled = true;
                MessageBox.Show("Cheque gravado com sucesso.", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // The EXC_CHE permission is checked before asking for confirmation.
            if (!UserGeral.Permissao.Permitir("EXC_CHE", true)) return;
            if (MessageBox.Show("Deseja realmente excluir este cheque?", "Excluindo cheque...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                objT.Excluir(cheque.idTitulo, false);
                alterado = true;
                // The form closes after a delete, so navigation never goes on from a deleted
                // title.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();
        private void btAnterior_Click(object sender, EventArgs e) => Navegar(-1);
        private void btProximo_Click(object sender, EventArgs e) => Navegar(1);
        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
