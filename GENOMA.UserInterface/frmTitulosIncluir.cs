/*
 * Lets the user register a receivable or payable financial title, optionally split into
 * installments, and then review and edit the installments in a grid. Each of the four constructors
 * loads the card, bank account, person and cost-center lists, reads the culture's separators,
 * stamps the server date as emission and builds the financial-group tree in gpGrupoFinanceiros;
 * they differ only in how they prefill the fields. btGravar_Click validates the form, builds a
 * Modelos.Titulos and passes it with the total, the installment count and the frequency index to
 * BLLTitulos.Incluir. With more than one installment, the returned table replaces the main tab
 * with the installments tab. Grid edits are filtered per keystroke, validated per cell, rebalanced
 * and then written back row by row, and on close ValorTotal is recomputed from what remains.
 */
using DevExpress.Utils;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmTitulosIncluir : Form
    {
        //VARIÁVEIS E PROPRIEDADES...
        private ControleGFinanceiro objCGF;
        /// <summary>
        /// Culture separators and the negative sign, read in each constructor and in btNovo_Click;
        /// the grid's KeyPress filter compares typed characters with separadorData,
        /// separadorDecimal and separadorGrupo.
        /// </summary>
        private string separadorData, separadorDecimal, separadorGrupo, sinalNegativo;
        /// <summary>
        /// Assigned only by btGravar_Click, to the last title built for saving, and left public for
        /// the caller to read after the dialog closes.
        /// </summary>
        public Modelos.Titulos Titulo;
        /// <summary>
        /// Set only by the atendimento constructor; when not null, its id is copied into the saved
        /// title.
        /// </summary>
        private Modelos.Atendimentos atend = null;
        /// <summary>
        /// Read-only view of valorTotal, which frmTitulos_FormClosed recomputes, so the value is
        /// meaningful only after the form has closed.
        /// </summary>
        public decimal ValorTotal { get { return valorTotal; } }
        /// <summary>
        /// Becomes true only after BLLTitulos.Incluir returns without an exception.
        /// </summary>
        public bool alterado = false;
        private decimal valorTotal = 0;
        /// <summary>
        /// Every constructor stores "R" or "P" here. The group tree receives "D" for payables, and
        /// the permission key and the card controls depend on this value.
        /// </summary>
        private string receberPagar = string.Empty;
        /// <summary>
        /// Counts of separators already present in the text being edited, refreshed on each
        /// separator keystroke in dgvParcelas_KeyPress.
        /// </summary>
        private int qtdSeparadorDecimal = 0, qtdSeparadorData = 0;
        /// <summary>
        /// Set when a text editor opens in the grid and cleared only after AlterarParcelasGrid has
        /// saved every row, so CellValidated saves once per edit; a failed save leaves it set.
        /// </summary>
        private bool editado = false;
        /// <summary>
        /// Tax document id received by the third constructor; it is copied to the title only when
        /// it is above zero.
        /// </summary>
        private long idDFiscal_NF = 0;
        /// <summary>
        /// True only when the third constructor received a positive document id for a payable.
        /// </summary>
        private bool xDespAcess = false;

        //para geração do boleto bancário...
        private string BoletoNossoNumero = string.Empty;
        /// <summary>
        /// Both boleto numbers come from the title passed to the fourth constructor and are copied
        /// unchanged into the saved title; otherwise they stay empty.
        /// </summary>
        private string BoletoNumeroDocumento = string.Empty;

        /// <summary>
        /// Entry point for a new title. Any value other than "P" is stored as "R", but the switch
        /// below reads the parameter, so "C" still gets the cheque captions while the form behaves
        /// as a receivable.
        /// </summary>
        public frmTitulosIncluir(string receberPagar)
        {
            InitializeComponent();
            this.receberPagar = ((receberPagar != "P") ?  "R" : "P");
            CarregarCartoes();
            CarregarContasBancarias();
            CarregarClientes(-1);
            CarregarCentro(-1);
            //Recuperar a configuração regional do sistema operacional, que fará a troca dos separadores, considerando esta máscara...
            System.Globalization.DateTimeFormatInfo dtFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            separadorData = dtFormat.DateSeparator;
            System.Globalization.NumberFormatInfo nfi = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = nfi.NumberDecimalSeparator;
            separadorGrupo = nfi.NumberGroupSeparator;
            sinalNegativo = nfi.NegativeSign;
            // Emission defaults to the server's date, not the local clock.
            txtEmissao.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            //Formatar a tela de acordo com a página que está sendo chamada...
            switch (receberPagar)
            {
                case "R":
                    lblTitulo.Text = "Cadastro de Título a Receber";
                    lblPessoa.Text = "Receber de:";
                    break;
                case "P":
                    lblTitulo.Text = "Cadastro de Título a Pagar";
                    lblPessoa.Text = "Pagar a:";
                    break;
                case "C":
                    lblTitulo.Text = "Cadastro de Cheque";
                    lblPessoa.Text = "Recebido de:";
                    break;
            }
            // Card fields apply only to receivables, so a payable hides them; gpCartao itself
            // stays visible, holding just the check box.
            lblCartao.Visible = cboCartao.Visible = lblTarifa.Visible = lblIgual.Visible = txtTarifaP.Visible = txtTarifaV.Visible = btAlterarCartao.Visible =
            (receberPagar != "P");
            // Must run after receberPagar is set, because the tree is built with "R" or "D" taken
            // from it.
            ExibirTreeView();
        }

        /// <summary>
        /// Opened from an atendimento: the person is fixed, the document, history and notes are
        /// derived from it, and the value arrives already totalled. Tipo "DV" makes the title a
        /// payable.
        /// </summary>
        public frmTitulosIncluir(Modelos.Atendimentos atendimento, decimal valor, bool cartao)
        {
            InitializeComponent();
            receberPagar = (atendimento.Tipo != "DV") ? "R" : "P";
            atend = atendimento;
            CarregarCartoes();
            CarregarContasBancarias();
            // Loads the list for this person so the combo can be fixed on it further down.
            CarregarClientes(atendimento.idPessoa);
            CarregarCentro(-1);
            //Recuperar a configuração regional do sistema operacional, que fará a troca dos separadores, considerando esta máscara...
            System.Globalization.DateTimeFormatInfo dtFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            separadorData = dtFormat.DateSeparator;
            System.Globalization.NumberFormatInfo nfi = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = nfi.NumberDecimalSeparator;
            separadorGrupo = nfi.NumberGroupSeparator;
            sinalNegativo = nfi.NegativeSign;
            txtEmissao.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            // Total and installment value start equal, which matches the count of 1 set in the
            // layout.
            txtValor.Text = txtValorParcela.Text = valor.ToString("N2");
            if (atendimento.Tipo != "DV")
            {
                // The document is the prefix plus the atendimento id; for example, id 153 gives
                // "FT153".
                txtDocumento.Text = "FT" + atendimento.idAtendimento;
                txtObs.Text = "Lançamento efetuado pelo sistema de Faturamento.\n" + atend.Observacoes;
                lblTitulo.Text = "Cadastro de Título a Receber";
                lblPessoa.Text = "Receber de:";
            }
            else
            {
                txtDocumento.Text = "DV" + atendimento.idAtendimento;
                txtObs.Text = "Lançamento efetuado pelo sistema de Devolução.\n" + atend.Observacoes;
                lblTitulo.Text = "Cadastro de Título a Pagar";
                lblPessoa.Text = "Pagar a:";
            }
            txtHistorico.Text = txtDocumento.Text + " - " + atendimento.Pessoa.Nome;
            cboCliente.SelectedValue = atendimento.idPessoa;
            cboCliente.Enabled = false;
            ExibirTreeView();

            // objCGF exists only after ExibirTreeView above, so the group choice must follow that
            // call. Receivables go to the card or wallet group from Config, and returns go to the
            // sales-return group.
            if (receberPagar != "P")
            {
                if (cartao)
                    objCGF.SelecionarGrupo(Config.idGFinanceiroCartao);
                else
                    objCGF.SelecionarGrupo(Config.idGFinanceiroCarteira);
            }
            else
                objCGF.SelecionarGrupo(Config.idGFinanceiroDevolvVenda);

            if (cartao) txtPortador.Text = "CARTÃO";
            chkCartao.Checked = cartao; chkCartao.Enabled = false;
            BLLTitulos blTitulos = new BLLTitulos();
            // If installments already exist for this atendimento, the form opens on the
            // installments tab with the main tab hidden and Gravar disabled, so only the existing
            // rows can be edited.
            DataTable dt = blTitulos.ExibirParcelas(atendimento.idAtendimento, cartao);
            if (dt.Rows.Count > 0)
            {
                dgvParcelas.DataSource = dt;
                tpDadosParcelas.PageVisible = true;
                tabTitulos.SelectedTabPage = tpDadosParcelas;
                tpDadosTitulos.PageVisible = btGravar.Enabled = false;
                dgvParcelas.Focus();
            }
            lblCartao.Visible = cboCartao.Visible = lblTarifa.Visible = lblIgual.Visible = txtTarifaP.Visible = txtTarifaV.Visible = btAlterarCartao.Visible =
            (receberPagar != "P");

            // Without a card, gpCartao is hidden and gpObservacoes moves to x=6 with width 516, so
            // its right edge stays at 522 (201+321) and the box fills the freed space.
            if (!cartao)
            {
                gpCartao.Visible = false;
                gpObservacoes.Location = new System.Drawing.Point(6, 270);
                gpObservacoes.Size = new System.Drawing.Size(516, 173);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Same as the plain constructor, plus a tax document id kept for the saved title.
        /// xDespAcess is set only for a payable with a positive id: ("P", 10) gives true and ("R",
        /// 10) gives false.
        /// </summary>
        public frmTitulosIncluir(string receberPagar, long idDFiscal)
        {
            InitializeComponent();
            xDespAcess = (idDFiscal > 0 && receberPagar == "P") ? true : false;
            this.receberPagar = ((receberPagar != "P") ? "R" : "P");
            idDFiscal_NF = idDFiscal;
            CarregarCartoes();
            CarregarContasBancarias();
            CarregarClientes(-1);
            CarregarCentro(-1);
            //Recuperar a configuração regional do sistema operacional, que fará a troca dos separadores, considerando esta máscara...
            System.Globalization.DateTimeFormatInfo dtFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            separadorData = dtFormat.DateSeparator;
            System.Globalization.NumberFormatInfo nfi = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = nfi.NumberDecimalSeparator;
            separadorGrupo = nfi.NumberGroupSeparator;
            sinalNegativo = nfi.NegativeSign;
            txtEmissao.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            //Formatar a tela de acordo com a página que está sendo chamada...
            switch (receberPagar)
            {
                case "R":
                    lblTitulo.Text = "Cadastro de Título a Receber";
                    lblPessoa.Text = "Receber de:";
                    break;
                case "P":
                    lblTitulo.Text = "Cadastro de Título a Pagar";
                    lblPessoa.Text = "Pagar a:";
                    break;
                case "C":
                    lblTitulo.Text = "Cadastro de Cheque";
                    lblPessoa.Text = "Recebido de:";
                    break;
            }
            lblCartao.Visible = cboCartao.Visible = lblTarifa.Visible = lblIgual.Visible = txtTarifaP.Visible = txtTarifaV.Visible = btAlterarCartao.Visible =
            (receberPagar != "P");
            ExibirTreeView();
        }

        /// <summary>
        /// Prefills the form from an existing title. Here the switch reads the field, which holds
        /// only "R" or "P", so the "C" case cannot match.
        /// </summary>
        public frmTitulosIncluir(Modelos.Titulos titulo)
        {
            InitializeComponent();
            receberPagar = (titulo.RP != "P") ? "R" : "P";
            CarregarCartoes();
            CarregarContasBancarias();
            CarregarClientes(-1);
            CarregarCentro(-1);
            //Recuperar a configuração regional do sistema operacional, que fará a troca dos separadores, considerando esta máscara...
            System.Globalization.DateTimeFormatInfo dtFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            separadorData = dtFormat.DateSeparator;
            System.Globalization.NumberFormatInfo nfi = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = nfi.NumberDecimalSeparator;
            separadorGrupo = nfi.NumberGroupSeparator;
            sinalNegativo = nfi.NegativeSign;
            txtEmissao.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            //Formatar a tela de acordo com a página que está sendo chamada...
            switch (receberPagar)
            {
                case "R":
                    lblTitulo.Text = "Cadastro de Título a Receber";
                    lblPessoa.Text = "Receber de:";
                    break;
                case "P":
                    lblTitulo.Text = "Cadastro de Título a Pagar";
                    lblPessoa.Text = "Pagar a:";
                    break;
                case "C":
                    lblTitulo.Text = "Cadastro de Cheque";
                    lblPessoa.Text = "Recebido de:";
                    break;
            }
            lblCartao.Visible = cboCartao.Visible = lblTarifa.Visible = lblIgual.Visible = txtTarifaP.Visible = txtTarifaV.Visible = btAlterarCartao.Visible =
            (receberPagar != "P");
            ExibirTreeView();

            //carregando campos...
            selecionaGrupo(titulo.idGFinanceiro, null);
            txtEmissao.Text = titulo.Emissao.ToShortDateString();
            txtDocumento.Text = titulo.Documento;
            // A due date of 1900-01-01 is read as no due date and leaves the field empty.
            if (titulo.Vencimento != new DateTime(1900, 1, 1))
                txtVencimento.Text = titulo.Vencimento.ToShortDateString();
            txtValorParcela.Text = txtValor.Text = titulo.Valor.ToString("N2");
            txtNrControle.Text = titulo.NumControle;
            txtObs.Text = titulo.Obs;
            // The carrier is set to "BOLETO" regardless of what the title held.
            txtPortador.Text = "BOLETO";
            txtHistorico.Text = titulo.Historico;
            BoletoNossoNumero = titulo.BoletoNossoNumero;
            BoletoNumeroDocumento = titulo.BoletoNumeroDocumento;
        }

        /// <summary>
        /// Binds the account list over the items placed in the layout. btGravar_Click treats index
        /// 0 as no expected account and stores idContaPrevista only for indexes above it.
        /// </summary>
        private void CarregarContasBancarias()
        {
            BLLContas bllConta = new BLLContas();
            cboConta.DataSource = bllConta.ListarContas(true);
            cboConta.ValueMember = "idConta";
            cboConta.DisplayMember = "descricao";
        }

        /// <summary>
        /// Rebinds the cost-center list and selects idCentro when it is positive, otherwise the
        /// first row; an empty list leaves nothing selected.
        /// </summary>
        private void CarregarCentro(long idCentro)
        {
            BLLCentros bllCentros = new BLLCentros();
            cboCentro.DataSource = bllCentros.Relatorio(string.Empty, true, false);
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
        /// Builds a fresh group-tree control for the current side and places it in
        /// gpGrupoFinanceiros, first removing any earlier instance so that only one tree is shown.
        /// The wait cursor covers the load.
        /// </summary>
        private void ExibirTreeView()
        {
            Cursor = Cursors.WaitCursor;
            //criar o controle grupoFinanceiro e exibir na tela...
            objCGF = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, false, ((receberPagar != "R") ? "D" : "R"), false, false, 8) {Dock = DockStyle.Fill};

            foreach (var ctrl in gpGrupoFinanceiros.Controls)
            {
                ControleGFinanceiro CGFtemp = ctrl as ControleGFinanceiro;
                if (CGFtemp != null)
                {
                    gpGrupoFinanceiros.Controls.Remove(CGFtemp);
                }
            }
            gpGrupoFinanceiros.Controls.Add(objCGF);
            objCGF.Show();
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rebinds the card list, including after frmCartoes closes. Index 0 is the choice that
        /// btGravar_Click rejects when the card box is ticked.
        /// </summary>
        private void CarregarCartoes()
        {
            BLLCartoes blCartoes = new BLLCartoes();
            cboCartao.DataSource = blCartoes.ListaParaCombos(true);
            cboCartao.DisplayMember = "Descricao";
            cboCartao.ValueMember = "idCartao";
            if (cboCartao.Items.Count > 0 && cboCartao.SelectedIndex < 0)
                cboCartao.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears both tabs for another title and undoes the locks set after a multi-installment
        /// save or by the atendimento constructor. Frequency index 6 is "Mensal" in the layout's
        /// list.
        /// </summary>
        private void btNovo_Click(object sender, EventArgs e)
        {
            Utilidades.LimparTelas(tabTitulos, true);
            btGravar.Enabled = tpDadosTitulos.PageVisible = chkCartao.Enabled = cboCliente.Enabled = true;
            tpDadosParcelas.PageVisible = false;
            //Recuperar a configuração regional do sistema operacional, que fará a troca dos separadores, considerando esta máscara...
            System.Globalization.DateTimeFormatInfo dtFormat = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            separadorData = dtFormat.DateSeparator;
            System.Globalization.NumberFormatInfo nfi = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = nfi.NumberDecimalSeparator;
            separadorGrupo = nfi.NumberGroupSeparator;
            sinalNegativo = nfi.NegativeSign;
            txtEmissao.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            cboFrequencia.SelectedIndex = 6; //mensal
            cboCliente.Focus();
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first gap: document, history, emission date,
        /// due date, financial group, then card. It then fills a Modelos.Titulos and hands it to
        /// BLLTitulos.Incluir along with the total, the installment count and the frequency index.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            BLLPessoas blPessoa = new BLLPessoas();
            // The person is read before validation because the automatic history uses the person's
            // name.
            Modelos.Pessoas pessoa = blPessoa.Exibir(Convert.ToInt64(cboCliente.SelectedValue));

            if (string.IsNullOrEmpty(txtDocumento.Text))
            {
                MessageBox.Show("Documento.\nÉ um campo obrigatório e não deve ficar em branco.\n\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtDocumento.Focus();
                return;
            }

            if (string.IsNullOrEmpty(txtHistorico.Text))
            {
                if (MessageBox.Show("Histórico.\nÉ um campo obrigatório e não deve ficar em branco.\n\nDeseja que o sistema complete esta informação automaticamente?",
                      "Faltam dados...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                    txtHistorico.Focus();
                    return;
                }
                else //obter nome do fornecedor ou da pessoa...
                {
                    // The automatic history is the document, a space and the person's name, for
                    // example "FT153" followed by that name.
                    txtHistorico.Text = txtDocumento.Text + " " + pessoa.Nome;
                    txtHistorico.Focus();
                    btGravar.Focus();
                    Application.DoEvents();
                }
            }

            if (!Auxiliar.Verificar.isDate(txtEmissao.Text))
            {
                MessageBox.Show("Data de Emissão.\nÉ um campo obrigatório e não deve ficar em branco.\n\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtEmissao.Focus();
            }
            else if (!Auxiliar.Verificar.isDate(txtVencimento.Text))
            {
                MessageBox.Show("Data de Vencimento.\nÉ um campo obrigatório e não deve ficar em branco.\n\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtVencimento.Focus();
            }
            else if (objCGF.tvGFinanceiro.SelectedNode == null)
            {
                MessageBox.Show("Grupo Financeiro.\nÉ um campo obrigatório e não deve ficar em branco.\n\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                objCGF.Focus();
            }
            else if (chkCartao.Checked && receberPagar != "P" && cboCartao.SelectedIndex <= 0)
            {
                // A card is required only when the card box is ticked on a receivable; index 0
                // counts as no card.
                MessageBox.Show("Cartão.\nÉ um campo obrigatório e não deve ficar em branco.\n\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cboCartao.Focus();
            }
            else
            {
                // Ensures a cost-center id is taken even when none was chosen.
                if (cboCentro.SelectedIndex < 0)
                    cboCentro.SelectedIndex = 0;
                // RP and notes are set first. The group id comes from the selected node's Tag, and
                // row 0 of the person list is saved as idPessoa 0.
                Titulo = new Modelos.Titulos {RP = receberPagar, Obs = txtObs.Text};
                //obter idGFinanceiro
                if (objCGF.tvGFinanceiro.SelectedNode == null)
                    Titulo.idGFinanceiro = 0;
                else
                    Titulo.idGFinanceiro = Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag);
                //obter idPessoa
                if (cboCliente.SelectedIndex > 0)
                    Titulo.idPessoa = pessoa.idPessoa;
                else
                    Titulo.idPessoa = 0;

                Titulo.idCentro = Convert.ToInt64(cboCentro.SelectedValue);
                Titulo.idEmitente = EmitentePadrao.idEmitente;
                if (cboConta.SelectedIndex > 0)
                    Titulo.idContaPrevista = Convert.ToInt64(cboConta.SelectedValue);
                Titulo.Documento = txtDocumento.Text;
                Titulo.NumControle = txtNrControle.Text;
                Titulo.Emissao = txtEmissao.Valor;
                Titulo.Vencimento = txtVencimento.Valor;

                if (!string.IsNullOrEmpty(txtHistorico.Text))
                    Titulo.Historico = txtHistorico.Text;
                else
                    Titulo.Historico = txtDocumento.Text + " " + pessoa.Nome;

                Titulo.Portador = txtPortador.Text;
                // When the frequency box is shown, the title carries one installment's value, and
                // Incluir receives the total separately.
                if (cboFrequencia.Visible)
                    Titulo.Valor = txtValorParcela.Valor;
                else
                    Titulo.Valor = txtValor.Valor;
                Titulo.Inativo = false;
                if (idDFiscal_NF > 0) Titulo.idDFiscal = idDFiscal_NF;
                Titulo.xDespAcess = xDespAcess;
                Titulo.Cartao = chkCartao.Checked;
                Titulo.BoletoNossoNumero = BoletoNossoNumero;
                Titulo.BoletoNumeroDocumento = BoletoNumeroDocumento;

                // Card id and fee apply to receivables only; the fee is stored even when the card
                // box is not ticked.
                if (receberPagar != "P")
                {
                    if (chkCartao.Checked)
                        Titulo.idCartao = Convert.ToInt32(cboCartao.SelectedValue);
                    Titulo.TarifaCartao = txtTarifaV.Valor;
                }
                if (atend != null) Titulo.idAtendimento = atend.idAtendimento;

                try
                {
                    BLLTitulos bLLTitulos = new BLLTitulos();
                    // The installment count is converted to int, and cboFrequencia.SelectedIndex
                    // is passed as the frequency code, for example 6 for monthly.
                    DataTable dt = bLLTitulos.Incluir(Titulo, txtValor.Valor, Convert.ToInt32(txtQtdParcelas.Valor), cboFrequencia.SelectedIndex);
                    alterado = true;
                    valorTotal = txtValor.Valor;
                    // A single installment shows a message and closes the form. Several
                    // installments show the returned rows in the grid and lock the main tab and
                    // Gravar, leaving only the grid to edit.
                    if (txtQtdParcelas.Valor == 1)
                    {
                        MessageBox.Show("Título gravado com sucesso!", $"Título {((Titulo.RP != "R") ? "a pagar" : "a receber")}...",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                    else
                    {
                        dgvParcelas.DataSource = dt;
                        tpDadosParcelas.PageVisible = true;
                        tabTitulos.SelectedTabPage = tpDadosParcelas;
                        tpDadosTitulos.PageVisible = btGravar.Enabled = false;
                        dgvParcelas.Focus();
                    }
                }
                catch (Exception ex)
                {
                    // On failure, alterado and valorTotal keep their previous values and the form
                    // stays open.
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Rebinds people for idPessoa (the other callers pass -1) and selects the first row, which
        /// btGravar_Click treats as no person.
        /// </summary>
        private void CarregarClientes(long idPessoa)
        {
            BLLPessoas blGenoma = new BLLPessoas();
            cboCliente.DataSource = blGenoma.ListarPessoas(idPessoa);
            cboCliente.DisplayMember = "Nome";
            cboCliente.ValueMember = "Id";
            cboCliente.SelectedIndex = 0;
        }

        /// <summary>
        /// Styles the cell editor in yellow bold and upper case. For columns 2 to 6 and 8 (control
        /// number, carrier, emission, due date, value, change) it hooks the same KeyPress filter
        /// onto the editor. It also marks the grid as edited so CellValidated saves afterwards.
        /// </summary>
        private void dgvParcelas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold);
                if (e.Control is TextBox txt)
                    txt.CharacterCasing = CharacterCasing.Upper;

                if (new int[] { 2, 3, 4, 5, 6, 8 }.Contains(dgvParcelas.CurrentCell.ColumnIndex))
                    e.Control.KeyPress += new KeyPressEventHandler(dgvParcelas_KeyPress);

                editado = true;
            }
        }

        /// <summary>
        /// Columns 4 and 5 hold dates and columns 6 and 8 hold amounts. A date may hold at most two
        /// separators: after "10/05/" a third "/" is swallowed, and letters are not blocked here.
        /// For amounts, only digits, the decimal and group separators and backspace (char 8) pass,
        /// and a second decimal separator is swallowed.
        /// </summary>
        private void dgvParcelas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (new int[] { 4, 5 }.Contains(dgvParcelas.CurrentCell.ColumnIndex))
            {
                string tecla = e.KeyChar.ToString();
                if (char.IsDigit(e.KeyChar) || tecla.Equals(separadorData) || e.KeyChar == (char)8)
                {
                    if (tecla.Equals(separadorData))
                    {
                        //Conta quantos separadores de data existem no texto informado pelo usuario...
                        qtdSeparadorData = Auxiliar.Verificar.qtdCaracteres(dgvParcelas.CurrentRow.Cells[dgvParcelas.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorData);
                        if (qtdSeparadorData == 2)
                            e.Handled = true;
                    }
                }
            }
            else if (new int[] { 6, 8 }.Contains(dgvParcelas.CurrentCell.ColumnIndex))
            {
                string tecla = e.KeyChar.ToString();
                if (char.IsDigit(e.KeyChar) || tecla.Equals(separadorDecimal) || tecla.Equals(separadorGrupo) || e.KeyChar == (char)8)
                {
                    if (tecla.Equals(separadorDecimal))
                    {
                        //Conta quantos separadores decimais existem no texto informado pelo usuario...
                        qtdSeparadorDecimal = Auxiliar.Verificar.qtdCaracteres(dgvParcelas.CurrentRow.Cells[dgvParcelas.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);
                        if (qtdSeparadorDecimal == 1)
                            e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps the editor open by setting Cancel while a date column fails DateTime.TryParse or
        /// an amount column fails decimal.TryParse, both under the current culture.
        /// </summary>
        private void dgvParcelas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (new int[] { 4, 5 }.Contains(e.ColumnIndex))
            {
                DateTime data;
                if (!DateTime.TryParse(e.FormattedValue.ToString(), out data))
                    e.Cancel = true;
            }
            else if (new int[] { 6, 8 }.Contains(e.ColumnIndex))
            {
                decimal valor = 0;
                if (!decimal.TryParse(e.FormattedValue.ToString(), out valor))
                {
                    e.Cancel = true;
                    SendKeys.Send("{0}");
                }
            }
        }

        /// <summary>
        /// Runs after each validated cell but acts only when an editor was opened since the last
        /// save: it rebalances the values first, then saves every row.
        /// </summary>
        private void dgvParcelas_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (editado)
            {
                AjustarValores(e.RowIndex);
                AlterarParcelasGrid();
            }
        }

        /// <summary>
        /// Rebalances only when the edited row is not the last: with 4 rows, editing row 1 gives
        /// 4-2=2 and runs, while editing row 3 gives 0 and skips. Values are gathered in row order,
        /// passed with the edited index and the total from txtValor to
        /// Auxiliar.Converter.toParcelas, and written back one per row.
        /// </summary>
        private void AjustarValores(int rowIndex)
        {
            if ((dgvParcelas.Rows.Count - (rowIndex + 1)) > 0)
            {
                decimal[] valores = new decimal[dgvParcelas.Rows.Count];
                foreach (DataGridViewRow row in dgvParcelas.Rows)
                    valores[row.Index] = Convert.ToDecimal(row.Cells["colValor"].Value);

                decimal[] novoValores = Auxiliar.Converter.toParcelas(valores, rowIndex, txtValor.Valor);

                foreach (DataGridViewRow row in dgvParcelas.Rows)
                    row.Cells["colValor"].Value = novoValores[row.Index];
            }
        }

        /// <summary>
        /// Saves every row, not just the edited one, through BLLTitulos.AlterarParcelasGrid. The
        /// control-number cell goes into the documento argument and the Tipo cell into the
        /// observacao argument, while the fixed empty string and 0 are passed as they stand.
        /// </summary>
        private void AlterarParcelasGrid()
        {
            try
            {
                foreach (DataGridViewRow row in dgvParcelas.Rows)
                {
                    long idTitulo = Convert.ToInt64(row.Cells["colIDTitulo"].Value);
                    string documento = row.Cells["colNumControle"].Value.ToString(),
                        portador = row.Cells["colPortador"].Value.ToString(), observacao = row.Cells["xcolTipo"].Value.ToString();
                    DateTime emissao = Convert.ToDateTime(row.Cells["colEmissao"].Value), vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
                    decimal valor = Convert.ToDecimal(row.Cells["colValor"].Value);

                    var blTitulo = new BLLTitulos();
                    blTitulo.AlterarParcelasGrid(idTitulo, documento, portador, vencimento, valor, String.Empty, 0, observacao, emissao);
                }
                // Reached only when all rows were saved; an exception skips this line, so the next
                // validated cell tries the save again.
                editado = false;
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand); }
        }

        /// <summary>
        /// Depth-first search of the group tree for a node whose Tag equals id, starting from the
        /// roots when pNode is null. break ends only the current level and the callers keep
        /// visiting later siblings, so if several nodes share the id, the last one found stays
        /// selected.
        /// </summary>
        private void selecionaGrupo(object id, TreeNode pNode)
        {
            if (pNode == null)
            {
                foreach (TreeNode node in objCGF.tvGFinanceiro.Nodes)
                {
                    if (!string.IsNullOrEmpty(node.Tag.ToString()) && Convert.ToInt64(node.Tag) == Convert.ToInt64(id))
                    {
                        objCGF.tvGFinanceiro.SelectedNode = node;
                        objCGF.tvGFinanceiro.Select();
                        break;
                    }
                    selecionaGrupo(id, node);
                }
            }
            else
            {
                foreach (TreeNode node in pNode.Nodes)
                {
                    if (!string.IsNullOrEmpty(node.Tag.ToString()) && Convert.ToInt64(node.Tag) == Convert.ToInt64(id))
                    {
                        objCGF.tvGFinanceiro.SelectedNode = node;
                        objCGF.tvGFinanceiro.Select();
                        break;
                    }
                    selecionaGrupo(id, node);
                }
            }
        }

        /// <summary>
        /// Starts on monthly frequency (index 6) and focuses the person, or the installment count
        /// when the atendimento constructor has locked the person.
        /// </summary>
        private void frmTitulos_Shown(object sender, EventArgs e)
        {
            cboFrequencia.SelectedIndex = 6;
            if (cboCliente.Enabled)
                cboCliente.Focus();
            else
                txtQtdParcelas.Focus();
        }

        /// <summary>
        /// Delete asks for confirmation, showing the document, the value as currency and the
        /// formatted due date. It then removes that title and its grid row immediately, outside the
        /// editado save path.
        /// </summary>
        private void dgvParcelas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Marked as handled first so the grid performs no deletion of its own.
                e.Handled = true;
                if (dgvParcelas.Rows.Count > 0)
                {
                    string titulo = dgvParcelas.CurrentRow.Cells["colDocumento"].Value.ToString();
                    decimal valor = Convert.ToDecimal(dgvParcelas.CurrentRow.Cells["colValor"].Value);
                    string vencimento = dgvParcelas.CurrentRow.Cells["colVencimento"].FormattedValue.ToString();

                    if (MessageBox.Show(string.Format("Confirma a exclusão do título: {0}\nno valor de {1:C2} com vencimento para {2}?", titulo, valor, vencimento), "Excluindo título...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }

                    BLLTitulos bllTitulo = new BLLTitulos();
                    // The title is deleted in the database before its row leaves the grid's table.
                    // ValorTotal is later summed from the rows that remain.
                    bllTitulo.Excluir(Convert.ToInt64(dgvParcelas.CurrentRow.Cells["colIDTitulo"].Value), false);
                    ((DataRowView)dgvParcelas.CurrentRow.DataBoundItem).Delete();

                    MessageBox.Show("Título excluído com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Opens frmTitulosAlterar on the grid and the clicked row; a header double-click gives row
        /// -1, which is passed on unchanged.
        /// </summary>
        private void dgvParcelas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvParcelas.Rows.Count > 0)
            {
                frmTitulosAlterar alterar = new frmTitulosAlterar(dgvParcelas, e.RowIndex);
                alterar.ShowDialog();
            }
        }

        /// <summary>
        /// Emission is locked in the layout (AceitarEditar false). The lock opens only when
        /// Permissao grants the key for this side, and a refusal locks it again.
        /// </summary>
        private void btCadeadoEmissao_Click(object sender, EventArgs e)
        {
            if (Permissao.Permitir(receberPagar != "P" ? "ALT_DAT_EMI_TIT_REC":"ALT_DAT_EMI_TIT_PAG", true))
            {
                txtEmissao.AceitarEditar = true;
                txtEmissao.Focus();
            }
            else
                txtEmissao.AceitarEditar = false;
        }

        /// <summary>
        /// Fixes ValorTotal for the caller. With the installments tab shown, it is the sum of the
        /// remaining rows: 100+100+100 with one row deleted gives 200. Otherwise it is the saved
        /// total when alterado is true, and 0 when it is not.
        /// </summary>
        private void frmTitulos_FormClosed(object sender, FormClosedEventArgs e)
        {
            valorTotal = 0;
            if (tpDadosParcelas.PageVisible)
            {
                foreach (DataGridViewRow row in dgvParcelas.Rows)
                    valorTotal += Convert.ToDecimal(row.Cells["colValor"].Value);
            }
            else if (alterado)
                valorTotal = txtValor.Valor;
        }

        private void frmTitulos_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Shared TextChanged handler for the total, the count and the installment value. Typing an
        /// installment value sets total = value × count, for example 50,00 × 3 = 150,00. Typing a
        /// total, or any change of the count, sets installment = total ÷ count, for example 100,00
        /// ÷ 3 = 33,33. The Focused checks stop programmatic Text updates from triggering the
        /// opposite calculation.
        /// </summary>
        private void CalcValores_TextChanged(object sender, EventArgs e)
        {
            // The count is raised to 1 before any division by it. Setting Text re-enters this
            // handler with the count as sender, which recomputes the installment value.
            if (txtQtdParcelas.Valor < 1)
                txtQtdParcelas.Text = "1";

            if (((zFerramentas.zCaixaValores)sender).Name == "txtValorParcela" && txtValorParcela.Focused)
                txtValor.Text = (txtValorParcela.Valor * txtQtdParcelas.Valor).ToString("N2");
            //se for atualizado o campo qtdParcelas & valor(parcelar o total de)
            else if (((zFerramentas.zCaixaValores)sender).Name == "txtValor" && txtValor.Focused || ((zFerramentas.zCaixaValores)sender).Name == "txtQtdParcelas")
                txtValorParcela.Text = (txtValor.Valor / txtQtdParcelas.Valor).ToString("N2");
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Pressing Enter on a numeric entry looks the person up instead of relying on the list. A
        /// value that isCPFCNPJ rejects is read as an auxiliary id, and a value beyond int range
        /// finds nobody. A valid CPF or CNPJ takes the first match. If the person is not in the
        /// bound list, the selection falls back to row 0.
        /// </summary>
        private void cboCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cboCliente.Text == Auxiliar.Converter.toNumeros(cboCliente.Text) && !string.IsNullOrEmpty(Auxiliar.Converter.toNumeros(cboCliente.Text)))
                {
                    e.Handled = true;
                    BLLPessoas blPessoa = new BLLPessoas();
                    if (!Auxiliar.Verificar.isCPFCNPJ(cboCliente.Text, false))
                    {
                        int idAuxiliar;
                        Modelos.Pessoas pessoa = int.TryParse(cboCliente.Text, out idAuxiliar) ? blPessoa.ExibirPorIDAuxiliar(idAuxiliar) : null;
                        if (pessoa != null)
                        {
                            cboCliente.SelectedValue = pessoa.idPessoa;
                            if (cboCliente.SelectedIndex < 0)
                                cboCliente.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        List<Modelos.Pessoas> pessoas = blPessoa.ExibirPorCPFCNPJ(cboCliente.Text, false);
                        if ((pessoas != null) ? pessoas.Any() : false)
                        {
                            cboCliente.SelectedValue = pessoas.First().idPessoa;
                            if (cboCliente.SelectedIndex < 0)
                                cboCliente.SelectedIndex = 0;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables the card fields together with the check box; the constructors decide whether
        /// they are visible at all.
        /// </summary>
        private void chkCartao_CheckedChanged(object sender, EventArgs e)
        {
            lblCartao.Enabled = cboCartao.Enabled = lblTarifa.Enabled = txtTarifaV.Enabled = lblIgual.Enabled = txtTarifaP.Enabled = btAlterarCartao.Enabled = chkCartao.Checked;
        }

        /// <summary>
        /// Row 0 is skipped. The card's Tarifa is a fraction: 0.025 shows as 2.5000% under P4 and,
        /// with a total of 200.00, gives a fee of 5.00. The fee is computed only here, from the
        /// total at the moment of selection.
        /// </summary>
        private void cboCartao_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboCartao.SelectedIndex > 0)
            {
                BLLCartoes blCartoes = new BLLCartoes();
                Modelos.Cartoes cartao = blCartoes.Exibir(Convert.ToInt32(cboCartao.SelectedValue));
                txtTarifaP.Text = cartao.Tarifa.ToString("P4");
                txtTarifaV.Text = Convert.ToDecimal(cartao.Tarifa * txtValor.Valor).ToString("N2");
            }
        }

        /// <summary>
        /// Opens card maintenance modally, then reloads the list so new or changed cards appear.
        /// </summary>
        private void btAlterarCartao_Click(object sender, EventArgs e)
        {
            frmCartoes cartoes = new frmCartoes()
            {
                ShowInTaskbar = false
            };
            cartoes.ShowDialog();
            CarregarCartoes();
        }

        /// <summary>
        /// After the cost-center dialog closes, reloads the list and selects the center it returns,
        /// or the first row when it returns none.
        /// </summary>
        private void mnuGerenciarCentro_Click(object sender, EventArgs e)
        {
            frmCentros centros = new frmCentros
            {
                ShowInTaskbar = false
            };
            centros.ShowDialog();
            if (centros.IdCentro > 0)
                CarregarCentro(centros.IdCentro);
            else
                CarregarCentro(-1);
        }

        /// <summary>
        /// Modal person search. An inactive pick shows a warning and keeps the current choice. A
        /// save inside the dialog reloads the list first so a new person can be selected, and an id
        /// missing from the list falls back to row 0.
        /// </summary>
        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            using (frmPessoasLocalizar localizar = new frmPessoasLocalizar(false))
            {
                localizar.ShowDialog();
                if (localizar.SelecionouPessoa)
                {
                    if (localizar.Pessoa.Inativo)
                    {
                        MessageBox.Show("A pessoa selecionada está marcada como inativa.\nVerifique e tente novamente.", "Pessoa Inativa...",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                if (localizar.ClicouGravar)
                    CarregarClientes(-1);
                if (localizar.Pessoa != null)
                    cboCliente.SelectedValue = localizar.Pessoa.idPessoa;
                if (cboCliente.SelectedIndex < 0)
                    cboCliente.SelectedIndex = 0;
                cboCliente.Focus();
            }
        }
    }
}
