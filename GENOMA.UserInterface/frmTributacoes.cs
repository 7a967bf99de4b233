/*
 * Maintains the per-state ICMS tax settings of the default emitter on two tabs. The first tab is a
 * grid of saved records from BLLTributacoes.Listar. The second is an edit tab that the designer
 * hides; it appears after Novo, Alterar, the state constructor or leaving the state combo on a
 * state that has a record. cboTabelaB_SelectedIndexChanged shows or hides the field panels and
 * enables the checkboxes according to the selected list position and the emitter's Simples flag.
 * Gravar then reads that visibility to decide which values to store and which to zero. The fields
 * Trib and Tipo together decide whether Gravar inserts or updates, and every combo must be bound
 * before ExibirDados assigns SelectedValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmTributacoes : Form
    {
        /// <summary>
        /// Record being edited. Novo sets it to null; Gravar creates a new one in insert mode, and
        /// ExibirDados replaces it with the stored record.
        /// </summary>
        private Tributacoes Trib { get; set; }
        private readonly BLLTributacoes ObjT = new BLLTributacoes();
        /// <summary>
        /// Starts as Incluir. ExibirDados switches it to Alterar, and so does a successful insert
        /// in Gravar. Gravar branches on it both to create Trib and to choose between Incluir and
        /// Alterar.
        /// </summary>
        private Acao Tipo = Acao.Incluir;

        /// <summary>
        /// Loads the grid and all combos, then applies the same defaults as Novo.
        /// </summary>
        public frmTributacoes()
        {
            InitializeComponent();
            CarregarTributacoes();
            CarregarEstados();
            CarregarTabelaA();
            CarregarTabelaB();

            // Index 0 is the "0 - (Selecione)" item.
            cboModDesICMS.SelectedIndex = 0;
            // Index 3 is "3 - Valor da Operação" for ICMS and "3 - Lista Neutra (valor)" for ICMS
            // ST.
            cboModDetBCICMS.SelectedIndex = cboModDetBCICMSST.SelectedIndex = 3;
        }

        /// <summary>
        /// The combos are bound before ExibirDados because it selects items by SelectedValue.
        /// Unlike the parameterless constructor, no default indexes are set here. If no record
        /// exists, the edit tab stays hidden.
        /// </summary>
        public frmTributacoes(string idEstado)
        {
            InitializeComponent();
            CarregarTributacoes();
            CarregarEstados();
            CarregarTabelaA();
            CarregarTabelaB();
            ExibirDados(idEstado);
        }

        private void CarregarTributacoes()
        {
            // The grid columns bind by DataPropertyName. Alterar and Excluir cast each row's
            // DataBoundItem to TributacoesGrid, so Listar must return items of that type.
            dgv.DataSource = ObjT.Listar(EmitentePadrao.idEmitente);
        }

        private void ExibirDados(string idEstado)
        {
            // A missing record returns here and leaves the form untouched, including Tipo and the
            // enabled state of cboEstado.
            Trib = ObjT.Exibir(idEstado);
            if (Trib == null) return;

            Tipo = Acao.Alterar;
            // The state is the record key, so it is locked while in update mode. Novo unlocks it.
            cboEstado.Enabled = false;
            cboEstado.SelectedValue = idEstado;

            txtAACC.Text = Trib.ALIQT_APLIC_CALC_CREDITO.ToString();
            txtAliquotaICMS.Text = Trib.ALIQT_ICMS.ToString();
            txtAliquotaICMSST.Text = Trib.ALIQT_ICMS_ST.ToString();
            // Setting Checked here runs optComPartilha_CheckedChanged against the old cboTabelaB
            // position, before the situation below is selected.
            optComPartilha.Checked = Trib.COM_PART_ICMS_INTER_UF;
            optICMSSTDevido.Checked = Trib.ICMSST_DEVID_UF;
            cboTabelaA.SelectedValue = Trib.idTabelaA;
            // Selecting the situation fires cboTabelaB_SelectedIndexChanged when the index
            // changes, which resets panel visibility and optComPartilha.Enabled for the new
            // position.
            cboTabelaB.SelectedValue = Trib.idTabelaB;
            // Re-runs the sharing handler after the situation panels are set, so the panels that
            // depend on the checkbox match the loaded record.
            if (optComPartilha.Enabled) optComPartilha_CheckedChanged(optComPartilha, EventArgs.Empty);
            // Stored codes are used directly as indexes because the items are listed in code
            // order: 0 to 3 for ICMS and 0 to 5 for ICMS ST.
            cboModDetBCICMS.SelectedIndex = Trib.MOD_BC_ICMS;
            cboModDetBCICMSST.SelectedIndex = Trib.MOD_BC_ICMS_ST;
            // The item list skips code 8, so indexes 0 to 7 match codes 0 to 7 and index 8 holds
            // "9 - Outros". Any stored code above 7, for example 9, maps to index 8.
            cboModDesICMS.SelectedIndex = Trib.MOTIVO_DESON_ICMS > 7 ? 8 : Trib.MOTIVO_DESON_ICMS;
            txtBCOpeProp.Text = Trib.P_BC_OPE_PRO.ToString();
            txtMargValICMSST.Text = Trib.P_MARG_VAL_ADIC_ICMS_ST.ToString();
            txtRedBCICMS.Text = Trib.P_RED_BC_ICMS.ToString();
            txtRedBCICMSST.Text = Trib.P_RED_BC_ICMS_ST.ToString();
            cboUFDevido.SelectedValue = Trib.UF_ICMS_ST_DEVID_OPER;

            lblCadastro2.Text = Trib.Cadastro.ToString("G");
            lblAtualizacao2.Text = Trib.Atualizacao.ToString("G");
            pnCadastro.Visible = pnAtualizacao.Visible = true;

            // Showing and selecting the edit tab fires tabTributacoes_SelectedPageChanged, which
            // enables Gravar and disables Alterar and Excluir.
            tpTributacao.PageVisible = true;
            tabTributacoes.SelectedTabPage = tpTributacao;
        }

        private void CarregarEstados()
        {
            // A single list feeds both combos. cboUFDevido gets every entry, while cboEstado gets
            // a filtered copy without the emitter's own state. Both start at index 0, which Gravar
            // and cboEstado_Leave treat as "nothing selected".
            List<Estados> LEst = BLLEstados.ListarEstados(string.Empty, true, false);

            cboUFDevido.DataSource = LEst;
            cboUFDevido.DisplayMember = "Descricao";
            cboUFDevido.ValueMember = "idEstado";
            cboUFDevido.SelectedIndex = 0;

            cboEstado.DataSource = LEst.Where(x => x.idEstado != EmitentePadrao.idEstado).ToList();
            cboEstado.DisplayMember = "Descricao";
            cboEstado.ValueMember = "idEstado";
            cboEstado.SelectedIndex = 0;
        }

        private void cboEstado_Leave(object sender, EventArgs e)
        {
            // Index 0 counts as no choice. Any other state loads its record if one exists;
            // otherwise nothing changes.
            if (cboEstado.SelectedIndex > 0) ExibirDados(cboEstado.SelectedValue.ToString());
        }

        private void CarregarTabelaA()
        {
            BLLTabelaA a = new BLLTabelaA();
            DataTable tab = a.Relatorio();

            // Items come from a DataTable, so DisplayMember and ValueMember name its columns.
            cboTabelaA.DataSource = tab;
            cboTabelaA.DisplayMember = "descricao1";
            cboTabelaA.ValueMember = "idtabelaA";
            cboTabelaA.SelectedIndex = 0;
        }

        private void CarregarTabelaB()
        {
            BLLTabelaB a = new BLLTabelaB();

            // The list depends on the Simples flag. cboTabelaB_SelectedIndexChanged and
            // optComPartilha_CheckedChanged branch on positions in this list, so reordering it
            // changes which fields appear.
            cboTabelaB.DataSource = a.Relatorio(EmitentePadrao.Simples);
            cboTabelaB.DisplayMember = "descricao1";
            cboTabelaB.ValueMember = "idtabelaB";
            cboTabelaB.SelectedIndex = 0;
        }

        /// <summary>
        /// Decides which panels are visible and which checkboxes are enabled, keyed by list
        /// position rather than by value. There are two tables: positions 0 to 9 when the emitter
        /// is Simples, and 0 to 10 otherwise. A position with no case leaves every control as it
        /// was. In the non-Simples branch, lblAACC and txtAACC are never touched, so they keep
        /// their previous enabled state.
        /// </summary>
        private void cboTabelaB_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (EmitentePadrao.Simples)
            {
                switch (cboTabelaB.SelectedIndex)
                {
                    //Tabela B na posição 0
                    case 0:
                        // In the Simples table, the credit rate field is enabled only at positions
                        // 0, 3 and 9.
                        lblAACC.Enabled = txtAACC.Enabled = true;
                        pnl_MDBCICMS.Visible = pnl_AICMS.Visible = pnl_PRBCICMS.Visible = pnl_PBCOP.Visible = pnl_MDICMS.Visible =
                            pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_PMVAICMSST.Visible = optComPartilha.Enabled = optICMSSTDevido.Enabled = false;
                        pnl_UFICMSSTDO.Visible = false;
                        break;
                    //Tabela B na posição 1, 2, 6, 7 e 8
                    case 1:
                    case 2:
                    case 6:
                    case 7:
                    case 8:
                        optComPartilha.Enabled = optICMSSTDevido.Enabled = lblAACC.Enabled = txtAACC.Enabled = false;
                        pnl_MDBCICMS.Visible = pnl_AICMS.Visible = pnl_PRBCICMS.Visible = pnl_PBCOP.Visible = pnl_MDICMS.Visible = pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_UFICMSSTDO.Visible = pnl_PMVAICMSST.Visible = false;
                        break;
                    //Tabela B na posição 3
                    case 3:
                        // Only the four ICMS ST panels are shown at this position; all ICMS panels
                        // are hidden.
                        lblAACC.Enabled = txtAACC.Enabled = pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_PMVAICMSST.Visible = true;
                        pnl_MDBCICMS.Visible = pnl_AICMS.Visible = pnl_PRBCICMS.Visible = pnl_PBCOP.Visible = pnl_MDICMS.Visible =
                            optComPartilha.Enabled = optICMSSTDevido.Enabled = pnl_UFICMSSTDO.Visible = false;
                        break;
                    //Tabela B na posição 4 e 5
                    case 4:
                    case 5:
                        pnl_UFICMSSTDO.Visible = false;
                        optComPartilha.Enabled = optICMSSTDevido.Enabled = lblAACC.Enabled = txtAACC.Enabled = pnl_MDBCICMS.Visible = pnl_AICMS.Visible = pnl_PRBCICMS.Visible =
                            pnl_PBCOP.Visible = pnl_MDICMS.Visible = false;
                        pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_PMVAICMSST.Visible = true;
                        break;
                    //Tabela B na posição 9
                    case 9:
                        // The only Simples position that shows both the ICMS and ICMS ST rate
                        // panels.
                        pnl_MDBCICMS.Visible = pnl_AICMS.Visible = pnl_PRBCICMS.Visible = lblAACC.Enabled = txtAACC.Enabled = pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_PMVAICMSST.Visible = true;
                        pnl_UFICMSSTDO.Visible = pnl_PBCOP.Visible = pnl_MDICMS.Visible = false;
                        optComPartilha.Enabled = optICMSSTDevido.Enabled = false;
                        break;
                }
            }
            else
            {
                switch (cboTabelaB.SelectedIndex)
                {
                    //RNT - Regime Normal, Tabela B na posição 0
                    case 0:
                        // Only the modality and rate of ICMS are shown here;
                        // optComPartilha_CheckedChanged cannot add panels because the checkbox is
                        // disabled.
                        pnl_AICMS.Visible = pnl_MDBCICMS.Visible = true;
                        pnl_PRBCICMS.Visible = pnl_PBCOP.Visible = pnl_MDICMS.Visible = pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_UFICMSSTDO.Visible = pnl_PMVAICMSST.Visible = false;
                        optICMSSTDevido.Enabled = optComPartilha.Enabled = false;
                        break;
                    //RNT - Regime Normal combinado com Tabela B na posição 1
                    case 1:
                        pnl_AICMS.Visible = pnl_MDBCICMS.Visible = pnl_PMVAICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_AICMSST.Visible = pnl_MDBCICMSST.Visible = true;
                        // One of the two non-Simples positions (1 and 10) that enable the sharing
                        // checkbox; its handler adds the BC reduction panel at this position.
                        optComPartilha.Enabled = true;
                        pnl_PRBCICMS.Visible = pnl_PBCOP.Visible = pnl_MDICMS.Visible = pnl_UFICMSSTDO.Visible = false;
                        optICMSSTDevido.Enabled = false;
                        break;
                    //RNT - Regime Normal combinado com Tabela B na posição 2
                    case 2:
                        pnl_PRBCICMS.Visible = pnl_AICMS.Visible = pnl_MDBCICMS.Visible = true;
                        pnl_PBCOP.Visible = pnl_MDICMS.Visible = pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_PMVAICMSST.Visible = pnl_UFICMSSTDO.Visible = false;
                        optComPartilha.Enabled = optICMSSTDevido.Enabled = false;
                        break;
                    //RNT - Regime Normal, Tabela B na posição 3
                    case 3:
                        pnl_UFICMSSTDO.Visible = false;
                        pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_PMVAICMSST.Visible = true;
                        optICMSSTDevido.Enabled = optComPartilha.Enabled = pnl_MDBCICMS.Visible = pnl_AICMS.Visible = pnl_PRBCICMS.Visible = pnl_PBCOP.Visible = pnl_MDICMS.Visible = false;
                        break;
                    //RNT - Regime Normal, Tabela B na posição 4 e 6
                    case 4:
                    case 6:
                        // Only the exemption reason panel is shown at positions 4 and 6.
                        pnl_MDICMS.Visible = true;
                        optICMSSTDevido.Enabled = optComPartilha.Enabled = pnl_MDBCICMS.Visible = pnl_AICMS.Visible = pnl_PRBCICMS.Visible =
                            pnl_PBCOP.Visible = pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_PMVAICMSST.Visible = pnl_UFICMSSTDO.Visible = false;
                        break;
                    //RNT - Regime Normal, Tabela B na posição 5
                    case 5:
                        // The only position that enables the ICMS ST devido checkbox. Its handler
                        // hides the exemption panel that is shown here when the box is checked.
                        pnl_MDICMS.Visible = optICMSSTDevido.Enabled = true;
                        pnl_UFICMSSTDO.Visible = false;
                        optComPartilha.Enabled = pnl_MDBCICMS.Visible = pnl_AICMS.Visible = pnl_PRBCICMS.Visible = pnl_PBCOP.Visible = pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_PMVAICMSST.Visible = false;
                        break;
                    //RNT - Regime Normal, Tabela B na posição 7
                    case 7:
                        pnl_MDBCICMS.Visible = pnl_AICMS.Visible = pnl_PRBCICMS.Visible = true;
                        pnl_PBCOP.Visible = pnl_MDICMS.Visible = pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_PMVAICMSST.Visible = pnl_UFICMSSTDO.Visible = false;
                        optComPartilha.Enabled = optICMSSTDevido.Enabled = false;
                        break;
                    //RNT - Regime Normal, Tabela B na posição 8
                    case 8:
                        // Every field panel is hidden at this position, so Gravar stores zero for
                        // every rate.
                        pnl_MDBCICMS.Visible = pnl_AICMS.Visible = pnl_PRBCICMS.Visible = pnl_PBCOP.Visible = pnl_MDICMS.Visible = pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_PMVAICMSST.Visible = pnl_UFICMSSTDO.Visible = false;
                        optICMSSTDevido.Enabled = optComPartilha.Enabled = false;
                        break;
                    //RNT - Regime Normal, Tabela B na posição 9
                    case 9:
                        pnl_MDBCICMS.Visible = pnl_AICMS.Visible = pnl_PRBCICMS.Visible = pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_PMVAICMSST.Visible = true;
                        pnl_PBCOP.Visible = pnl_MDICMS.Visible = false;
                        optICMSSTDevido.Enabled = optComPartilha.Enabled = pnl_UFICMSSTDO.Visible = false;
                        break;
                    //RNT - Regime Normal, Tabela B na posição 10
                    case 10:
                        // Position 10 also enables sharing; here the checkbox controls the UF
                        // panel instead of the BC reduction panel.
                        optComPartilha.Enabled = pnl_MDBCICMS.Visible = pnl_AICMS.Visible = pnl_PRBCICMS.Visible = pnl_MDBCICMSST.Visible = pnl_AICMSST.Visible = pnl_PRBCICMSST.Visible = pnl_PMVAICMSST.Visible = true;
                        optICMSSTDevido.Enabled = pnl_PBCOP.Visible = pnl_MDICMS.Visible = pnl_UFICMSSTDO.Visible = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Adds panels on top of the situation layout: the BC reduction panel at position 1 and the
        /// UF panel at position 10. In every case the own-operation BC panel follows the checkbox,
        /// so unchecking hides it even at positions where the situation handler showed it.
        /// ExibirDados also calls this directly.
        /// </summary>
        private void optComPartilha_CheckedChanged(object sender, EventArgs e)
        {
            //Tabela B na posição 1
            if (cboTabelaB.SelectedIndex == 1) pnl_PRBCICMS.Visible = optComPartilha.Checked;
            else if (cboTabelaB.SelectedIndex == 10) pnl_UFICMSSTDO.Visible = optComPartilha.Checked;
            pnl_PBCOP.Visible = optComPartilha.Checked;
        }

        private void optICMSSTDevido_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box hides the exemption reason panel, and unchecking shows it again.
            pnl_MDICMS.Visible = !optICMSSTDevido.Checked;
        }

        private void frmTributacoes_Shown(object sender, EventArgs e)
        {
            // Focus is set in Shown because controls cannot take focus before the form is visible.
            cboEstado.Focus();
        }

        private void frmTributacoes_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        #region acoes

        private void btNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void Novo()
        {
            // Clears the edit controls before the defaults below are reapplied, matching the
            // parameterless constructor.
            Utilidades.LimparTelas(tabTributacoes, true);
            Tipo = Acao.Incluir;
            Trib = null;
            lblAtualizacao2.Text = lblCadastro2.Text = "...";
            pnCadastro.Visible = pnAtualizacao.Visible = false;
            cboModDesICMS.SelectedIndex = 0;
            cboModDetBCICMS.SelectedIndex = cboModDetBCICMSST.SelectedIndex = 3;
            tpTributacao.PageVisible = true;
            tabTributacoes.SelectedTabPage = tpTributacao;
            cboEstado.Enabled = true;
            cboEstado.Focus();
        }

        private void btAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void Alterar()
        {
            // Works only with exactly one selected row; otherwise nothing happens.
            if (dgv.SelectedRows.Count != 1) return;
            TributacoesGrid AItens = (TributacoesGrid)dgv.SelectedRows[0].DataBoundItem;
            ExibirDados(AItens.idEstado);
            // These lines run even when ExibirDados found no record. In that case the edit tab
            // opens with its previous contents and mode.
            tpTributacao.PageVisible = true;
            tabTributacoes.SelectedTabPage = tpTributacao;
            cboTabelaA.Focus();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            Gravar();
        }

        private void Gravar()
        {
            try
            {
                // Index 0 is treated as no state chosen, just as in cboEstado_Leave.
                if (cboEstado.SelectedIndex <= 0)
                {
                    MessageBox.Show("É necessário selecionar um estado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    cboEstado.Focus();
                    return;
                }

                if (Tipo == Acao.Incluir)
                {
                    // A new record is built only in insert mode. In update mode the values below
                    // are written onto the record loaded by ExibirDados, so its other properties
                    // are kept.
                    Trib = new Tributacoes()
                    {
                        idEmitente = EmitentePadrao.idEmitente,
                        idEstado = cboEstado.SelectedValue.ToString()
                    };
                }

                // Values in disabled or hidden fields are stored as zero, so numbers typed for a
                // previously selected situation are not saved.
                if (!txtAACC.Enabled) Trib.ALIQT_APLIC_CALC_CREDITO = 0;
                else Trib.ALIQT_APLIC_CALC_CREDITO = txtAACC.Valor;

                if (!pnl_AICMS.Visible) Trib.ALIQT_ICMS = 0;
                else Trib.ALIQT_ICMS = txtAliquotaICMS.Valor;
                if (!pnl_AICMSST.Visible) Trib.ALIQT_ICMS_ST = 0;
                else Trib.ALIQT_ICMS_ST = txtAliquotaICMSST.Valor;
                Trib.COM_PART_ICMS_INTER_UF = optComPartilha.Checked;
                Trib.ICMSST_DEVID_UF = optICMSSTDevido.Checked;
                Trib.idTabelaA = cboTabelaA.SelectedValue.ToString();
                Trib.idTabelaB = cboTabelaB.SelectedValue.ToString();
                // Codes are parsed from the first character of the item text, which works because
                // every item begins with one digit. For example, "9 - Outros" gives 9 and "3 -
                // Valor da Operação" gives 3.
                Trib.MOD_BC_ICMS = Convert.ToInt16(cboModDetBCICMS.Text.Substring(0, 1));
                Trib.MOD_BC_ICMS_ST = Convert.ToInt16(cboModDetBCICMSST.Text.Substring(0, 1));
                Trib.MOTIVO_DESON_ICMS = Convert.ToInt16(cboModDesICMS.Text.Substring(0, 1));
                if (!pnl_PBCOP.Visible) Trib.P_BC_OPE_PRO = 0;
                else Trib.P_BC_OPE_PRO = txtBCOpeProp.Valor;
                if (!pnl_PMVAICMSST.Visible) Trib.P_MARG_VAL_ADIC_ICMS_ST = 0;
                else Trib.P_MARG_VAL_ADIC_ICMS_ST = txtMargValICMSST.Valor;
                if (!pnl_PRBCICMS.Visible) Trib.P_RED_BC_ICMS = 0;
                else Trib.P_RED_BC_ICMS = txtRedBCICMS.Valor;
                if (!pnl_PRBCICMSST.Visible) Trib.P_RED_BC_ICMS_ST = 0;
                else Trib.P_RED_BC_ICMS_ST = txtRedBCICMSST.Valor;
                // With no UF chosen (index 0), the emitter's own state is stored instead.
                if (cboUFDevido.SelectedIndex > 0) Trib.UF_ICMS_ST_DEVID_OPER = cboUFDevido.SelectedValue.ToString().Trim();
                else Trib.UF_ICMS_ST_DEVID_OPER = EmitentePadrao.idEstado;
                String AMsg = string.Empty;

                if (Tipo == Acao.Incluir)
                {
                    AMsg = "Tributação incluída com sucesso.";
                    ObjT.Incluir(Trib);
                    // The mode switches only after Incluir returns, so if the insert throws, a
                    // retry still inserts.
                    Tipo = Acao.Alterar;
                    cboEstado.Enabled = false;

                    pnAtualizacao.Visible = pnCadastro.Visible = true;
                }
                else
                {
                    AMsg = "Tributação alterada com sucesso.";
                    ObjT.Alterar(Trib);
                }

                // The grid is reloaded after both an insert and an update so it shows the saved
                // values. The edit tab and header panels are then hidden again.
                CarregarTributacoes();
                pnCadastro.Visible = pnAtualizacao.Visible = tpTributacao.PageVisible = false;
                MessageBox.Show(AMsg, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                // Any exception from validation parsing or the BLL call is shown as a message, and
                // the form keeps its current contents.
                MessageBox.Show(erro.Message, "Erro ao gravar Tributação...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void Excluir()
        {
            try
            {
                // Requires a single selected row and confirmation before deleting. The record is
                // identified by the row's idEstado only.
                if (dgv.SelectedRows.Count != 1) return;
                TributacoesGrid AItens = (TributacoesGrid)dgv.SelectedRows[0].DataBoundItem;
                if (MessageBox.Show("Deseja realmente excluir a tributação para o estado:\n" + AItens.Descricao + "?",
                    "Excluindo Tributação...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                ObjT.Excluir(AItens.idEstado);
                CarregarTributacoes();

                MessageBox.Show("Tributação excluída com sucesso!",
                    "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        #endregion acoes

        private void tabTributacoes_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Alterar and Excluir act on the grid selection, so they are enabled only on the list
            // tab. Gravar is enabled only on the edit tab; the designer starts it disabled.
            btExcluir.Enabled = btAlterar.Enabled = tabTributacoes.SelectedTabPage == tpRelatTributacoes;
            btGravar.Enabled = tabTributacoes.SelectedTabPage != tpRelatTributacoes;
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            // Closing the form discards any unsaved edits without asking.
            Close();
        }
    }
}
