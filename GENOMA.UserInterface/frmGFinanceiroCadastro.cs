/*
 * Creates a financial group (GFinanceiros) or edits one, and saves it through BLLGFinanceiros.
 * Both constructors load the account-plan combos and the parent-group list. The edit constructor
 * then fills the fields from the stored record and switches `tipo` to "A", and btGravar_Click
 * reads that flag to choose between Incluir and Alterar. A subgroup takes its Movimentacao and
 * Tipo from its parent, and SelecionarGrupoPai shows this on screen by locking those combos. The
 * credit and debit account code box, reduced-number box and combo are kept in step by the Leave
 * and SelectionChangeCommitted handlers, each looking the account up through BLLPlanoContas. After
 * the form closes, callers read Gravou and GFinanceiro.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.UserGeral;
using GENOMA.Modelos;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class frmGFinanceiroCadastro : Form
    {
        /// <summary>
        /// One business-layer instance, shared by every method that loads, checks or saves groups.
        /// </summary>
        readonly BLLGFinanceiros obj = new BLLGFinanceiros();
        /// <summary>
        /// "I" means insert and "A" means alter. exibirDados and btNovo_Click set it, and
        /// btGravar_Click reads it to create or reuse the object and to choose Incluir or Alterar.
        /// </summary>
        private string tipo = "I";
        /// <summary>
        /// Becomes true only after Incluir or Alterar returns. It stays false on cancel, a stopped
        /// validation, a refused permission or an exception.
        /// </summary>
        private bool gravou { get; set; }
        /// <summary>
        /// Holds the record loaded in edit mode, or the one built by btGravar_Click. Callers reach
        /// it through GFinanceiro.
        /// </summary>
        private GFinanceiros gFinanceiro { get; set; }
        /// <summary>
        /// Cached parent list, so SelecionarGrupoPai can read a parent's Movimentacao and Tipo
        /// without another query.
        /// </summary>
        private List<GFinanceiros> dtGrupoPai = null;

        public bool Gravou
        {
            get { return gravou; }
        }
        public GFinanceiros GFinanceiro
        {
            get { return gFinanceiro; }
        }

        /// <summary>
        /// Constructor for a new record. It selects index 0 for Movimentacao ("RECEITA") and Tipo
        /// ("NÃO SE APLICA") after the lists are loaded.
        /// </summary>
        public frmGFinanceiroCadastro()
        {
            InitializeComponent();
            this.CarregarPlanoContas();
            this.CarregarGruposPai();
            this.cboMovimentacao.SelectedIndex = 0;
            this.cboTipo.SelectedIndex = 0;
        }
        /// <summary>
        /// Constructor for editing. It runs the same setup, and exibirDados runs last so the stored
        /// values replace those defaults.
        /// </summary>
        public frmGFinanceiroCadastro(long idGFinanceiro)
        {
            InitializeComponent();
            this.CarregarPlanoContas();
            this.CarregarGruposPai();
            this.cboMovimentacao.SelectedIndex = 0;
            this.cboTipo.SelectedIndex = 0;
            this.exibirDados(idGFinanceiro);
        }

        private void CarregarGruposPai()
        {
            // The cache is filled before DataSource is assigned, because binding and selecting
            // fire SelectedIndexChanged, and SelecionarGrupoPai then reads dtGrupoPai.
            this.dtGrupoPai = obj.RelatGruposDispSubgrupos();
            this.cboGrupoPai.DataSource = this.dtGrupoPai;
            this.cboGrupoPai.ValueMember = "idGFinanceiro";
            this.cboGrupoPai.DisplayMember = "DescFull";
            // Index 0 is treated everywhere as "no parent": btGravar_Click and SelecionarGrupoPai
            // test SelectedIndex <= 0.
            this.cboGrupoPai.SelectedIndex = 0;
        }

        private void CarregarPlanoContas()
        {
            // The account plan is used only when Util.Config exists and idVersao > 0. Otherwise
            // its group box is hidden and the form shrinks to 560x337.
            bool PlanoContas = (Util.Config != null && Util.Config.idVersao > 0);
            this.gpPlanoContas.Visible = PlanoContas;
            if (!this.gpPlanoContas.Visible) this.Size = new System.Drawing.Size(560, 337);

            if (Util.Config != null && Util.Config.idVersao > 0)
            {
                BLLPlanoContasVersoes versao = new BLLPlanoContasVersoes();
                PlanoContasVersoes ver = versao.Exibir(Util.Config.idVersao);
                // Both code boxes use the mask of the configured plan version.
                txtCodContaC.Mascara = txtCodContaD.Mascara = ver.Mascara;

                BLLPlanoContas pc = new BLLPlanoContas();
                // ListaComboBox is called once for each combo instead of binding both to one
                // result. A shared list under the form's BindingContext would keep the two
                // selections in step.
                this.cboContaCredito.DataSource = pc.ListaComboBox(ver.idVersao, string.Empty);
                this.cboContaDebito.DataSource = pc.ListaComboBox(ver.idVersao, string.Empty);
                cboContaCredito.DisplayMember = cboContaDebito.DisplayMember = "Descricao";
                cboContaCredito.ValueMember = cboContaDebito.ValueMember = "Codigo";
                // Index 0 stands for no account: the SelectionChangeCommitted handlers clear the
                // code boxes when it is selected.
                cboContaCredito.SelectedIndex = cboContaDebito.SelectedIndex = 0;
            }
        }

        private void exibirDados(long idGFinanceiro)
        {
            // Edit mode: btGravar_Click will change this same object and call Alterar.
            this.tipo = "A";
            this.gFinanceiro = obj.Exibir(idGFinanceiro);
            this.txtDescricao.Text = gFinanceiro.Descricao;
            // Setting SelectedValue fires SelectedIndexChanged, so SelecionarGrupoPai copies the
            // parent's values. If the id is not in the list, the else branch falls back to index
            // 0.
            this.cboGrupoPai.SelectedValue = gFinanceiro.idSuperior;
            if (cboGrupoPai.SelectedIndex > 0) cboMovimentacao.Enabled = cboTipo.Enabled = false;
            else this.cboGrupoPai.SelectedIndex = 0;

            // "R" maps to 0 (RECEITA), and anything else to 1. For Tipo, "N" maps to 0, "F" to 1,
            // and any other letter to 2 (VARIÁVEL). These overwrite what SelecionarGrupoPai set.
            cboMovimentacao.SelectedIndex = (gFinanceiro.Movimentacao == "R" ? 0 : 1);
            // Setting Checked fires CheckedChanged, which enables the value box or resets it,
            // before PrevValor is written.
            chkPermiteLancamento.Checked = gFinanceiro.Analitico;
            cboTipo.SelectedIndex = (gFinanceiro.Tipo == "N" ? 0 : (gFinanceiro.Tipo == "F" ? 1 : 2));
            txtPrevValor.Text = gFinanceiro.PrevValor.ToString();

            // idVersao 0 means no accounts were stored; btGravar_Click writes 0 and empty codes in
            // that case.
            if (gFinanceiro.idVersao > 0)
            {
                BLLPlanoContas bll = new BLLPlanoContas();
                PlanoContas C = bll.Exibir(gFinanceiro.CodigoC, gFinanceiro.idVersao, "C");
                PlanoContas D = bll.Exibir(gFinanceiro.CodigoD, gFinanceiro.idVersao, "D");

                txtReduzidoC.Text = C.Reduzido.ToString();
                txtCodContaC.Text = C.Codigo;
                // A null Codigo means the lookup found nothing, so the combo is left as it was.
                if (C.Codigo != null) cboContaCredito.SelectedValue = C.Codigo;

                txtReduzidoD.Text = D.Reduzido.ToString();
                txtCodContaD.Text = D.Codigo;
                if (D.Codigo != null) cboContaDebito.SelectedValue = D.Codigo;
            }
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // In edit mode the loaded object is reused, so its idGFinanceiro goes to Alterar.
                if (tipo != "A") gFinanceiro = new GFinanceiros();
                gFinanceiro.Descricao = txtDescricao.Text;
                gFinanceiro.Analitico = this.chkPermiteLancamento.Checked;

                //Definindo Superior, Tipo e Movimentação...
                if (this.cboGrupoPai.SelectedIndex <= 0)//Sem Pai
                {
                    gFinanceiro.idSuperior = 0;
                    gFinanceiro.Tipo = cboTipo.Text.Substring(0, 1);
                    gFinanceiro.Movimentacao = cboMovimentacao.Text.Substring(0, 1);
                }
                else//Com Pai
                {
                    // The parent is loaded again through obj.Exibir rather than read from the
                    // dtGrupoPai cache.
                    long id = Convert.ToInt64(this.cboGrupoPai.SelectedValue);
                    GFinanceiros pai = this.obj.Exibir(id);
                    gFinanceiro.idSuperior = id;

                    // A group that accepts postings cannot hold subgroups, so the save stops here
                    // with gravou still false.
                    if (pai.Analitico)
                    {
                        MessageBox.Show(string.Format("Você está tentando gravar um subgrupo dentro do grupo {0}, porém, " +
                            "o grupo {0} é um grupo que permite lançamentos, e assim, não poderá conter subgrupos.", pai.Descricao), "Gravação cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    // GrupoParadoxo gets the parent's id and this group's id. When it returns
                    // true, the save is cancelled.
                    if (obj.GrupoParadoxo(pai.idGFinanceiro, gFinanceiro.idGFinanceiro))
                    {
                        MessageBox.Show("Você está tentando gravar o grupo para dentro dele mesmo.\nVerifique e tente novamente.", "Gravação cancelada...",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }

                    // A subgroup always takes the parent's values, whatever its own combos show.
                    gFinanceiro.Movimentacao = pai.Movimentacao;
                    gFinanceiro.Tipo = pai.Tipo;
                }

                //Se tiver setado na configuração o uso do PC e se permitir lançamentos
                if (Util.Config != null && Util.Config.idVersao > 0 && this.chkPermiteLancamento.Checked)
                {
                    // Accounts are stored only for groups that accept postings under a configured
                    // version. Otherwise they are cleared, and exibirDados then skips the account
                    // lookup.
                    gFinanceiro.idVersao = Util.Config.idVersao;
                    gFinanceiro.CodigoC = cboContaCredito.SelectedValue.ToString();
                    gFinanceiro.CodigoD = cboContaDebito.SelectedValue.ToString();
                }
                else
                {
                    gFinanceiro.idVersao = 0;
                    gFinanceiro.CodigoC = string.Empty;
                    gFinanceiro.CodigoD = string.Empty;
                }

                // Valor is read from the value box. When lancamentos are off, CheckedChanged has
                // already reset it to "0,00".
                gFinanceiro.PrevValor = this.txtPrevValor.Valor;
                if (tipo != "A")
                {
                    // Permissions are checked after the object is filled but before anything is
                    // saved. A refusal returns here and leaves gravou false.
                    if (!Permissao.Permitir("INC_GRU_FIN", true)) return;
                    obj.Incluir(gFinanceiro);
                }
                else
                {
                    if (!Permissao.Permitir("ALT_CAD_GRU_FIN", true)) return;
                    obj.Alterar(gFinanceiro);
                }
                // Set before Close so the caller sees it once ShowDialog returns.
                gravou = true;
                MessageBox.Show("Grupo Financeiro gravado com sucesso.", "Grupo Financeiro...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception from a lookup or from saving is shown here, and the form stays
                // open so the user can correct the data.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }


        /// <summary>
        /// Attached to the popup's ControlRemoved. The popup is the sender, so removing the plan
        /// control from it closes the popup.
        /// </summary>
        private void FecharPlanoContas(object sender, ControlEventArgs e)
        {
            Form frm = (Form)sender;
            frm.Close();
        }

        /// <summary>
        /// Hosts ControlePlanoContas in a temporary modal window the size of this form. After it
        /// closes, the Tag of the selected tree node is taken as the credit account code.
        /// </summary>
        private void btPesquisarC_Click(object sender, EventArgs e)
        {
            Form frm = new Form();
            frm.Text = "Selecionar Conta Contábil";
            frm.Size = this.Size;
            frm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Icon = this.Icon;
            frm.ControlRemoved += new ControlEventHandler(FecharPlanoContas);

            ControlePlanoContas ctrlPlano = new ControlePlanoContas(Util.Config.idVersao, typeValue.Codigo, true, true, false, false, 0, 0);
            ctrlPlano.Dock = DockStyle.Fill;
            frm.Controls.Add(ctrlPlano);
            frm.ShowDialog();

            if (ctrlPlano.tvPlanoContas.SelectedNode != null)
            {
                cboContaCredito.SelectedValue = ctrlPlano.tvPlanoContas.SelectedNode.Tag.ToString();
                // A code missing from the combo's list leaves SelectedIndex below 0. The selection
                // is then rejected and reset to the "no account" entry.
                if (cboContaCredito.SelectedIndex < 0)
                {
                    MessageBox.Show("Nenhuma conta analítica foi selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    cboContaCredito.SelectedIndex = 0;
                    cboContaCredito.Focus();
                }
                else cboContaCredito.Focus();
            }
            else MessageBox.Show("Nenhuma conta analítica foi selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Works like btPesquisarC_Click, but fills the debit combo.
        /// </summary>
        private void btPesquisarD_Click(object sender, EventArgs e)
        {
            Form frm = new Form();
            frm.Text = "Selecionar Conta Contábil";
            frm.Size = this.Size;
            frm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Icon = this.Icon;
            frm.ControlRemoved += new ControlEventHandler(FecharPlanoContas);

            ControlePlanoContas ctrlPlano = new ControlePlanoContas(Util.Config.idVersao, typeValue.Codigo, true, true, false, false, 0, 0);
            ctrlPlano.Dock = DockStyle.Fill;
            frm.Controls.Add(ctrlPlano);
            frm.ShowDialog();

            if (ctrlPlano.tvPlanoContas.SelectedNode != null)
            {
                cboContaDebito.SelectedValue = ctrlPlano.tvPlanoContas.SelectedNode.Tag.ToString();
                if (cboContaDebito.SelectedIndex < 0)
                {
                    MessageBox.Show("Nenhuma conta analítica foi selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    cboContaDebito.SelectedIndex = 0;
                    cboContaDebito.Focus();
                }
                else cboContaDebito.Focus();
            }
            else MessageBox.Show("Nenhuma conta analítica foi selecionada.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        private void frmGFinanceiroCadastro_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The help button hands off to PedirAjuda.Ajudar.
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Looks up the typed credit code. If found, it fills the reduced number and the combo; if
        /// not (Codigo is null), it clears the reduced number and resets the combo to 0.
        /// </summary>
        private void txtCodContaC_Leave(object sender, EventArgs e)
        {
            BLLPlanoContas bllPC = new BLLPlanoContas();
            PlanoContas pc = bllPC.Exibir(this.txtCodContaC.Text, Util.Config.idVersao, "C");
            if (pc.Codigo != null)
            {
                this.txtReduzidoC.Text = pc.Reduzido.ToString();
                this.cboContaCredito.SelectedValue = pc.Codigo;
            }
            else
            {
                this.txtReduzidoC.Text = string.Empty;
                this.cboContaCredito.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Does for the debit account what txtCodContaC_Leave does for credit.
        /// </summary>
        private void txtCodContaD_Leave(object sender, EventArgs e)
        {
            BLLPlanoContas bllPC = new BLLPlanoContas();
            PlanoContas pc = bllPC.Exibir(this.txtCodContaD.Text, Util.Config.idVersao, "D");
            if (pc.Codigo != null)
            {
                this.txtReduzidoD.Text = pc.Reduzido.ToString();
                this.cboContaDebito.SelectedValue = pc.Codigo;
            }
            else
            {
                this.txtReduzidoD.Text = string.Empty;
                this.cboContaDebito.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Looks the account up by its reduced number (Valor32) and fills the code box and the
        /// combo. If it is not found, the code box is cleared.
        /// </summary>
        private void txtReduzidoC_Leave(object sender, EventArgs e)
        {
            BLLPlanoContas bllPC = new BLLPlanoContas();
            PlanoContas pc = bllPC.Exibir(this.txtReduzidoC.Valor32, Util.Config.idVersao, "C");
            if (pc.Codigo != null)
            {
                this.txtCodContaC.Text = pc.Codigo;
                this.cboContaCredito.SelectedValue = pc.Codigo;
            }
            else
            {
                this.txtCodContaC.Text = string.Empty;
                this.cboContaCredito.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Does for the debit account what txtReduzidoC_Leave does for credit.
        /// </summary>
        private void txtReduzidoD_Leave(object sender, EventArgs e)
        {
            BLLPlanoContas bllPC = new BLLPlanoContas();
            PlanoContas pc = bllPC.Exibir(this.txtReduzidoD.Valor32, Util.Config.idVersao, "D");
            if (pc.Codigo != null)
            {
                this.txtCodContaD.Text = pc.Codigo;
                this.cboContaDebito.SelectedValue = pc.Codigo;
            }
            else
            {
                this.txtCodContaD.Text = string.Empty;
                this.cboContaDebito.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// Runs only on a selection the user commits. Index &lt;= 0 clears both boxes; any other
        /// index looks up the code to fill them again.
        /// </summary>
        private void cboContaCredito_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboContaCredito.SelectedIndex <= 0)
                this.txtCodContaC.Text = this.txtReduzidoC.Text = string.Empty;
            else
            {
                BLLPlanoContas bllPC = new BLLPlanoContas();
                PlanoContas pc = bllPC.Exibir(cboContaCredito.SelectedValue.ToString(), Util.Config.idVersao, "C");
                this.txtCodContaC.Text = pc.Codigo;
                this.txtReduzidoC.Text = pc.Reduzido.ToString();
            }
        }

        /// <summary>
        /// Does for the debit account what cboContaCredito_SelectionChangeCommitted does for
        /// credit.
        /// </summary>
        private void cboContaDebito_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboContaDebito.SelectedIndex <= 0)
                this.txtCodContaD.Text = this.txtReduzidoD.Text = string.Empty;
            else
            {
                BLLPlanoContas bllPC = new BLLPlanoContas();
                PlanoContas pc = bllPC.Exibir(cboContaDebito.SelectedValue.ToString(), Util.Config.idVersao, "D");
                this.txtCodContaD.Text = pc.Codigo;
                this.txtReduzidoD.Text = pc.Reduzido.ToString();
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            // Closes without saving, so Gravou stays false.
            this.Close();
        }

        /// <summary>
        /// gFinanceiro is not reset here; with `tipo` back to "I", btGravar_Click builds a new
        /// object anyway.
        /// </summary>
        private void btNovo_Click(object sender, EventArgs e)
        {
            // Only the controls in pnDados are cleared. The account fields are left as they are,
            // and the form returns to insert mode.
            this.tipo = "I";
            Utilidades.LimparTelas(pnDados, false);
            this.txtDescricao.Focus();
        }

        private void SelecionarGrupoPai()
        {
            // Movimentacao and Tipo can be edited only when no parent is chosen, because a
            // subgroup inherits both.
            cboMovimentacao.Enabled = cboTipo.Enabled = (cboGrupoPai.SelectedIndex <= 0);

            if (this.cboGrupoPai.SelectedIndex > 0)
            {
                long id = Convert.ToInt64(cboGrupoPai.SelectedValue);
                // First() throws InvalidOperationException if the id is missing from the cached
                // list.
                cboMovimentacao.SelectedIndex = (dtGrupoPai.Where(x => x.idGFinanceiro == id).First().Movimentacao == "R" ? 0 : 1);
                string tipoPai = dtGrupoPai.Where(x => x.idGFinanceiro == id).First().Tipo;
                cboTipo.SelectedIndex = (tipoPai == "N" ? 0 : (tipoPai == "F" ? 1 : 2));
            }
            else this.cboGrupoPai.SelectedIndex = 0;
        }
        /// <summary>
        /// Runs the same check when focus leaves the combo, in addition to each index change.
        /// </summary>
        private void cboGrupoPai_Leave(object sender, EventArgs e)
        {
            SelecionarGrupoPai();
        }
        private void cboGrupoPai_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelecionarGrupoPai();
        }

        private void frmGFinanceiroCadastro_Shown(object sender, EventArgs e)
        {
            // Focus is set on Shown because a control that is not yet visible cannot take focus,
            // as in the constructor.
            this.txtDescricao.Focus();
        }

        private void chkPermiteLancamento_CheckedChanged(object sender, EventArgs e)
        {
            // The expected value applies only to groups that accept postings. Unchecking the box
            // resets the value to "0,00", so btGravar_Click saves zero.
            bool On = chkPermiteLancamento.Checked;
            lblPrevValor.Enabled = On;
            txtPrevValor.Enabled = On;
            if (!On) txtPrevValor.Text = "0,00";
        }

    }
}
