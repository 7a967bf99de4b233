/*
 * Edits one financial account. The constructor loads it by id, or starts a new one, and Exibir
 * copies its fields into the controls. btGravar copies the controls back into the same Contas
 * object, checks it with IsValid, and saves it through BLLContas with Alterar or Incluir.
 * AtualizarCampos enables the bank, boleto and API groups from the type and the boleto check box.
 * It runs on each change of these and once at the end of Exibir. Gravou and Conta tell the caller
 * the outcome after the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro de uma conta financeira (caixa, conta corrente, poupança ou outra), aberto pelo menu,
    /// por ctrRelatContas, ctrRelatMetas, frmLancamentos e frmConfiguracao: com id 0 inclui, senão
    /// altera a conta. Guarda os dados do banco, do boleto (cedente, carteira, numeração, pasta dos
    /// PDFs) e do acesso à API do banco, gravando pelo BLLContas. Depois de fechada, <see cref="Gravou"/>
    /// diz se houve gravação e <see cref="Conta"/> traz a conta gravada.
    /// </summary>
    public partial class frmContas : Form
    {
        /// <summary>
        /// Becomes true only after Incluir or Alterar returns; it stays false on cancel, on a
        /// failed validation and on an exception.
        /// </summary>
        public bool Gravou { get; private set; }

        /// <summary>
        /// The same object is edited in place. After a failed save it already holds the values
        /// typed in the form.
        /// </summary>
        public Contas Conta { get; private set; }

        public frmContas(long idConta)
        {
            InitializeComponent();
            cboTipo.DisplayMember = "Texto";
            cboTipo.ValueMember = "Id";
            // The Id codes are what Conta.Tipo stores: X caixa, C conta corrente, P poupança, O
            // outro. Both lists are bound before Exibir so that SelectedValue can be matched.
            cboTipo.DataSource = new[]
            {
                new { Id = "X", Texto = "CAIXA" }, new { Id = "C", Texto = "CONTA CORRENTE" },
                new { Id = "P", Texto = "POUPANÇA" }, new { Id = "O", Texto = "OUTRO" }
            };
            cboBanco.DisplayMember = "Descricao";
            cboBanco.ValueMember = "idBanco";
            cboBanco.DataSource = new BLLBancos().ListarBancos();

            // An id of 0 or less, or an id that Exibir does not find, opens a new account.
            Conta = idConta > 0 ? new BLLContas().Exibir(idConta) : null;
            if (Conta == null)
            {
                // A new account gets the default emitente, type caixa, no bank (-1) and boleto
                // numbering starting at 1.
                Conta = new Contas { idEmitente = EmitentePadrao.idEmitente, Tipo = "X", idBanco = -1, ProximoIdBoleto = 1 };
                Text = "Nova conta";
            }
            else
                Text = "Conta: " + Conta.Descricao;
            Exibir();
        }

        private void Exibir()
        {
            lblCodigo.Text = Conta.idConta > 0 ? Conta.idConta.ToString() : "(nova)";
            txtDescricao.Text = Conta.Descricao;
            cboTipo.SelectedValue = string.IsNullOrEmpty(Conta.Tipo) ? "X" : Conta.Tipo;
            cboBanco.SelectedValue = Conta.idBanco > 0 ? Conta.idBanco : -1;
            txtAgencia.Text = Conta.Agencia;
            txtAgenciaDV.Text = Conta.Agencia_dv;
            txtConta.Text = Conta.Conta;
            txtContaDV.Text = Conta.Conta_dv;
            txtPosto.Text = Conta.Posto;
            txtContato.Text = Conta.Contato;
            txtTelefone.Text = Conta.Telefone;
            txtObs.Text = Conta.Obs;
            chkEncerrada.Checked = Conta.Encerrada;
            // DateTimePicker cannot be empty, so today is shown when there is no closing date. The
            // date is saved only when chkEncerrada is checked.
            dtpEncerramento.Value = Conta.DataEncerramento ?? DateTime.Today;

            chkUsaBoleto.Checked = Conta.UsaBoleto;
            txtCedenteCodigo.Text = Conta.CodBoletoCedente;
            txtCedenteNome.Text = Conta.BoletoCedenteNome;
            txtConvenio.Text = Conta.BoletoCedenteConvenio;
            txtCarteira.Text = Conta.BoletoCedenteCarteira;
            txtModalidade.Text = Conta.BoletoCedenteModalidade;
            txtProximoBoleto.Text = Conta.ProximoIdBoleto.ToString();
            txtPastaBoleto.Text = Conta.pathBoleto;
            chkImpBanco.Checked = Conta.ImpBanco;
            txtDiasLimite.Text = Conta.BoletoDiasLimite.ToString();
            chkImprimirDiasLimite.Checked = Conta.BoletoImprimirDiasLimite;

            // With no API record, the four fields stay empty and QR Code is off.
            txtClientId.Text = Conta.ContaBoletoApi?.ClientId;
            txtClientSecret.Text = Conta.ContaBoletoApi?.ClientSecret;
            txtAppKey.Text = Conta.ContaBoletoApi?.AppKey;
            txtSenhaApi.Text = Conta.ContaBoletoApi?.Password;
            chkQRCode.Checked = Conta.ContaBoletoApi?.QRCode ?? false;
            // Called directly because setting Checked or SelectedValue raises no event when the
            // value does not change, and the groups would keep their designer state.
            AtualizarCampos(null, EventArgs.Empty);
        }

        /// <summary>Os dados do banco não valem para um caixa; os do boleto só quando a conta usa boleto.</summary>
        private void AtualizarCampos(object sender, EventArgs e)
        {
            // Only type X (caixa) disables the bank group.
            gpBanco.Enabled = (cboTipo.SelectedValue as string) != "X";
            // The API group is enabled only together with the boleto group.
            gpBoleto.Enabled = gpApi.Enabled = chkUsaBoleto.Checked;
            dtpEncerramento.Enabled = chkEncerrada.Checked;
        }

        private void btPasta_Click(object sender, EventArgs e)
        {
            using (var dlg = new FolderBrowserDialog { SelectedPath = txtPastaBoleto.Text })
                if (dlg.ShowDialog() == DialogResult.OK) txtPastaBoleto.Text = dlg.SelectedPath;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            Conta.Descricao = txtDescricao.Text.Trim();
            Conta.Tipo = cboTipo.SelectedValue as string;
            // A caixa, or a type with no bank selected, stores -1 and drops any bank choice.
            Conta.idBanco = Conta.Tipo != "X" && cboBanco.SelectedValue != null ? Convert.ToInt32(cboBanco.SelectedValue) : -1;
            Conta.Agencia = txtAgencia.Text.Trim();
            Conta.Agencia_dv = txtAgenciaDV.Text.Trim();
            Conta.Conta = txtConta.Text.Trim();
            Conta.Conta_dv = txtContaDV.Text.Trim();
            Conta.Posto = txtPosto.Text.Trim();
            Conta.Contato = txtContato.Text.Trim();
            Conta.Telefone = txtTelefone.Text.Trim();
            Conta.Obs = txtObs.Text;
            Conta.DataEncerramento = chkEncerrada.Checked ? dtpEncerramento.Value.Date : (DateTime?)null;

            Conta.UsaBoleto = chkUsaBoleto.Checked;
            // Outside this case, the stored cedente fields keep their earlier values.
            if (Conta.UsaBoleto || Conta.CNAB)
            {
                Conta.CodBoletoCedente = txtCedenteCodigo.Text.Trim();
                Conta.BoletoCedenteNome = txtCedenteNome.Text.Trim();
                Conta.BoletoCedenteConvenio = txtConvenio.Text.Trim();
                Conta.BoletoCedenteCarteira = txtCarteira.Text.Trim();
                Conta.BoletoCedenteModalidade = txtModalidade.Text.Trim();
            }
            // Empty or non-numeric text, such as "12A", stores 1.
            Conta.ProximoIdBoleto = long.TryParse(txtProximoBoleto.Text, out long proximo) ? proximo : 1;
            Conta.pathBoleto = txtPastaBoleto.Text.Trim();
            Conta.ImpBanco = chkImpBanco.Checked;
            // Text that does not parse as a short stores 0. The box allows three characters, so at
            // most 999.
            Conta.BoletoDiasLimite = short.TryParse(txtDiasLimite.Text, out short dias) ? dias : (short)0;
            Conta.BoletoImprimirDiasLimite = chkImprimirDiasLimite.Checked;

            // An API record is created only when some API field has text. Once one exists, it is
            // rewritten every save, blanks included. IdConta is copied from the account, which is
            // 0 for a new one. The password is stored without trimming.
            if (new[] { txtClientId, txtClientSecret, txtAppKey, txtSenhaApi }.Any(x => !string.IsNullOrWhiteSpace(x.Text)) || Conta.ContaBoletoApi != null)
            {
                Conta.ContaBoletoApi = Conta.ContaBoletoApi ?? new ContasBoletoApi();
                Conta.ContaBoletoApi.IdConta = Conta.idConta;
                Conta.ContaBoletoApi.ClientId = txtClientId.Text.Trim();
                Conta.ContaBoletoApi.ClientSecret = txtClientSecret.Text.Trim();
                Conta.ContaBoletoApi.AppKey = txtAppKey.Text.Trim();
                Conta.ContaBoletoApi.Password = txtSenhaApi.Text;
                Conta.ContaBoletoApi.QRCode = chkQRCode.Checked;
            }

            // On a validation failure the form stays open with everything typed kept.
            if (!Conta.IsValid(out string mensagem))
            {
                MessageBox.Show(mensagem, "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                var bll = new BLLContas();
                // A positive id means the account already exists, so it is altered; otherwise it
                // is included.
                if (Conta.idConta > 0)
                    bll.Alterar(Conta);
                else
                    bll.Incluir(Conta);
                Gravou = true;
                MessageBox.Show("Conta gravada com sucesso.", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
