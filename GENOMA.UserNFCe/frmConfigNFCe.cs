/*
 * Shows and saves the NFC-e settings for this terminal and emitter. The constructor binds the
 * cash-account list first, so the account id read from the registry can select an entry. It then
 * loads the emitter's record into the `nfce` field. On save, the account is validated and the
 * registry values are written as strings. The record is then inserted or updated depending on
 * whether one was loaded, and the in-memory configuration is refreshed before the form closes.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using Microsoft.Win32;

namespace GENOMA.UserNFCe
{
    /// <summary>
    /// Configuração do emissor de NFC-e: o que é deste terminal fica em HKCU\GENOMA\NFCe (a conta do
    /// caixa, a impressão, a porta, o modelo Bematech, a série, o TEF), o que é do emitente na tabela
    /// NFCeConfig (ambiente, CSC, numeração, contingência). Gravada, idContaCaixa traz a conta escolhida.
    /// </summary>
    public partial class frmConfigNFCe : Form
    {
        private readonly BLLNFCeConfig objNFCe = new BLLNFCeConfig();
        private NFCeConfig nfce;

        public long idContaCaixa { get; private set; }

        public frmConfigNFCe()
        {
            InitializeComponent();

            cboConta.DisplayMember = "Descricao";
            cboConta.ValueMember = "idConta";
            cboConta.DataSource = new BLLContas().ListarContasCaixa();
            // Clears the automatic first-item selection, so no account appears chosen unless the
            // registry value matches one.
            cboConta.SelectedIndex = -1;

            RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"GENOMA\NFCe");
            if (rk != null)
            {
                // Values are stored as strings (see the writes in btGravar_Click) and parsed back
                // here. A missing value becomes 0 and skips the selection.
                idContaCaixa = Convert.ToInt64(rk.GetValue("idConta") ?? 0);
                if (idContaCaixa > 0) cboConta.SelectedValue = idContaCaixa;
                cboImpressao.SelectedIndex = Convert.ToInt32(rk.GetValue("Impressora") ?? 0);
                txtPorta.Text = rk.GetValue("ImpressoraPorta")?.ToString() ?? "COM1";
                nudModeloBematech.Value = Convert.ToInt32(rk.GetValue("ImpressoraBematech") ?? 7);
                nudSerie.Value = Convert.ToInt32(rk.GetValue("Serie") ?? 1);
                // Missing values default differently: TEF is off unless "1" is stored, while
                // GETCARD is on unless something other than "1" is stored.
                chkUsaTEF.Checked = (rk.GetValue("UsaTEF")?.ToString() ?? "0") == "1";
                chkUsaGETCARD.Checked = (rk.GetValue("UsaGETCARD")?.ToString() ?? "1") == "1";
            }
            else
            {
                // os valores que a configuração grava na primeira leitura (DALNFCeConfig.Exibir)
                cboImpressao.SelectedIndex = 0;
                txtPorta.Text = "COM1";
                nudModeloBematech.Value = 7;
                nudSerie.Value = 1;
                chkUsaGETCARD.Checked = true;
            }

            // The field stays null when no record exists, and btGravar_Click uses that to choose
            // between insert and update.
            nfce = objNFCe.Exibir(Util.EmitentePadrao.idEmitente);
            if (nfce != null)
            {
                cboAmbiente.SelectedIndex = nfce.Homologacao ? 1 : 0;
                // A stored 0 is shown as 1, so the next save writes 1 instead of 0.
                nudNumProducao.Value = Math.Max(1, nfce.Producao_NumInicial);
                nudIdCSCProducao.Value = nfce.Producao_idCSC;
                txtCSCProducao.Text = nfce.Producao_CSC;
                nudNumHomologacao.Value = Math.Max(1, nfce.Homologacao_NumInicial);
                nudIdCSCHomologacao.Value = nfce.Homologacao_idCSC;
                txtCSCHomologacao.Text = nfce.Homologacao_CSC;
                chkContingencia.Checked = nfce.ContForcada;
                txtJustCont.Text = nfce.JustCont;
                chkImprimirDireto.Checked = nfce.ImprimirDireto;
                chkInfRespTec.Checked = nfce.xInfRespTec;
            }
            else
                cboAmbiente.SelectedIndex = 1;
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // With no selection, SelectedValue is null and becomes 0, so saving is refused before
            // anything is written.
            if (Convert.ToInt64(cboConta.SelectedValue ?? 0) <= 0)
            {
                MessageBox.Show("É necessário selecionar a conta do caixa deste terminal.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cboConta.Focus();
                return;
            }
            try
            {
                // Opens the key for writing, creating it if it does not exist.
                RegistryKey rk = Registry.CurrentUser.CreateSubKey(@"GENOMA\NFCe");
                rk.SetValue("idConta", cboConta.SelectedValue.ToString(), RegistryValueKind.String);
                rk.SetValue("Impressora", cboImpressao.SelectedIndex.ToString(), RegistryValueKind.String);
                rk.SetValue("ImpressoraPorta", txtPorta.Text.Trim(), RegistryValueKind.String);
                rk.SetValue("ImpressoraBematech", nudModeloBematech.Value.ToString("0"), RegistryValueKind.String);
                // The series is padded to three digits (1 is stored as "001"), and Convert.ToInt32
                // on load reads it back as 1.
                rk.SetValue("Serie", nudSerie.Value.ToString("000"), RegistryValueKind.String);
                rk.SetValue("UsaTEF", chkUsaTEF.Checked ? "1" : "0", RegistryValueKind.String);
                rk.SetValue("UsaGETCARD", chkUsaGETCARD.Checked ? "1" : "0", RegistryValueKind.String);

                // Captured before the next line replaces a null `nfce`, since after that the field
                // is never null.
                bool incluir = nfce == null;
                // Only a new record gets these fixed vProc and vQRCode values; an existing record
                // keeps its own.
                nfce = nfce ?? new NFCeConfig { idEmitente = Util.EmitentePadrao.idEmitente, vProc = "4.00", vQRCode = "2" };
                nfce.tpAmb = (short)(cboAmbiente.SelectedIndex == 1 ? 2 : 1);
                nfce.Producao_NumInicial = (int)nudNumProducao.Value;
                nfce.Producao_idCSC = (int)nudIdCSCProducao.Value;
                nfce.Producao_CSC = txtCSCProducao.Text.Trim();
                nfce.Homologacao_NumInicial = (int)nudNumHomologacao.Value;
                nfce.Homologacao_idCSC = (int)nudIdCSCHomologacao.Value;
                nfce.Homologacao_CSC = txtCSCHomologacao.Text.Trim();
                nfce.ContForcada = chkContingencia.Checked;
                // Checking contingency sets tpEmis to 9, and clearing it sets 1, so the two fields
                // always change together.
                nfce.tpEmis = (short)(chkContingencia.Checked ? 9 : 1);
                nfce.JustCont = txtJustCont.Text.Trim();
                nfce.ImprimirDireto = chkImprimirDireto.Checked;
                nfce.xInfRespTec = chkInfRespTec.Checked;
                if (incluir) objNFCe.Incluir(nfce); else objNFCe.Alterar(nfce);

                // a configuração em uso passa a ser a gravada (a do registro é lida junto)
                if (Util.Config != null) Util.Config.nfceConfig = objNFCe.Exibir(Util.EmitentePadrao.idEmitente);
                // Set only after the registry and database writes succeed. On an exception the
                // value loaded from the registry remains.
                idContaCaixa = Convert.ToInt64(cboConta.SelectedValue);
                Close();
            }
            catch (Exception ex)
            {
                // Registry values written before the failure stay written. The form stays open so
                // the user can retry or cancel.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();

        private void frmConfigNFCe_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) => PedirAjuda.Ajudar();
    }
}
