/*
 * Both constructors run the parameterless one first, so the date picker starts at today. With a
 * code passed in, the fields are filled from it and the code and NBS flag are locked. Gravar
 * rebuilds an NCMCodigo from the fields and sets DialogResult to OK only after BLLTabelaNCM.Gravar
 * returns; any exception, including the one for a non-numeric code, is shown and the form stays
 * open.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Inclui ou altera um código da tabela NCM/NBS (ctrRelatTabelaNCM: Novo e Alterar). Sem código a
    /// tela abre vazia para inclusão; com ele, o código fica fixo e os demais dados podem ser alterados.
    /// A validação (capítulo do NCM, descrição) e a gravação ficam com BLLTabelaNCM.Gravar.
    /// </summary>
    public partial class frmNCMIncluir : Form
    {
        private readonly NCMCodigo ncm;

        public frmNCMIncluir()
        {
            InitializeComponent();
            dtpVencimento.Value = DateTime.Today;
        }

        public frmNCMIncluir(NCMCodigo ncm) : this()
        {
            this.ncm = ncm;
            if (ncm == null) return;
            // NCM codes are padded to eight digits, so 1012100 becomes "01012100"; NBS codes are
            // shown without padding.
            txtNCM.Text = ncm.NCM.ToString(ncm.NBS ? "0" : "00000000");
            txtNCM.Enabled = chkNBS.Enabled = false;
            chkNBS.Checked = ncm.NBS;
            txtDescricao.Text = ncm.Descricao;
            txtCapitulo.Text = ncm.Capitulo.ToString();
            txtAliqNac.Text = ncm.AliqNac.ToString("N2");
            txtAliqImp.Text = ncm.AliqImp.ToString("N2");
            // Assigning a date below MinDate throws, so a default or very old date is skipped and
            // the picker keeps today.
            if (ncm.Vencimento > dtpVencimento.MinDate) dtpVencimento.Value = ncm.Vencimento;
            txtChave.Text = ncm.Chave;
            txtVersao.Text = ncm.Versao;
            txtFonte.Text = ncm.Fonte;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // The code is the only required field at this point; an entry that is not an
                // integer raises the message shown by the catch.
                if (!int.TryParse(txtNCM.Text.Trim(), out int codigo))
                    throw new Exception("Informe o código NCM/NBS.");

                // Capitulo and both rates fall back to 0 when they don't parse; decimal.TryParse
                // uses the current culture, so "12,50" reads as 12.5 under a comma-decimal
                // culture.
                BLLTabelaNCM.Gravar(new NCMCodigo
                {
                    NCM = codigo,
                    NBS = chkNBS.Checked,
                    Descricao = txtDescricao.Text.Trim(),
                    Capitulo = int.TryParse(txtCapitulo.Text, out int capitulo) ? capitulo : 0,
                    AliqNac = decimal.TryParse(txtAliqNac.Text, out decimal nac) ? nac : 0m,
                    AliqImp = decimal.TryParse(txtAliqImp.Text, out decimal imp) ? imp : 0m,
                    Vencimento = dtpVencimento.Value.Date,
                    Chave = txtChave.Text.Trim(),
                    Versao = txtVersao.Text.Trim(),
                    Fonte = txtFonte.Text.Trim()
                });
                // DialogResult OK tells the caller that the record was saved.
                DialogResult = DialogResult.OK;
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
