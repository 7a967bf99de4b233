/*
 * Edits one mapping between a supplier's item code and description and a company item found by
 * barcode, then saves it through BLLNFFornItensDePara.Gravar. The parameterless constructor fills
 * the supplier list; the constructor taking a mapping runs it first, then fills the fields, locks
 * supplier and supplier code, and looks up the item. The supplier's CPF/CNPJ comes from the chosen
 * supplier while the combo is enabled, and from the label once it is locked. LocalizarItem stores
 * the barcode record that saving reads, so it runs again right before the checks.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// De/para de um item de fornecedor (ctrRelatNFEntradaItemDePara): o código e a descrição do
    /// item na nota do fornecedor e o item da empresa, pelo seu código de barras, que o lançamento
    /// da nota de entrada usa (BLLNFFornItensDePara.Gravar). Aberto com um de/para, altera-o; o
    /// fornecedor e o código dele ficam fixos. <see cref="alterado"/> fica true depois de gravar.
    /// </summary>
    public partial class frmNFFornItemDeParaCadastro : Form
    {
        public bool alterado;

        /// <summary>
        /// Barcode record from the last LocalizarItem run; null when the box is blank or nothing
        /// matched, which blocks saving.
        /// </summary>
        private ItensCodBarras codBarras;

        public frmNFFornItemDeParaCadastro()
        {
            InitializeComponent();
            try
            {
                cboFornecedor.DisplayMember = "Nome";
                cboFornecedor.ValueMember = "Id";
                cboFornecedor.DataSource = new BLLPessoas().ListarFornecedores();
                // Starts with no supplier chosen, so CPFCNPJ stays null until the user picks one.
                cboFornecedor.SelectedIndex = -1;
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public frmNFFornItemDeParaCadastro(NFFornItensDePara idp) : this()
        {
            if (idp == null) return;
            // If no supplier matches the document, the combo keeps no selection; saving still
            // works because the locked form reads the label.
            var fornecedor = new BLLPessoas().ExibirPorCPFCNPJ(idp.CPFCNPJ, true)?.FirstOrDefault();
            if (fornecedor != null) cboFornecedor.SelectedValue = fornecedor.idPessoa;
            // Set after the selection, because selecting while the combo is still enabled fires
            // SelectedIndexChanged, which rewrites the label from the supplier record.
            lblCPFCNPJ.Text = idp.CPFCNPJ;
            cboFornecedor.Enabled = txtCodFornItem.Enabled = false;
            txtCodFornItem.Text = idp.codFornItem;
            txtDesFornItem.Text = idp.desFornItem;
            txtCodBarras.Text = idp.Codigo;
            LocalizarItem();
        }

        private string CPFCNPJ => cboFornecedor.Enabled
            ? (cboFornecedor.SelectedValue == null ? null : new BLLPessoas().Exibir(Convert.ToInt64(cboFornecedor.SelectedValue))?.CPFCNPJ)
            : lblCPFCNPJ.Text;

        private void LocalizarItem()
        {
            // The barcode is trimmed and only the first record returned is used.
            codBarras = string.IsNullOrWhiteSpace(txtCodBarras.Text) ? null : new BLLItensCodBarras().ExibirPorCodigoBarras(new[] { txtCodBarras.Text.Trim() }).FirstOrDefault();
            // If the item lookup returns null, the label is left empty rather than showing the
            // not-found text.
            lblItem.Text = codBarras == null ? "Item não encontrado." : new BLLItens().Exibir(codBarras.idItem)?.Descricao;
        }

        private void txtCodBarras_Leave(object sender, EventArgs e) => LocalizarItem();

        private void cboFornecedor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Once locked, the label keeps the document it was given.
            if (cboFornecedor.Enabled) lblCPFCNPJ.Text = CPFCNPJ;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            LocalizarItem();
            if (string.IsNullOrEmpty(CPFCNPJ) || string.IsNullOrWhiteSpace(txtCodFornItem.Text) || codBarras == null)
            {
                MessageBox.Show("Informe o fornecedor, o código do item no fornecedor e o código de barras do item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                new BLLNFFornItensDePara().Gravar(new NFFornItensDePara
                {
                    CPFCNPJ = CPFCNPJ,
                    codFornItem = txtCodFornItem.Text.Trim(),
                    desFornItem = txtDesFornItem.Text.Trim(),
                    idItem = codBarras.idItem,
                    idCodBarras = codBarras.idCodBarras
                });
                alterado = true;
                Close();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
