/*
 * Drives a form for creating, editing, cloning, browsing and deleting financial entries, with all
 * reads and writes going through BLLLancamentos. Each constructor builds the financial-group tree
 * with ExibirTreeView and loads the lookup combos before any record is shown, because the display
 * code selects a group through objCGF. The field tipo ("I" for insert, "A" for edit) decides which
 * path btGravar_Click and btExcluir_Click take. Lancamento holds the record being edited, and
 * LancamentoTransferencia holds the other side of a transfer. Alterado reports to the caller
 * whether a save happened.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Auxiliar;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using zFerramentas;

namespace GENOMA.UserInterface
{
    ///<summary>
    /// Cadastro de Lançamentos Financeiros
    ///</summary>
    public partial class frmLancamentos : Form
    {
        #region Variaveis e Instancias
        /// <summary>
        /// Business object used for every load, insert, update, delete and receipt call on entries.
        /// </summary>
        readonly BLLLancamentos objL = new BLLLancamentos();
        /// <summary>
        /// Set only by the account-and-report constructor; after a successful insert its Carregar
        /// is called so the report reflects the new entry.
        /// </summary>
        private ctrRelatLancamentos Relat;
        /// <summary>
        /// "I" means the next save inserts a new record; "A" means it updates Lancamento.
        /// ExibirDados sets "A", Novo and cloning set "I", and btExcluir_Click only deletes in "A"
        /// mode.
        /// </summary>
        private string tipo = "I";
        /// <summary>
        /// Set after a transfer is inserted; btGravar_Click and btExcluir_Click read it when
        /// choosing between the plain and transfer-aware BLL calls.
        /// </summary>
        private bool transferencia = false;
        /// <summary>
        /// Offset into Ids: 1 when the list starts with a previous-balance row that must not be
        /// navigated to, otherwise 0.
        /// </summary>
        private int x = 0;
        /// <summary>
        /// Current index into Ids shown by botoesNavegacao.
        /// </summary>
        private int nRow = 1;
        /// <summary>
        /// Tree control of financial groups hosted in gpGrupoFinanceiros; it is replaced on every
        /// ExibirTreeView call, so the field always points at the instance currently on screen.
        /// </summary>
        private ControleGFinanceiro objCGF;
        #endregion

        #region Propriedades

        /// <summary>
        /// Record loaded by ExibirDados or built by btGravar_Click; in insert mode it is recreated
        /// on each save.
        /// </summary>
        public Lancamentos Lancamento { get; set; }
        /// <summary>
        /// Other side of a transfer, loaded in ExibirDados or returned by IncluirTransferencia;
        /// null when the shown record is not a transfer.
        /// </summary>
        public Lancamentos LancamentoTransferencia { get; set; }
        private bool alterado { get; set; }
        /// <summary>
        /// Becomes true after any successful insert or update, so an opener can decide whether to
        /// refresh.
        /// </summary>
        public bool Alterado { get { return alterado; } }
        /// <summary>
        /// Entry ids for record navigation, supplied by the list constructor; indexed by nRow.
        /// </summary>
        private List<long> Ids { get; set; }

        #endregion

        #region Construtores

        /// <summary>
        /// Blank insert form, optionally prefilled from an existing entry to clone. ExibirTreeView
        /// must run before ExibirDadosParaClonagem because the latter calls objCGF.SelecionarGrupo.
        /// </summary>
        public frmLancamentos(Lancamentos DadosClonagem = null)
        {
            InitializeComponent();
            // All four dates default to the server's date rather than the local clock.
            txtDataLancamento.Text = txtVencimento.Text = txtOcorrencia.Text = txtCompensado.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            ExibirTreeView(string.Empty);
            CarregarContasBancarias();
            CarregarCentro(-1);
            CarregarPessoas(-1);

            ExibirDadosParaClonagem(DadosClonagem);
        }

        /// <summary>
        /// Fills the form from another entry but keeps insert mode, so saving creates a new record;
        /// entry and due dates are reset to today.
        /// </summary>
        private void ExibirDadosParaClonagem(Lancamentos dados)
        {
            if (dados == null)
                return;

            tipo = "I";

            // Reloads people with the cloned person's id before selecting it.
            CarregarPessoas(dados.idPessoa);
            cboContaBancaria.SelectedValue = dados.idConta;
            if (dados.idPessoa > 0)
                cboPessoa.SelectedValue = dados.idPessoa;
            else
                cboPessoa.SelectedIndex = 0;
            txtDocumento.Text = dados.Documento;
            txtNrControle.Text = dados.NumControle;
            txtDataLancamento.Text = DateTime.Today.ToString("dd/MM/yyyy");
            txtVencimento.Text = DateTime.Today.ToString("dd/MM/yyyy");
            txtValor.Text = dados.Valor.ToString();
            txtHistorico.Text = dados.Historico;
            txtNominal.Text = dados.Nominal;
            txtObs.Text = dados.Obs;
            cboCentro.SelectedValue = dados.idCentro;
            objCGF.SelecionarGrupo(dados.idGFinanceiro);
            // Unlike edit mode, the entry date stays editable for a clone.
            txtDataLancamento.AceitarEditar = true;
            btRecibo.Enabled = false;

            // The other side is looked up as in ExibirDados. With idVinculado 0 the record's own
            // id is passed with true; for example idLancamento 50 and idVinculado 0 queries (50,
            // true), while idVinculado 49 queries (49, false). Its account preselects the transfer
            // combo and the group tree is disabled.
            if (dados.Transf) //se for uma transferencia, vem com 2 registros. O atual e o de saida/entrada da outra conta
            {
                Lancamentos vinculo = objL.Exibir(dados.idVinculado == 0 ? dados.idLancamento : dados.idVinculado, dados.idVinculado == 0 ? true : false);
                cboTransferecia.SelectedValue = vinculo.idConta;
                gpGrupoFinanceiros.Enabled = false;
                chkTransferencia.Checked = true;
                cboTransferecia.Enabled = true;
            }
        }

        /// <summary>
        /// Binds all cost centres to cboCentro. A positive id selects that centre; any other value,
        /// such as the -1 used by the constructors, selects the first item. With an empty list
        /// nothing is selected.
        /// </summary>
        private void CarregarCentro(long idCentro)
        {
            var Centros = new BLLCentros();
            var myCentros = Centros.Relatorio(string.Empty, true, false);
            cboCentro.DataSource = myCentros;
            cboCentro.ValueMember = "idCentro";
            cboCentro.DisplayMember = "Descricao";
            if (cboCentro.Items.Count > 0)
            {
                if (idCentro > 0)
                    cboCentro.SelectedValue = idCentro;
                else
                    cboCentro.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebinds the person list, passing idPessoa to ListarPessoas, and selects index 0.
        /// btGravar_Click treats index 0 or below as "no person" and stores idPessoa 0.
        /// </summary>
        private void CarregarPessoas(long idPessoa)
        {
            var objP = new BLLPessoas();
            cboPessoa.DataSource = objP.ListarPessoas(idPessoa);
            cboPessoa.DisplayMember = "Nome";
            cboPessoa.ValueMember = "Id";
            cboPessoa.SelectedIndex = 0;
        }

        /// <summary>
        /// Opens an existing entry by id without navigation buttons. An id of 0 or less makes
        /// ExibirDados fall back to a cleared insert form.
        /// </summary>
        public frmLancamentos(Int64 idLancamento)
        {
            InitializeComponent();
            CarregarContasBancarias();
            CarregarCentro(-1);
            ExibirTreeView(string.Empty);
            pnNavegacao.Visible = false;
            ExibirDados(idLancamento);
        }
        /// <summary>
        /// Insert form opened from the entries report: it keeps the report so it can be refreshed
        /// after each insert, and preselects the account.
        /// </summary>
        public frmLancamentos(Int64 idConta, ctrRelatLancamentos _relat)
        {
            InitializeComponent();
            Relat = _relat;
            txtDataLancamento.Text = txtVencimento.Text = txtOcorrencia.Text = txtCompensado.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            ExibirTreeView(string.Empty);
            CarregarContasBancarias();
            CarregarCentro(-1);
            CarregarPessoas(-1);
            cboContaBancaria.SelectedValue = idConta;
        }
        /// <summary>
        /// Browse form over a list of ids starting at index idRow; idRow must be a valid index of
        /// ids because botoesNavegacao reads Ids[nRow] at once.
        /// </summary>
        public frmLancamentos(List<long> ids, int idRow, bool linhaSaldoAnterior, bool exibirBotoesNavegar)
        {
            InitializeComponent();
            x = linhaSaldoAnterior ? 1 : 0;
            CarregarContasBancarias();
            CarregarCentro(-1);
            ExibirTreeView(string.Empty);
            Ids = ids;
            pnNavegacao.Visible = exibirBotoesNavegar;
            nRow = idRow;
            botoesNavegacao();
        }
        /// <summary>
        /// Insert form prefilled with one date for all four date fields, plus document, history and
        /// value. dc "D" limits the group tree to "D"; any other value passes "R".
        /// </summary>
        public frmLancamentos(Int64 idConta, DateTime data, String documento, string historico, decimal valor, string dc)
        {
            InitializeComponent();
            txtVencimento.Text = txtCompensado.Text = txtOcorrencia.Text = txtDataLancamento.Text = data.ToShortDateString();
            txtDocumento.Text = documento;
            txtHistorico.Text = historico;
            txtValor.Text = valor.ToString();
            ExibirTreeView(dc == "D" ? "D" : "R");

            CarregarContasBancarias();
            CarregarCentro(-1);
            CarregarPessoas(-1);
            cboContaBancaria.SelectedValue = idConta;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Loads the entry into every field and switches to edit mode. Any exception from loading
        /// is shown in a message box instead of propagating.
        /// </summary>
        private void ExibirDados(Int64 idLancamento)
        {
            try
            {

                if (idLancamento > 0)
                {
                    // Edit mode: the next save updates this record rather than inserting.
                    tipo = "A";
                    Lancamento = objL.Exibir(idLancamento, false);

                    CarregarPessoas(Lancamento.idPessoa);
                    cboContaBancaria.SelectedValue = Lancamento.idConta;
                    if (Lancamento.idPessoa > 0)
                        cboPessoa.SelectedValue = Lancamento.idPessoa;
                    else
                        cboPessoa.SelectedIndex = 0;
                    txtDocumento.Text = Lancamento.Documento;
                    txtNrControle.Text = Lancamento.NumControle;
                    txtDataLancamento.Text = Lancamento.DataLancamento.ToString("dd/MM/yyyy");
                    txtVencimento.Text = Lancamento.DataVencimento.ToString("dd/MM/yyyy");
                    if (Lancamento.DataOcorrencia != null)
                        txtOcorrencia.Text = Lancamento.DataOcorrencia.ToString("dd/MM/yyyy");
                    if (Lancamento.DataCompensado != null)
                        txtCompensado.Text = Lancamento.DataCompensado.Value.ToString("dd/MM/yyyy");
                    txtValor.Text = Lancamento.Valor.ToString();
                    txtHistorico.Text = Lancamento.Historico;
                    txtNominal.Text = Lancamento.Nominal;
                    txtObs.Text = Lancamento.Obs;
                    cboCentro.SelectedValue = Lancamento.idCentro;
                    objCGF.SelecionarGrupo(Lancamento.idGFinanceiro);
                    lblCadastro2.Text = Lancamento.Cadastro.Value.ToString("dd/MM/yyyy HH:mm:ss");
                    lblAtualizacao2.Text = Lancamento.Atualizacao.Value.ToString("dd/MM/yyyy HH:mm:ss");
                    // Entry date is locked in edit mode; btCadeadoEmissao_Click can unlock it with
                    // permission.
                    txtDataLancamento.AceitarEditar = false;
                    pnAtualizacao.Visible = true;
                    pnCadastro.Visible = true;
                    // The unified-entries tab appears only for a record whose U flag is set.
                    tpUnificados.PageVisible = Lancamento.U;
                    // A record with idLancamentoUnificado above 0 cannot be deleted or saved, and
                    // a record with U set cannot be saved either.
                    btExcluir.Enabled = Lancamento.idLancamentoUnificado <= 0;
                    btGravar.Enabled = !Lancamento.U && !(Lancamento.idLancamentoUnificado > 0);

                    //carregar lançamentos vinculados
                    if (Lancamento.U)
                        CarregarUnificados(Lancamento.idLancamento);

                    // A receipt needs a person, so it is enabled only when idPessoa is positive.
                    btRecibo.Enabled = Lancamento.idPessoa > 0;

                    if (Lancamento.Transf)//se for uma transferencia, vem com 2 registros. O atual e o de saida/entrada da outra conta
                    {
                        // Same lookup rule as in cloning: with no idVinculado the record's own id
                        // is queried with true, otherwise the linked id with false.
                        long idLan = Lancamento.idVinculado == 0 ? Lancamento.idLancamento : Lancamento.idVinculado;
                        LancamentoTransferencia = objL.Exibir(idLan, Lancamento.idVinculado == 0 ? true : false);

                        // The notice reads "saída … para" or "entrada … vinda de" depending on
                        // SaidaTransf. Then the other account's name is appended from the combo
                        // text, which is why SelectedValue is set first.
                        lblInfoTransf.Text = "Este lançamento é uma " + (Lancamento.SaidaTransf ? "saída" : "entrada") + " de transferência " + (Lancamento.SaidaTransf ? "para" : "vinda de") + ":\n";
                        cboTransferecia.SelectedValue = LancamentoTransferencia.idConta;
                        // For an existing transfer the checkbox and account combo are hidden and
                        // locked; only the red notice shows the link, and the group tree is
                        // disabled.
                        gpGrupoFinanceiros.Enabled = chkTransferencia.Visible = cboTransferecia.Visible = chkTransferencia.Enabled = false;
                        lblInfoTransf.Text += cboTransferecia.Text;
                        lblInfoTransf.Visible = chkTransferencia.Checked = true;
                    }
                    else
                    {
                        // Non-transfer records restore the transfer controls that a previously
                        // shown transfer may have hidden.
                        gpGrupoFinanceiros.Enabled = chkTransferencia.Visible = cboTransferecia.Visible = chkTransferencia.Enabled = true;
                        cboTransferecia.Enabled = chkTransferencia.Checked = false;
                        // Resets the transfer account and the other side so a previous record's
                        // choice does not carry over while navigating; with no other side, saving
                        // it as a transfer creates one.
                        cboTransferecia.SelectedIndex = 0;
                        LancamentoTransferencia = null;
                        lblInfoTransf.Visible = false;
                    }
                }
                else
                {
                    // No valid id: behaves like the New button.
                    btNovo_Click(btNovo, new EventArgs());
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the unified-entries list with the entries returned by ListarVinculados for this
        /// id. Codes are zero-padded to 15 digits, so id 42 shows as 000000000000042.
        /// </summary>
        private void CarregarUnificados(long id)
        {
            lvVinculados.Items.Clear();
            List<Lancamentos> lista = objL.ListarVinculados(id);

            foreach (Lancamentos l in lista)
            {
                ListViewItem item = new ListViewItem();
                item.Text = l.idLancamento.ToString("D15");
                item.SubItems.Add(l.DataLancamento.ToShortDateString());
                item.SubItems.Add(l.Documento);
                item.SubItems.Add(l.Historico);
                item.SubItems.Add(l.Valor.ToString("N2"));
                item.SubItems.Add(l.gFinanceiro.DescFull);

                // Rows whose group movement is "D" are drawn in red.
                if (l.gFinanceiro.Movimentacao == "D") item.ForeColor = Color.Red;

                lvVinculados.Items.Add(item);
            }
        }

        /// <summary>
        /// Rebuilds the group tree with the given filter ("", "D" or "R"). Any earlier tree is
        /// removed from the group box before the new one is added, so only one tree stays hosted.
        /// </summary>
        private void ExibirTreeView(string RD)
        {
            this.Cursor = Cursors.WaitCursor;
            objCGF = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, false, RD, false, false);
            objCGF.Dock = DockStyle.Fill;
            foreach (object o in gpGrupoFinanceiros.Controls)
                if (o is ControleGFinanceiro)
                    gpGrupoFinanceiros.Controls.Remove((ControleGFinanceiro)o);

            gpGrupoFinanceiros.Controls.Add(objCGF);
            objCGF.Show();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Binds the accounts to both the main and the transfer combos. The second combo gets its
        /// own list copy, because WinForms binds both combos through one shared position when they
        /// share a data source, and picking an account in one would then move the other.
        /// </summary>
        private void CarregarContasBancarias()
        {
            var objC = new BLLContas();
            List<Contas> cab = objC.ListarContas(false);
            List<Contas> transfer = new List<Contas>();
            foreach (Contas item in cab)
                transfer.Add(item);

            cboContaBancaria.DataSource = cab;
            cboContaBancaria.ValueMember = "idConta";
            cboContaBancaria.DisplayMember = "descricao";
            cboTransferecia.DataSource = transfer;
            cboTransferecia.ValueMember = "idConta";
            cboTransferecia.DisplayMember = "descricao";
            // The transfer account stays disabled until the transfer checkbox is ticked.
            cboTransferecia.Enabled = false;
        }

        private void chkTransferencia_Click(object sender, EventArgs e)
        {
            // A transfer has no financial group, so ticking the box enables the target account and
            // disables the tree; unticking reverses both.
            cboTransferecia.Enabled = chkTransferencia.Checked;
            this.gpGrupoFinanceiros.Enabled = !chkTransferencia.Checked;
        }

        private void btNovoConta_Click(object sender, EventArgs e)
        {
            NovaConta();
        }

        /// <summary>
        /// Account lists are reloaded only if the account form reports it saved.
        /// </summary>
        private void NovaConta()
        {
            var frmCC = new frmContas(0);
            frmCC.ShowDialog();
            if (frmCC.Gravou)
                CarregarContasBancarias();
        }

        private void btRefreshConta_Click(object sender, EventArgs e)
        {
            RecarregarContasBancarias();
        }

        private void RecarregarContasBancarias()
        {
            CarregarContasBancarias();
        }

        /// <summary>
        /// Validates the form, copies fields into Lancamento, then inserts or updates through the
        /// business object. Insert mode clears the form for the next entry; a successful transfer
        /// update closes the form.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            // Entries linked to a title (idTitulo > 0) cannot be changed here.
            if (tipo != "I")
            {
                if (Lancamento.idTitulo > 0)
                {
                    MessageBox.Show("Alteração Cancelada!\n\n" +
                        "Lançamento proveniente de Título.\nPortanto, não poderá ser alterado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // Both the entry date and the due date must parse as dates before anything is saved.
            if (!Verificar.isDate(txtDataLancamento.Text))
            {
                var msg = "Data de Emissão.\n" +
                    "É um campo obrigatório e não deve ficar em branco.\n\n" +
                    "Verifique e tente novamente.";
                MessageBox.Show(msg, "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDataLancamento.Focus();
                return;
            }

            if (!Verificar.isDate(txtVencimento.Text))
            {
                var msg = "Data de Vencimento.\n" +
                    "É um campo obrigatório e não deve ficar em branco.\n\n" +
                    "Verifique e tente novamente.";
                MessageBox.Show(msg, "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVencimento.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtHistorico.Text))
            {
                var resultado = MessageBox.Show("Histórico.\n" +
                    "É um campo obrigatório e não deve ficar em branco.\n\n" +
                    "Deseja que o sistema complete esta informação " +
                    "automaticamente?", "Faltam dados...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resultado == DialogResult.No)
                {
                    txtHistorico.Focus();
                    return;
                }
                else
                {
                    // Auto-filled history is the document text plus either the person name (when a
                    // real person, index above 0, is chosen) or the selected group's text. With
                    // neither, it stays empty.
                    if (cboPessoa.SelectedIndex > 0)
                        txtHistorico.Text = txtDocumento.Text + " " + cboPessoa.Text;
                    else if (objCGF.tvGFinanceiro.SelectedNode != null)
                        txtHistorico.Text = txtDocumento.Text + " " + objCGF.tvGFinanceiro.SelectedNode.Text;
                    // Focus moves away and back and pending messages are processed, so the edited
                    // text is settled before values are read below.
                    txtHistorico.Focus();
                    btGravar.Focus();
                    Application.DoEvents();
                }
            }

            // Guarantees a cost-centre value; with an empty list index 0 is not valid.
            if (cboCentro.SelectedIndex < 0)
                cboCentro.SelectedIndex = 0;

            if (tipo == "I")
            {
                Lancamento = new Lancamentos();
                Lancamento.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
                // On insert, if the typed date equals the server date, the full server date and
                // time is stored; otherwise only the typed date. For example, with the server at
                // 10:15 today, typing today's date stores 10:15, and typing yesterday stores
                // yesterday's date.
                if (txtDataLancamento.Valor.ToShortDateString() != BLLGeral.DataHoraServidor.ToShortDateString())
                    Lancamento.DataLancamento = txtDataLancamento.Valor;
                else
                    Lancamento.DataLancamento = BLLGeral.DataHoraServidor;
            }
            else
            {
                // On edit the stored date and time are kept unless the day was changed.
                if (txtDataLancamento.Valor.ToShortDateString() != Lancamento.DataLancamento.ToShortDateString())
                    Lancamento.DataLancamento = txtDataLancamento.Valor;
            }

            Lancamento.idConta = Convert.ToInt64(cboContaBancaria.SelectedValue);
            // No selected group stores -1. When the transfer box is ticked the group id is set to
            // 0 further down instead.
            if (objCGF.tvGFinanceiro.SelectedNode == null)
                Lancamento.idGFinanceiro = -1;
            else if (objCGF.tvGFinanceiro.SelectedNode != null && !chkTransferencia.Checked)
            {
                Lancamento.idGFinanceiro = Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag);
                Lancamento.gFinanceiro = objCGF.GrupoSelecionado;
            }
            Lancamento.Documento = txtDocumento.Text;
            Lancamento.NumControle = txtNrControle.Text;
            Lancamento.DataVencimento = txtVencimento.Valor;

            if (string.IsNullOrEmpty(txtCompensado.Text))
                Lancamento.DataCompensado = null;
            else
                Lancamento.DataCompensado = txtCompensado.Valor;

            // An empty occurrence date falls back to the entry date with its time removed.
            if (string.IsNullOrEmpty(txtOcorrencia.Text))
                Lancamento.DataOcorrencia = txtDataLancamento.Valor.Date;
            else
                Lancamento.DataOcorrencia = txtOcorrencia.Valor;

            Lancamento.Valor = txtValor.Valor;
            Lancamento.Historico = txtHistorico.Text;
            Lancamento.Nominal = txtNominal.Text;
            // Index 0 of the person list is stored as no person (0).
            if (cboPessoa.SelectedIndex <= 0)
                Lancamento.idPessoa = 0;
            else
                Lancamento.idPessoa = Convert.ToInt64(cboPessoa.SelectedValue);
            Lancamento.idCentro = Convert.ToInt64(cboCentro.SelectedValue);
            // For a transfer the target account is recorded and the group cleared. Tipo becomes
            // Despesa only when NaoTransf holds, so a record already marked as a transfer keeps
            // its type.
            if (chkTransferencia.Checked)
            {
                Lancamento.idContaTransferencia = Convert.ToInt64(cboTransferecia.SelectedValue);
                if(Lancamento.NaoTransf)
                    Lancamento.Tipo = TipoTransacao.Despesa; //transferencia
                Lancamento.idGFinanceiro = 0;
            }
            Lancamento.Obs = txtObs.Text;

            try
            {
                if (tipo == "I")//Inclusao
                {
                    if (Lancamento.Transf)
                    {
                        // IncluirTransferencia returns a pair; its second item is kept as the
                        // other side of the new transfer.
                        LancamentoTransferencia = objL.IncluirTransferencia(Lancamento).Item2;
                        transferencia = true; //aqui essa variavel deve ser verdadeira, porque caso haja uma alteracao do lancamento, estará ele estará como transferencia.
                    }
                    else
                        objL.Incluir(Lancamento);

                    MessageBox.Show("Lançamento Financeiro incluído com sucesso.", "GENOMA Empresarial", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);

                    if (Relat != null)
                        Relat.Carregar();

                    Novo();
                }
                else
                {
                    if (Lancamento.Transf)
                    {
                        // With the flag set and the box now unticked, the record is turned into a
                        // plain entry first and the other side is deleted afterwards.
                        if (transferencia && !chkTransferencia.Checked) //transformar o tipo para lancamento normal. Excluir o lancamento de transferência
                        {
                            Lancamento.Tipo = TipoTransacao.Nenhum;
                            objL.Alterar(Lancamento);
                            objL.Excluir(LancamentoTransferencia.idLancamento);
                            transferencia = false;
                            LancamentoTransferencia = new Lancamentos();
                        }
                        else
                        {
                            // When AlterarTransferencia returns true the form confirms, sets
                            // Alterado and closes at once.
                            if (objL.AlterarTransferencia(Lancamento, LancamentoTransferencia))
                            {
                                MessageBox.Show("Lançamento Financeiro alterado com sucesso.", "GENOMA Empresarial",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                                alterado = true;
                                Close();
                                return;
                            }
                        }
                    }
                    else
                    {
                        objL.Alterar(Lancamento);
                    }

                    MessageBox.Show("Lançamento Financeiro alterado com sucesso.", "GENOMA Empresarial",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                // Shows today's local date as the record date and reveals that panel.
                lblCadastro2.Text = DateTime.Today.ToShortDateString();
                pnCadastro.Visible = true;
                alterado = true;
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção... ",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        /// <summary>
        /// Clears the main tab for a new entry while keeping the chosen bank account and the
        /// transfer target account. Their values are read before Utilidades.LimparTelas and put
        /// back after it.
        /// </summary>
        private void Novo()
        {
            //limpar
            long idConta = 0;
            // Index 0 or no selection keeps idConta at 0.
            if (cboTransferecia.SelectedIndex > 0)
            {
                idConta = Convert.ToInt64(cboTransferecia.SelectedValue);
            }
            var indiceConta = cboContaBancaria.SelectedIndex;
            Utilidades.LimparTelas(tabDadosLancamentos, false);
            cboContaBancaria.SelectedIndex = indiceConta;
            btRecibo.Enabled = false;
            lblInfoTransf.Visible = false;
            pnNavegacao.Visible = false;
            pnCadastro.Visible = false;
            pnAtualizacao.Visible = false;
            btGravar.Enabled = true;
            // Tree and transfer combo follow whatever state the transfer checkbox has after
            // clearing.
            gpGrupoFinanceiros.Enabled = !chkTransferencia.Checked;
            cboTransferecia.Enabled = chkTransferencia.Checked;
            chkTransferencia.Visible = cboTransferecia.Visible = chkTransferencia.Enabled = true;
            txtDataLancamento.AceitarEditar = false;
            txtDataLancamento.Text = txtOcorrencia.Text = txtVencimento.Text = txtCompensado.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            cboTransferecia.SelectedValue = idConta;
            tipo = "I";
            cboPessoa.Focus();
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // Deletion needs edit mode and a "Yes"; in insert mode it returns without asking.
            if (tipo != "A" ||
                MessageBox.Show("Deseja realmente excluir este lançamento financeiro?", "GENOMA Empresarial...",
                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            try
            {
                // Plain entries use Excluir; anything marked as a transfer, by the field or by the
                // record, uses ExcluirTransferencia.
                if (!transferencia && Lancamento.NaoTransf)
                    objL.Excluir(Lancamento.idLancamento);
                else
                    objL.ExcluirTransferencia(Lancamento.idLancamento);

                MessageBox.Show("Lançamento excluído com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                // After deleting, the form returns to a cleared insert state.
                btNovo_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCadeadoEmissao_Click(object sender, EventArgs e)
        {
            // Unlocking the entry date depends on the permission key "ALT_DAT_EMI_LAN_FIN";
            // without it the field stays read-only.
            txtDataLancamento.AceitarEditar = Permissao.Permitir("ALT_DAT_EMI_LAN_FIN");
            txtDataLancamento.Focus();
        }

        /// <summary>
        /// Shows Ids[nRow] and sets the four buttons. With x = 1 the first id is skipped, so index
        /// 1 counts as the first record. For example, with 5 ids and x = 1, nRow 1 shows "1 / 4"
        /// with first and previous disabled. With x = 0, nRow 4 shows "5 / 5" with next and last
        /// disabled.
        /// </summary>
        private void botoesNavegacao()
        {
            ExibirDados(Ids[nRow]);

            //BotoesNav
            if (Ids.Count <= x)
            {
                btPrimeiro.Enabled = btAnterior.Enabled = btProximo.Enabled = btUltimo.Enabled = false;
            }
            else
            {
                if (nRow == x)
                {
                    btPrimeiro.Enabled = btAnterior.Enabled = false;
                    btProximo.Enabled = btUltimo.Enabled = true;
                }
                else if (nRow == Ids.Count - 1)
                {
                    btPrimeiro.Enabled = btAnterior.Enabled = true;
                    btProximo.Enabled = btUltimo.Enabled = false;
                }
                else
                {
                    btPrimeiro.Enabled = btAnterior.Enabled = btProximo.Enabled = btUltimo.Enabled = true;
                }
            }

            lblRegistro.Text = $"Posição do registro:\n{(x != 0 ? nRow : nRow + 1)} / {Ids.Count - x}";
        }

        private void btPrimeiro_Click(object sender, EventArgs e)
        {
            nRow = x;
            botoesNavegacao();
        }

        private void btAnterior_Click(object sender, EventArgs e)
        {
            // Stops at x, so the previous-balance row is never reached.
            if (nRow != x) nRow--;
            botoesNavegacao();
        }

        private void btProximo_Click(object sender, EventArgs e)
        {
            if (nRow < Ids.Count - 1) nRow++;
            botoesNavegacao();
        }

        private void btUltimo_Click(object sender, EventArgs e)
        {
            nRow = Ids.Count - 1;
            botoesNavegacao();
        }

        private void frmLancamentos_Shown(object sender, EventArgs e)
        {
            // Index 0 of the accounts combo counts as no chosen account, so focus starts on the
            // account; otherwise it starts on the person.
            if (cboContaBancaria.SelectedIndex > 0)
                cboPessoa.Focus();
            else
                cboContaBancaria.Focus();
        }
        #endregion

        private void tabLancamentos_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (tabLancamentos.SelectedTabPage == tabObs)
                txtObs.Focus();
        }

        private void frmLancamentos_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void mnuGerenciarCentro_Click(object sender, EventArgs e)
        {
            // After the cost-centre manager closes, the centres are reloaded, selecting its
            // returned centre if positive, otherwise the first.
            var frm = new frmCentros();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.IdCentro > 0)
                CarregarCentro(frm.IdCentro);
            else
                CarregarCentro(-1);
        }

        private void cboPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on text left unchanged by Converter.toNumeros and not empty triggers a lookup.
            // CPF/CNPJ-shaped text searches by document and takes the first match. Other digits
            // are parsed as an int auxiliary id, so a value above 2147483647 fails TryParse and
            // nothing is selected.
            if (e.KeyCode == Keys.Return && cboPessoa.Text == Converter.toNumeros(cboPessoa.Text) && !string.IsNullOrEmpty(Converter.toNumeros(cboPessoa.Text)))
            {
                e.Handled = true;
                var objP = new BLLPessoas();

                if (!cboPessoa.Text.isCPFCNPJ(false))
                {
                    int idAuxiliar;
                    var p = int.TryParse(cboPessoa.Text, out idAuxiliar) ? objP.ExibirPorIDAuxiliar(idAuxiliar) : null;
                    if (p != null)
                    {
                        cboPessoa.SelectedValue = p.idPessoa;
                        // A person missing from the bound list leaves no selection, so the "no
                        // person" item is chosen instead.
                        if (cboPessoa.SelectedIndex < 0)
                            cboPessoa.SelectedIndex = 0;
                    }
                }
                else
                {
                    var p = objP.ExibirPorCPFCNPJ(cboPessoa.Text, false);
                    if (p?.Any() == true)
                    {
                        cboPessoa.SelectedValue = p.First().idPessoa;
                        if (cboPessoa.SelectedIndex < 0)
                            cboPessoa.SelectedIndex = 0;
                    }
                }

            }
        }

        private void btRecibo_Click(object sender, EventArgs e)
        {
            // Uses the loaded record's id; the button is enabled only for records with a person.
            objL.Recibo(Lancamento.idLancamento);
        }

        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            var frm = new frmPessoasLocalizar(false);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // The person list is reloaded only when the search form saved something, so a newly
            // created person can be selected next.
            if (frm.ClicouGravar)
                CarregarPessoas(-1);

            if (frm.Pessoa != null)
                cboPessoa.SelectedValue = frm.Pessoa.idPessoa;
            if (cboPessoa.SelectedIndex < 0)
                cboPessoa.SelectedIndex = 0;
            cboPessoa.Focus();
        }
    }
}
