/*
 * Collects the EFD options, checks them in btGerarEfd_Click and hands them all to
 * BLLSped.GerarSpedNovo, together with the list box on the Atividade tab. The constructor fills
 * the combos in a fixed order, because the inventory combo is built from the period combo's
 * current position. The output folder is read from and written to the current user's registry
 * under GENOMA\SPED. dataIni and dataFim are shared fields: CarregarPeriodos seeds them, and each
 * generation recomputes them from the chosen period before use. Choosing an inventory period
 * enables the accounting-account controls, and the account then becomes required.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using Microsoft.Win32;

using GENOMA.BLL;
using Auxiliar;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Formulário para geração da escrituração fiscal digital (EFD)
    /// </summary>
    public partial class frmRelatSpedNovo : Form
    {
        /// <summary>
        /// First and last day of the chosen month; btGerarEfd_Click overwrites both from cboPeriodo
        /// before they are passed on.
        /// </summary>
        private DateTime dataIni;
        private DateTime dataFim;

        /// <summary>
        /// Instancia um novo formulário de EFD
        /// </summary>
        public frmRelatSpedNovo()
        {
            InitializeComponent();

            // CarregarPeriodosInventario reads cboPeriodo.SelectedIndex, so it must run after
            // CarregarPeriodos. Reading the path creates the registry key if it is missing, which
            // the save step in btGerarEfd_Click relies on.
            CarregarPCC();
            CaminhoSPED(TipoKey.Ler);
            CarregarContabilistas();
            CarregarPeriodos();
            CarregarPeriodosInventario();

            // Index 0 is a real option for activity, purpose and incidence, but for cboCodRec it
            // is "(Selecione)", which validation rejects, so the user must choose a code.
            cboAtividade.SelectedIndex = cboFinalidade.SelectedIndex = cboIncidencia.SelectedIndex = cboCodRec.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the issuer's periods and preselects the previous month. Ids are the four-digit
        /// year followed by the two-digit month, and January steps back to month 12 of the previous
        /// year.
        /// </summary>
        private void CarregarPeriodos()
        {
            List<Modelos.Dados.DadosPeriodosDFs> lista = BLLGeral.RelatPeriodos(Modelos.Util.EmitentePadrao.idEmitente);
            cboPeriodo.DataSource = lista;
            cboPeriodo.DisplayMember = "periodo";
            cboPeriodo.ValueMember = "id";
            if (lista.Count > 0)
            {
                int mes = DateTime.Today.Month;
                int ano = DateTime.Today.Year;
                if (mes != 1) mes -= 1;
                else
                {
                    mes = 12;
                    ano -= 1;
                }

                int periodoId = Convert.ToInt32(ano.ToString("0000") + mes.ToString("00"));
                cboPeriodo.SelectedValue = periodoId;
                // When the previous month is not in the list, SelectedValue leaves the index at -1
                // and the first item is used; the date fields are not set here in that case.
                if (cboPeriodo.SelectedIndex < 0)
                {
                    cboPeriodo.SelectedIndex = 0;
                }
                else
                {
                    this.dataIni = DetalharData.PrimeiroDia(mes, ano);
                    this.dataFim = DetalharData.UltimoDia(mes, ano);
                }
            }
            else
            {
                // With no periods at all, the dates fall back to the current month.
                this.dataIni = DetalharData.PrimeiroDia(DateTime.Today.Month, DateTime.Today.Year);
                this.dataFim = DetalharData.UltimoDia(DateTime.Today.Month, DateTime.Today.Year);
            }
        }

        /// <summary>
        /// Carrega os períodos para o documento do inventário
        /// </summary>
        public void CarregarPeriodosInventario()
        {
            // Lists "Não Informar" first, then the selected period and up to two items before it,
            // in list order. For example, position 5 adds items 3, 4 and 5; position 0 adds only
            // item 0; position -1 adds nothing.
            int posCbo = cboPeriodo.SelectedIndex;
            cboInventario.Items.Clear();
            cboInventario.Items.Add("Não Informar");
            int posIni = posCbo - 2;
            if (posIni < 0) posIni = 0;
            for (int i = posIni; i <= posCbo; i++)
            {
                Modelos.Dados.DadosPeriodosDFs dado = (Modelos.Dados.DadosPeriodosDFs)
                    cboPeriodo.Items[i];
                cboInventario.Items.Add(dado);
            }
            cboInventario.DisplayMember = "periodo";
            cboInventario.ValueMember = "id";
            cboInventario.SelectedIndex = 0;
        }

        private void CarregarContabilistas()
        {
            BLLPessoas bllPessoa = new BLLPessoas();
            cboContabilista.DataSource = bllPessoa.ListarContabilistas(-1);
            cboContabilista.DisplayMember = "Nome";
            cboContabilista.ValueMember = "idPessoa";
            // Validation rejects index 0 as well, so the first contact bound here can never be
            // used for generation.
            cboContabilista.SelectedIndex = 0;
        }

        private void btGerarEfd_Click(object sender, EventArgs e)
        {
            // The period id's text holds the year in its first four characters and the month in
            // the next two.
            int ano = Convert.ToInt32(cboPeriodo.SelectedValue.ToString().Substring(0, 4));
            int mes = Convert.ToInt32(cboPeriodo.SelectedValue.ToString().Substring(4, 2));
            dataIni = DetalharData.PrimeiroDia(mes, ano);
            dataFim = DetalharData.UltimoDia(mes, ano);

            // The checks run in order; the first that fails shows a message and focuses its
            // control, and nothing is generated.
            if (cboContabilista.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar um Contabilista.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboContabilista.Focus();
            }
            else if (!optCuponsFiscais.Checked && !optNotasEntrada.Checked && !optNotasSaida.Checked)
            {
                MessageBox.Show("É necessário selecionar um tipo de dados: Cupons Fiscais, Notas de Entrada ou Notas de Saída.\n" +
                    "Se desejar poderá selecionar mais de um tipo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                optCuponsFiscais.Focus();
            }
            else if (!optSPEDFiscal.Checked && !optSPEDPisCofins.Checked)
            {
                MessageBox.Show("É necessário selecionar uma escrituração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                optSPEDFiscal.Focus();
            }
            else if (cboFinalidade.SelectedIndex == -1)
            {
                MessageBox.Show("É necessário informar a Finalidade.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboFinalidade.Focus();
            }
            else if (cboCodRec.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar um Código de Receita.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboCodRec.Focus();
            }
            else if (cboPCC.Enabled && cboPCC.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar uma conta contábil para o Inventário.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabSPED.SelectedTabPage = this.tpSPED;
                cboPCC.Focus();
            }
            else if (string.IsNullOrEmpty(txtCaminho.Text) || !Directory.Exists(txtCaminho.Text))
            {
                MessageBox.Show("É necessário informar o caminho onde os arquivos serão gerados.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCaminho.Focus();
            }
            else
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey("GENOMA\\SPED", true);
                key.SetValue("PathArquivo", txtCaminho.Text);
                key.Close();

                // The tab control is locked while generation runs, and the cleared list is shown
                // because it is passed to GerarSpedNovo.
                this.tabSPED.Enabled = false;
                lista.Items.Clear();
                tabSPED.SelectedTabPage = this.tpAtividade;
                BLLSped ObjSped = new BLLSped();
                string Perfil = optPerfilA.Checked ? "A" : optPerfilB.Checked ? "B" : "C";
                short intAtividade = System.Convert.ToInt16(cboAtividade.SelectedIndex);
                // The combo items are numbered 1 to 3, so the index is shifted by one; activity
                // items start at 0, so their index is used as it is.
                short intIncidencia = System.Convert.ToInt16(cboIncidencia.SelectedIndex + 1);
                // The first three characters are the numeric code, e.g. "310" from "310 - ICMS -
                // NORMAL".
                string CodRec = cboCodRec.Text.Substring(0, 3);
                string periodo = string.Empty;
                if (cboInventario.SelectedIndex > 0) periodo = cboInventario.Text.Substring(0, 7);
                int idPCC = -1;
                // -1 is sent only when no account item is selected; the value is passed even if
                // the combo is disabled.
                if (cboPCC.SelectedIndex >= 0) idPCC = Convert.ToInt32(cboPCC.SelectedValue);

                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    ObjSped.GerarSpedNovo(Perfil, intAtividade, intIncidencia, CodRec, dataIni, dataFim, txtCaminho.Text,
                        System.Convert.ToInt64(cboContabilista.SelectedValue), optNotasEntrada.Checked,
                        optNotasSaida.Checked, optCuponsFiscais.Checked, optSPEDFiscal.Checked, optSPEDPisCofins.Checked,
                        chkAssinar.Checked, lista, periodo, idPCC);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao gerar SPED.\n\n" + ex.Message, "GENOMA Empresarial - SPED",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // Runs whether generation succeeded or threw, so the form never stays locked
                    // or shows the wait cursor.
                    this.Cursor = Cursors.Default;
                    this.tabSPED.Enabled = true;
                }
            }
        }

        private void frmRelatSped_Shown(object sender, EventArgs e)
        {
            cboContabilista.Focus();
        }

        /// <summary>
        /// Enter moves focus along profile, then SPED Fiscal, then path, then the generate button.
        /// </summary>
        private void Perfil_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                optSPEDFiscal.Focus();
            }
        }

        private void Escrituracao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                txtCaminho.Focus();
            }
        }

        private void btLocalizarPasta_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog oFolder = new FolderBrowserDialog();
            oFolder.ShowNewFolderButton = true;
            oFolder.Description = "Selecione o local onde serão gerados os arquivos.";
            // The chosen folder is written to the registry at once, not only on generation.
            if (oFolder.ShowDialog() == DialogResult.OK)
            {
                txtCaminho.Text = oFolder.SelectedPath;
                CaminhoSPED(TipoKey.Gravar);
            }
            oFolder.Dispose();
        }

        /// <summary>
        /// Opens the key, creating it if absent, then either writes txtCaminho or reads the stored
        /// path into it. Any exception, such as a missing value making GetValue return null, is
        /// swallowed and leaves the text as it was.
        /// </summary>
        private void CaminhoSPED(TipoKey tpk)
        {
            string strSubKey = @"GENOMA\SPED";
            RegistryKey key = Registry.CurrentUser.OpenSubKey(strSubKey, true);

            try
            {
                if (key == null)
                    key = Registry.CurrentUser.CreateSubKey(strSubKey);

                if (tpk == TipoKey.Gravar)
                    key.SetValue("PathArquivos", txtCaminho.Text, RegistryValueKind.String);
                else
                    txtCaminho.Text = key.GetValue("PathArquivos").ToString();
            }
            catch
            { }
            finally
            {
                key.Close();
            }
        }

        private void txtCaminho_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                btGerarEfd.Focus();
            }
        }

        private void frmRelatSped_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void CarregarPCC()
        {
            BLLPContasContabil bllPCC = new BLLPContasContabil();
            cboPCC.DataSource = bllPCC.Listar();
            cboPCC.DisplayMember = "NOME";
            cboPCC.ValueMember = "idPCC";
            // Selection resets to the first account after every load.
            cboPCC.SelectedIndex = 0;
        }

        private void btPCC_Click(object sender, EventArgs e)
        {
            frmPContasContabil contasContabil = new frmPContasContabil();
            contasContabil.ShowInTaskbar = false;
            contasContabil.ShowDialog();
            // Rebinds so that accounts added in the editor dialog appear.
            CarregarPCC();
        }

        private void cboInventario_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            // Only index 0 ("Não Informar") disables the account label, combo and button. This
            // event fires only on user selection, not on programmatic changes.
            this.lblPCC.Enabled = this.cboPCC.Enabled = this.btPCC.Enabled =
                this.cboInventario.SelectedIndex > 0;
        }

        private void cboPeriodo_Leave(object sender, System.EventArgs e)
        {
            // Leaving the period combo rebuilds the inventory choices around the new selection and
            // resets them to "Não Informar".
            CarregarPeriodosInventario();
        }
    }
}
