/*
 * Opens this terminal's till. The till list holds only till accounts and the origin list holds all
 * accounts. The till saved in the registry and the default origin from Config are preselected. On
 * Abrir the input is checked, BLLCaixas.Abrir records the opening, and Exibir reloads the new till
 * into Caixa. Caixa stays null unless both calls succeed, which is how callers can tell that the
 * form closed without opening.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using Microsoft.Win32;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Abre o caixa deste terminal (a conta gravada em HKCU\GENOMA\NFCe) pelo usuário atual, com o
    /// saldo inicial vindo de uma conta de origem. Aberto, Caixa traz o caixa; fechada sem abrir, null.
    /// </summary>
    public partial class frmCaixaAbertura : Form
    {
        private readonly BLLCaixas objCaixa = new BLLCaixas();

        public Caixas Caixa { get; private set; }

        public frmCaixaAbertura()
        {
            InitializeComponent();
            BLLContas bllConta = new BLLContas();
            cboConta.DisplayMember = cboContaOrigem.DisplayMember = "Descricao";
            cboConta.ValueMember = cboContaOrigem.ValueMember = "idConta";
            cboConta.DataSource = bllConta.ListarContasCaixa();
            cboContaOrigem.DataSource = bllConta.ListarContas(false);

            // If the registry key or value is missing, the null-conditional yields null and the
            // till list keeps its default selection.
            object idConta = Registry.CurrentUser.OpenSubKey(@"GENOMA\NFCe")?.GetValue("idConta");
            if (idConta != null) cboConta.SelectedValue = Convert.ToInt64(idConta);
            if (Config != null) cboContaOrigem.SelectedValue = Config.idContaCaixaPadrao;
            lblOperador.Text = "Operador: " + UsuarioAtual?.Nome;
            txtSaldoInicial.Text = "0,00";
        }

        private void btAbrir_Click(object sender, EventArgs e)
        {
            // A missing selection is read as 0 and rejected, so a till account is always required.
            if (Convert.ToInt64(cboConta.SelectedValue ?? 0) <= 0)
            {
                MessageBox.Show("É necessário selecionar a conta do caixa.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // An origin account is required only for a positive opening balance. With 0,00 none is
            // needed, and idContaOrigem is then stored as null.
            if (txtSaldoInicial.Valor > 0 && Convert.ToInt64(cboContaOrigem.SelectedValue ?? 0) <= 0)
            {
                MessageBox.Show("É necessário selecionar a conta de origem do saldo inicial.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                Caixas caixa = new Caixas
                {
                    idConta = Convert.ToInt64(cboConta.SelectedValue),
                    idPessoaA = UsuarioAtual.idPessoa,
                    SaldoInicial = txtSaldoInicial.Valor,
                    idContaOrigem = txtSaldoInicial.Valor > 0 ? (long?)Convert.ToInt64(cboContaOrigem.SelectedValue) : null
                };
                objCaixa.Abrir(caixa);
                // caixa.idCaixa is read after Abrir, so Abrir must have filled in the new id.
                // Caixa is set from the reloaded record, not from the input object.
                Caixa = objCaixa.Exibir(caixa.idCaixa);

                // Printing is inside the same try. If it throws, the error is shown and Close is
                // skipped, although Caixa is already set.
                if (Config.MiniImpressora)
                    objCaixa.ImprimirMiniImpressora_Abertura(caixa.idCaixa, Config.ModeloMiniImpressora, LocalMiniImpressora.Caixa);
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
