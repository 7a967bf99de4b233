/*
 * Windows Forms screen for entering and viewing electric energy fiscal documents (notas fiscais de
 * energia) against a supplier and one of its addresses. The parameterless constructor prepares a
 * new entry: it binds every combo, sets default selections and dates, reads the current culture's
 * number and date separators, and then prefills classification fields from the record returned by
 * objDFE.Exibir(). The id constructor binds the combos and calls ExibirDados, which loads the
 * saved record, fills every field, picks the financial group from linked titles or entries and
 * then disables the financial controls. CarregarGFinanceiro must run before ExibirDados or Novo,
 * because both call SelecionarGrupo on the control it creates. The CFOP list depends on the
 * selected supplier address, so CarregarCFOPEnergia is called only after supplier and address are
 * set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmNFEnergia : Form
    {
        private BLLPessoas objPessoa = new BLLPessoas();
        private BLLDocumentosFiscaisEnergia objDFE = new BLLDocumentosFiscaisEnergia();
        /// <summary>
        /// Record loaded by ExibirDados; Novo sets it back to null.
        /// </summary>
        private DocumentosFiscaisEnergia NF;
        /// <summary>
        /// Id of the document on screen; 0 while entering a new one, set by the id constructor and
        /// reset by Novo.
        /// </summary>
        private long nEnergia = 0;
        public bool alterado = false;
        /// <summary>
        /// "I" while inserting; ExibirDados sets "A" once a saved record is shown, and Novo returns
        /// it to "I".
        /// </summary>
        private string tipo = "I";
        /// <summary>
        /// Financial group control rebuilt by CarregarGFinanceiro and later driven by ExibirDados
        /// and Novo through SelecionarGrupo.
        /// </summary>
        private ControleGFinanceiro objCGF;
        private string CNPJFornecedor;
        private string CNPJDestinatario;
        private int qtdSeparadorDecimal = 0;
        private int qtdSeparadorData = 0;
        private bool editado = false;

        /// <summary>
        /// These four separators are filled from the current culture in the parameterless
        /// constructor; the id constructor leaves them unset.
        /// </summary>
        string separadorDecimal;
        string separadorGrupo;
        string sinalNegativo;
        string separadorData;

        #region + Métodos Construtores

        public frmNFEnergia()
        {
            InitializeComponent();
            CarregarContasBancarias();

            this.cboFinalidadeNFe.SelectedIndex = this.cboTensao.SelectedIndex = this.cboClasse.SelectedIndex = this.cboTipoLigacao.SelectedIndex = this.cboSituacao.SelectedIndex = 0;
            // Index 21 is the position indiceCombo_PIS_COFINS gives CST 98, so both taxes start at
            // CST 98.
            this.cboCSTPIS.SelectedIndex = this.cboCSTCOFINS.SelectedIndex = 21;
            // Both dates start from the server clock, whereas Novo later uses the local
            // DateTime.Today.
            this.txtEmissao.Text = this.txtEntrada.Text = BLLGeral.DataHoraServidor.ToShortDateString();
            CarregarTabelaA();
            CarregarTabelaB();
            CarregarGFinanceiro();
            // -1 is passed where ExibirDados passes the saved record's supplier and responsible
            // ids.
            CarregarFornecedores(-1);
            CarregarResponsavel(-1);
            CarregarCentro(-1);

            NumberFormatInfo nf = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = nf.NumberDecimalSeparator;
            separadorGrupo = nf.NumberGroupSeparator;
            sinalNegativo = nf.NegativeSign;
            DateTimeFormatInfo dtf = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            separadorData = dtf.DateSeparator;

            // Runs last so every combo is already bound when the previous record's values are
            // assigned to it.
            CarregarUltimaNFEnergia();
        }

        /// <summary>
        /// Opens an existing record; suppliers and responsible people are not loaded here because
        /// ExibirDados loads them with the record's own ids.
        /// </summary>
        public frmNFEnergia(long id)
        {
            InitializeComponent();
            CarregarContasBancarias();
            CarregarTabelaA();
            CarregarTabelaB();
            CarregarGFinanceiro();
            CarregarCentro(-1);

            btNovo.Enabled = btExcluir.Enabled = true;
            nEnergia = id;
            ExibirDados();
        }

        #endregion

        #region + Métodos

        /// <summary>
        /// Binds the bank account combo, showing descricao and storing idConta.
        /// </summary>
        private void CarregarContasBancarias()
        {
            BLLContas objC = new BLLContas();
            cboContaP.DataSource = objC.ListarContas(true);
            cboContaP.ValueMember = "idConta";
            cboContaP.DisplayMember = "descricao";
        }

        /// <summary>
        /// Selects idCentro when it is positive, otherwise the first cost centre; with an empty
        /// list nothing is selected, so CarregarCentro(-1) on a two-row list selects row 0.
        /// </summary>
        private void CarregarCentro(long idCentro)
        {
            BLLCentros objC = new BLLCentros();
            cboCentroP.DataSource = objC.Relatorio(string.Empty, true, false);
            cboCentroP.ValueMember = "idCentro";
            cboCentroP.DisplayMember = "Descricao";
            if (cboCentroP.Items.Count > 0)
                if (idCentro > 0) cboCentroP.SelectedValue = idCentro; else cboCentroP.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies only classification fields (situation, supplier, address, tension, connection,
        /// class, series, tables, CFOP, CSTs) from that record; number, dates and values are left
        /// as they are, and nothing changes when no record with a positive id comes back.
        /// </summary>
        private void CarregarUltimaNFEnergia()
        {
            var NF = objDFE.Exibir();
            if (NF != null && NF.idDFiscalEnergia > 0)
            {
                this.cboSituacao.SelectedIndex = NF.Situacao;
                this.cboFornecedor.SelectedValue = NF.idPessoa;
                this.cboEndereco.SelectedValue = NF.idEndereco;
                // Rebuilt after the address is set so the CFOP assigned below exists in the list
                // that matches that address.
                CarregarCFOPEnergia();
                this.cboTensao.SelectedIndex = RetornarIndiceTensao(NF.Tensao);
                this.cboTipoLigacao.SelectedIndex = RetornarIndiceTipoLigacao(NF.TipoLigacao);
                this.cboClasse.SelectedIndex = RetornarIndiceClasse(NF.Classe);
                this.txtSerie.Text = NF.Serie;
                this.txtSubserie.Text = NF.Subserie;
                this.cboTabelaA.SelectedValue = NF.idTabelaA;
                this.cboTabelaB.SelectedValue = NF.idTabelaB;
                this.cboCFOP.SelectedValue = NF.CFOP;
                this.cboCSTPIS.SelectedIndex = indiceCombo_PIS_COFINS(NF.CST_PIS);
                this.cboCSTCOFINS.SelectedIndex = indiceCombo_PIS_COFINS(NF.CST_COFINS);
            }
        }

        private void CarregarTabelaA()
        {
            var objT = new BLLTabelaA();
            cboTabelaA.DataSource = objT.Relatorio();
            cboTabelaA.DisplayMember = "descricao1";
            cboTabelaA.ValueMember = "idtabelaA";
            cboTabelaA.SelectedIndex = 0;
        }

        private void CarregarTabelaB()
        {
            var objP = new BLLTabelaB();
            cboTabelaB.DataSource = objP.Relatorio(EmitentePadrao.Simples);
            cboTabelaB.DisplayMember = "descricao1";
            cboTabelaB.ValueMember = "idtabelaB";
            cboTabelaB.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebinds the CFOP combo to the list that fits the selected address, keeping the current
        /// CFOP when it is still present.
        /// </summary>
        private void CarregarCFOPEnergia()
        {
            // The current CFOP is read before DataSource is replaced, because rebinding changes
            // the selection.
            Int16 cfop = 0;
            if (this.cboCFOP.Items.Count > 0 && this.cboCFOP.SelectedIndex >= 0)
                cfop = Convert.ToInt16(this.cboCFOP.SelectedValue);

            BLLDocumentosFiscais objD = new BLLDocumentosFiscais();
            // A value whose text contains "System.Data" is a row object rather than a bound key,
            // which means the master-detail binding has not settled; in that case, or with no
            // usable supplier or address, the state-level list is used.
            if (!(this.cboEndereco.SelectedIndex >= 0 && this.cboEndereco.SelectedValue != null &&
                !this.cboEndereco.SelectedValue.ToString().Contains("System.Data") &&
                !string.IsNullOrEmpty(this.cboEndereco.SelectedValue.ToString()) &&
                this.cboFornecedor.SelectedIndex >= 0 && this.cboFornecedor.SelectedValue != null &&
                !this.cboFornecedor.SelectedValue.ToString().Contains("System.Data"))
                || string.IsNullOrEmpty(this.cboFornecedor.SelectedValue.ToString()))
                this.cboCFOP.DataSource = objD.ListaCFOPsEnergia(TipoCFOP.Entrada, DestinoCFOP.Estadual);
            else
            {
                Enderecos objEntrega = objPessoa.ExibirEndereco(Convert.ToInt64(this.cboFornecedor.SelectedValue), Convert.ToInt32(this.cboEndereco.SelectedValue));

                // An address in the emitter's own state gives the state-level list; any other UF,
                // "EX" included, gives the Exterior list; an address that cannot be found gives
                // the state-level list.
                if (objEntrega != null)
                    if (objEntrega.idUF == EmitentePadrao.idEstado)
                        this.cboCFOP.DataSource = objD.ListaCFOPsEnergia(TipoCFOP.Entrada, DestinoCFOP.Estadual);
                    else
                        if (objEntrega.idUF == "EX")
                        this.cboCFOP.DataSource = objD.ListaCFOPsEnergia(TipoCFOP.Entrada, DestinoCFOP.Exterior);
                    else this.cboCFOP.DataSource = objD.ListaCFOPsEnergia(TipoCFOP.Entrada, DestinoCFOP.Exterior);
                else
                    this.cboCFOP.DataSource = objD.ListaCFOPsEnergia(TipoCFOP.Entrada, DestinoCFOP.Estadual);
            }
            this.cboCFOP.DisplayMember = "DescricaoDisplay";
            this.cboCFOP.ValueMember = "NumCFOP";
            // If the old CFOP is not in the new list the selection stays at -1, and the next line
            // falls back to the first entry.
            if (cfop > 0) this.cboCFOP.SelectedValue = cfop;
            if (this.cboCFOP.SelectedIndex < 0) this.cboCFOP.SelectedIndex = 0;
        }

        /// <summary>
        /// Replaces whatever is in gpGFinanceiro with a new ControleGFinanceiro filling the group
        /// box, under a wait cursor.
        /// </summary>
        private void CarregarGFinanceiro()
        {
            Cursor = Cursors.WaitCursor;

            foreach (Control c in gpGFinanceiro.Controls)
                gpGFinanceiro.Controls.Remove(c);

            objCGF = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, false, "D", false, false, 8);
            objCGF.Dock = DockStyle.Fill;
            gpGFinanceiro.Controls.Add(objCGF);
            objCGF.Show();

            // Starts on the configured group for supplier payments; ExibirDados may change it to
            // the group of the record's titles.
            objCGF.SelecionarGrupo(Config.idGFinanceiroPagFornec);

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Maps the stored two-digit tension code to a combo position, "01" to "14" giving 0 to 13;
        /// "07" gives 6, and any other code gives 0.
        /// </summary>
        private int RetornarIndiceTensao(string tipo)
        {
            switch (tipo)
            {
                case "01": return 0;
                case "02": return 1;
                case "03": return 2;
                case "04": return 3;
                case "05": return 4;
                case "06": return 5;
                case "07": return 6;
                case "08": return 7;
                case "09": return 8;
                case "10": return 9;
                case "11": return 10;
                case "12": return 11;
                case "13": return 12;
                case "14": return 13;
                default: return 0;
            }
        }

        /// <summary>
        /// Codes 1, 2 and 3 map to positions 0, 1 and 2; any other value maps to position 1, the
        /// same as code 2.
        /// </summary>
        private int RetornarIndiceTipoLigacao(Int16 tipo)
        {
            switch (tipo)
            {
                case 1: return 0;
                case 2: return 1;
                case 3: return 2;
                default: return 1;
            }
        }

        /// <summary>
        /// Class codes "01" to "08" map to positions 0 to 7; anything else falls back to 0.
        /// </summary>
        private int RetornarIndiceClasse(string tipo)
        {
            switch (tipo)
            {
                case "01": return 0;
                case "02": return 1;
                case "03": return 2;
                case "04": return 3;
                case "05": return 4;
                case "06": return 5;
                case "07": return 6;
                case "08": return 7;
                default: return 0;
            }
        }

        /// <summary>
        /// Turns a PIS/COFINS CST into its combo position: 50–56 give 0–6, 60–67 give 7–14, 70–75
        /// give 15–20, 98 gives 21 and 99 gives 22, so 64 gives 11; unknown codes give 21, the same
        /// as 98.
        /// </summary>
        private int indiceCombo_PIS_COFINS(int codigo)
        {
            if (codigo == 50) return 0;
            else if (codigo == 51) return 1;
            else if (codigo == 52) return 2;
            else if (codigo == 53) return 3;
            else if (codigo == 54) return 4;
            else if (codigo == 55) return 5;
            else if (codigo == 56) return 6;
            else if (codigo == 60) return 7;
            else if (codigo == 61) return 8;
            else if (codigo == 62) return 9;
            else if (codigo == 63) return 10;
            else if (codigo == 64) return 11;
            else if (codigo == 65) return 12;
            else if (codigo == 66) return 13;
            else if (codigo == 67) return 14;
            else if (codigo == 70) return 15;
            else if (codigo == 71) return 16;
            else if (codigo == 72) return 17;
            else if (codigo == 73) return 18;
            else if (codigo == 74) return 19;
            else if (codigo == 75) return 20;
            else if (codigo == 98) return 21;
            else if (codigo == 99) return 22;
            else return 21;
        }

        private void ExibirDados()
        {
            tipo = "A";
            btNovo.Enabled = btExcluir.Enabled = true;

            // Loads the record for nEnergia; every later line reads from this NF.
            NF = objDFE.Exibir(nEnergia);

            // Suppliers and responsible people are loaded with the record's ids before their
            // values are selected below.
            CarregarFornecedores(NF.idPessoa);
            CarregarResponsavel(NF.idResponsavel);

            this.cboSituacao.SelectedIndex = NF.Situacao;
            this.cboFornecedor.SelectedValue = NF.idPessoa;
            this.cboEndereco.SelectedValue = NF.idEndereco;
            CarregarCFOPEnergia();
            this.txtChaveNFe.Text = NF.CHV_DOCe;
            // The stored purpose code is converted and used directly as the combo index.
            this.cboFinalidadeNFe.SelectedIndex = Convert.ToInt32(NF.FIN_DOCe);
            this.txtChaveNFeRef.Text = NF.CHV_DOCe_REF;
            this.cboTensao.SelectedIndex = RetornarIndiceTensao(NF.Tensao);
            this.cboTipoLigacao.SelectedIndex = RetornarIndiceTipoLigacao(NF.TipoLigacao);
            this.cboClasse.SelectedIndex = RetornarIndiceClasse(NF.Classe);
            this.txtNumNF.Text = NF.Numero.ToString();
            this.txtSerie.Text = NF.Serie;
            this.txtSubserie.Text = NF.Subserie;
            this.txtEmissao.Text = NF.DataEmissao.ToShortDateString();
            this.txtEntrada.Text = NF.DataEntrada.ToShortDateString();
            this.cboResponsavel.SelectedValue = NF.idResponsavel;
            this.cboTabelaA.SelectedValue = NF.idTabelaA;
            this.cboTabelaB.SelectedValue = NF.idTabelaB;
            // CFOP is assigned again after the combo was rebound by CarregarCFOPEnergia above.
            this.cboCFOP.SelectedValue = NF.CFOP;
            // Amounts are shown with ToString in the current culture's format.
            this.txtValorTotalFornecido.Text = NF.ValorTotalFornecido.ToString();
            this.txtValorNaoTributado.Text = NF.ValorNaoTributado.ToString();
            this.txtDescontoTotal.Text = NF.DescontoTotal.ToString();
            this.txtValorTerceiros.Text = NF.ValorTerceiros.ToString();
            this.txtDespesasAcessorias.Text = NF.DespesasAcessorias.ToString();
            this.txtValorTotalDocumento.Text = NF.ValorTotalDocumento.ToString();
            this.txtBaseCalculoICMS.Text = NF.BC_ICMS.ToString();
            this.txtBaseCalculoICMSST.Text = NF.BC_ICMS_ST.ToString();
            this.txtAliquotaICMS.Text = NF.ALIQT_ICMS.ToString();
            this.txtValorICMS.Text = NF.ICMS.ToString();
            this.txtValorICMSST.Text = NF.ICMS_ST.ToString();
            this.cboCSTPIS.SelectedIndex = indiceCombo_PIS_COFINS(NF.CST_PIS);
            this.txtBaseCalculoPIS.Text = NF.BC_PIS.ToString();
            this.txtAliquotaPIS.Text = NF.ALIQT_PIS.ToString();
            this.txtValorPIS.Text = NF.PIS.ToString();
            this.cboCSTCOFINS.SelectedIndex = indiceCombo_PIS_COFINS(NF.CST_COFINS);
            this.txtBaseCalculoCOFINS.Text = NF.BC_COFINS.ToString();
            this.txtAliquotaCOFINS.Text = NF.ALIQT_COFINS.ToString();
            this.txtValorCOFINS.Text = NF.COFINS.ToString();

            BLLTitulos objT = new BLLTitulos();
            // Titles (duplicatas) linked to this energy document under the "ENERGIA" origin.
            DataTable titulos = objT.ListarDuplicatasDFiscais(NF.idDFiscalEnergia, "ENERGIA");
            bool gerarFinanceiro = false;
            // When titles exist the grid shows them and the group comes from the first title;
            // otherwise the group comes from the first financial entry linked to the document, if
            // any.
            if (titulos.Rows.Count > 0)
            {
                dgvDuplicatas.DataSource = titulos;
                objCGF.SelecionarGrupo(Convert.ToInt64(titulos.Rows[0]["idGFinanceiro"]));
                gerarFinanceiro = true;
            }
            else
            {
                BLLLancamentos objL = new BLLLancamentos();
                DataTable lancamentosDFE = objL.ListarLancamentosDFiscaisEnergia(NF.idDFiscalEnergia);
                if (lancamentosDFE.Rows.Count > 0)
                {
                    objCGF.SelecionarGrupo(Convert.ToInt64(lancamentosDFE.Rows[0]["idGFinanceiro"]));
                    gerarFinanceiro = true;
                }
            }
            // The checkbox is ticked only when a linked title or entry was found.
            chkGerarFinanceiro.Checked = gerarFinanceiro;

            // After a saved record is shown, the titles grid, the checkbox, the group control and
            // the invoice box are all disabled; Novo enables them again.
            gpDuplicatas.Enabled = chkGerarFinanceiro.Enabled = gpGFinanceiro.Enabled = gpFatura.Enabled = false; 
        }

        private void CarregarFornecedores(long idPessoa)
        {
            // The address list follows the selected supplier (the "FxE" relation).
            DataSet objD = objPessoa.ListarFornecedorEnderecos(idPessoa);
            // The supplier combo shows Nome and stores idPessoa; the address combo shows Descricao
            // and stores idEndereco.
            ListaMestreDetalhe.Vincular(cboFornecedor, cboEndereco, objD, "Fornecedores", "FxE", "Nome", "idPessoa", "Descricao", "idEndereco");
            // The first supplier is selected only when the DataSet has supplier rows.
            if (cboFornecedor.Items.Count > 0) cboFornecedor.SelectedIndex = 0;
        }

        /// <summary>
        /// Selects the current user when present in the list, otherwise the first person.
        /// </summary>
        private void CarregarResponsavel(long idPessoa)
        {
            DataTable dt = objPessoa.ListarResponsaveis(idPessoa);
            cboResponsavel.DataSource = dt;
            cboResponsavel.DisplayMember = "Nome";
            cboResponsavel.ValueMember = "idPessoa";
            cboResponsavel.SelectedValue = UsuarioAtual.idPessoa;
            if (cboResponsavel.SelectedIndex < 0) cboResponsavel.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the screen to insert mode for a new document and then prefills it from the last
        /// saved record.
        /// </summary>
        private void Novo()
        {
            GENOMA.UserGeral.Utilidades.LimparTelas(this.tabNotaFiscal, false);
            // The DataSource is detached first so the grid rows can be removed one by one.
            dgvDuplicatas.DataSource = null;
            while (dgvDuplicatas.Rows.Count > 0)
                dgvDuplicatas.Rows.Remove(dgvDuplicatas.Rows[0]);

            // Back to CST 98 for both taxes, the same default the constructor uses.
            this.cboCSTPIS.SelectedIndex = this.cboCSTCOFINS.SelectedIndex = 21;
            this.cboResponsavel.SelectedValue = UsuarioAtual.idPessoa;
            if (cboResponsavel.SelectedIndex < 0) cboResponsavel.SelectedIndex = 0;
            NF = null;
            nEnergia = 0;
            tipo = "I";
            CNPJFornecedor = string.Empty;
            CNPJDestinatario = string.Empty;
            // Default series "0001" and subseries "001"; CarregarUltimaNFEnergia below overwrites
            // them when a previous record exists.
            this.txtSerie.Text = "0001";
            this.txtSubserie.Text = "001";
            this.txtEmissao.Text = this.txtEntrada.Text = DateTime.Today.ToShortDateString();
            this.pagina1.Enabled = this.pagina2.Enabled = this.btGravar.Enabled = true;
            // Hides the existing-note panel and disables New and Delete until a record is shown
            // again.
            this.pnNotaExistente.Visible = this.btNovo.Enabled = this.btExcluir.Enabled = false;
            gpDuplicatas.Enabled = chkGerarFinanceiro.Enabled = gpGFinanceiro.Enabled = gpFatura.Enabled = true;
            objCGF.SelecionarGrupo(Config.idGFinanceiroPagFornec);

            // Runs after the reset, so values from the last saved record replace the defaults set
            // above.
            CarregarUltimaNFEnergia();

            // Returns to the main tab and puts the focus on the supplier, the first field
            // CarregarCFOPEnergia depends on.
            tabNotaFiscal.SelectedTabPage = this.tpPrincipal;
            this.cboFornecedor.Focus();
        }

        #endregion
    }
}
