/*
 * A Windows Forms screen for registering people, where one record can hold several roles, such as
 * client, supplier or employee. Each constructor first fills the combo lists and then either opens
 * a blank record or loads a stored one. ExibirDados reads a stored Pessoas from BLLPessoas into
 * the controls, and PreencherPessoa copies the controls back into a Pessoas. gravar calls
 * PreencherPessoa, saves the record and its dependent data, and then reloads the record through
 * ExibirDados. The Pessoa and TipoAcao fields are shared by all these steps: Limpar resets them to
 * a new record, and ExibirDados sets them to the loaded one. The constructors call CarregarListas
 * before Novo or ExibirDados because both assign SelectedValue on those combos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro de pessoas (clientes, fornecedores, funcionários, transportadores, condutores, contabilistas e
    /// colaboradores): inclui, exibe, altera e exclui pela BLLPessoas. Aberto com uma pessoa (ou a linha de uma
    /// grade, para navegar pelas linhas), ou em branco com o tipo marcado.
    /// </summary>
    public partial class frmPessoas
    {
        /// <summary>
        /// Business object used for every read, save, delete and duplicate check of a person in
        /// this window.
        /// </summary>
        private readonly BLLPessoas ObjPessoa = new BLLPessoas();
        private readonly BLLPessoasVeiculos ObjPV = new BLLPessoasVeiculos();
        /// <summary>
        /// Null while a new record is on screen; the loaded (or just saved) person otherwise.
        /// </summary>
        private Pessoas Pessoa;
        /// <summary>
        /// Chooses both the permission code checked in gravar and whether BLLPessoas.Incluir or
        /// Alterar runs; Limpar sets it to Incluir and ExibirDados sets it to Alterar.
        /// </summary>
        private Acao TipoAcao = Acao.Incluir;
        private int IdEndereco;
        /// <summary>
        /// Role name from the constructor, applied again by every Novo; it stays empty when the
        /// window is opened by id or by grid, so no role box is checked then.
        /// </summary>
        private readonly string tpPessoa = string.Empty;
        /// <summary>
        /// Null unless the window was opened from a grid; when set, the navigation buttons read
        /// idPessoa from its rows.
        /// </summary>
        private readonly DataGridView dgv;
        /// <summary>
        /// Index of the grid row currently shown; the navigation buttons keep it between 0 and
        /// Rows.Count - 1.
        /// </summary>
        private int nRow;
        private bool Gravou;
        /// <summary>
        /// True only when pcImagem holds a real photo rather than the semFoto placeholder;
        /// PreencherPessoa stores a null Foto when it is false.
        /// </summary>
        private bool usaFoto;

        /// <summary>True once a record was saved (or deleted) in this window.</summary>
        public bool GetGravou => Gravou;
        public Pessoas GetPessoa => Pessoa;
        /// <summary>
        /// 0 when no stored record is on screen, for example after Novo or after a delete.
        /// </summary>
        public long IdPessoaCadastrada => Pessoa?.idPessoa ?? 0;

        /// <summary>
        /// Chains with an empty role, so Novo checks no role box.
        /// </summary>
        public frmPessoas() : this(string.Empty) { }

        /// <summary>
        /// A new record with the role named by tpPes already checked (CLIENTE, FORNECEDOR, FUNCIONARIO, ...).
        /// </summary>
        public frmPessoas(string tpPes)
        {
            InitializeComponent();
            // Null is turned into an empty string because Novo calls ToUpper on this value.
            tpPessoa = tpPes ?? string.Empty;
            CarregarListas();
            // Runs after CarregarListas because Limpar, called through Novo, sets SelectedValue on
            // the state combos.
            Novo();
        }

        /// <summary>
        /// A new client with the data the caller already has (the CPF/CNPJ decides the kind of person).
        /// </summary>
        public frmPessoas(string nome, string fantasia, string telefone, string celular, string email, string obs, string cpfcnpj) : this("CLIENTE")
        {
            // Only the digit count decides: a CNPJ with 14 characters left after
            // Converter.toSoLetrasNumeros makes a legal entity, and an 11-digit CPF, an empty
            // value or any other length makes an individual.
            bool juridica = Converter.toSoLetrasNumeros(cpfcnpj ?? string.Empty).Length == 14;
            // Index 1 is the legal-entity kind, the same index that ExibirDados and
            // PreencherPessoa read.
            cboTipo.SelectedIndex = juridica ? 1 : 0;
            (juridica ? txtCNPJ : txtCPF).Text = cpfcnpj;
            // Runs after the chained constructor, so these values overwrite the blank record that
            // Novo prepared with the client box already checked.
            txtNome.Text = nome;
            txtFantasia.Text = fantasia;
            txtTelefoneRes.Text = telefone;
            txtCelular.Text = celular;
            txtEmail.Text = email;
            txtObs.Text = obs;
        }

        /// <summary>
        /// Without a grid the record with this id is shown straight away, and the navigation panel
        /// stays hidden.
        /// </summary>
        public frmPessoas(long idPessoa) : this(idPessoa, null) { }

        /// <summary>
        /// With a grid the record comes from row indice of that grid (its idPessoa column) and the
        /// navigation buttons walk its rows; without one, idPessoa is shown.
        /// </summary>
        public frmPessoas(long idPessoa, DataGridView grid, int indice = 0)
        {
            InitializeComponent();
            CarregarListas();
            dgv = grid;
            nRow = indice;
            // With a grid, the idPessoa argument is ignored and the record is taken from row
            // indice instead.
            pnNavegacao.Visible = dgv != null;
            if (dgv != null)
                botoesNavegacao();
            else
                ExibirDados(idPessoa);
        }

        #region Listas
        private void CarregarListas()
        {
            // Each state combo gets its own ListarEstados call rather than one shared result,
            // because two combos bound to the same list object share one CurrencyManager and would
            // change selection together.
            cboUFIE.DataSource = BLLEstados.ListarEstados();
            // The display and the value are the same idEstado column, so the combo shows the state
            // code and SelectedValue is the code string that Limpar and ExibirDados assign.
            cboUFIE.DisplayMember = cboUFIE.ValueMember = "idEstado";
            cboOEUF.DataSource = BLLEstados.ListarEstados();
            cboOEUF.DisplayMember = cboOEUF.ValueMember = "idEstado";
            cboTabelaPreco.DataSource = new BLLTabelaPreco().Relatorio(true);
            cboTabelaPreco.DisplayMember = "Descricao";
            cboTabelaPreco.ValueMember = "idTabelaPreco";
            cboGrupoAcesso.DataSource = new BLLAcesso().RelatorioAcessoGrupo();
            cboGrupoAcesso.DisplayMember = "Descricao";
            cboGrupoAcesso.ValueMember = "idAcessoGrupo";
            cboRegimeTributario.PopularComboBoxComEnum<RegimeTributarioPessoaJuridica>();
            // Departments and functions are loaded by separate methods because their edit buttons
            // reload each list after the edit dialog closes.
            CarregarDepartamentos();
            CarregarFuncoes();
        }

        private void CarregarDepartamentos()
        {
            cboDepartamento.DataSource = new BLLDepartamentos().ListaDepartamentos();
            cboDepartamento.DisplayMember = "descricao";
            cboDepartamento.ValueMember = "iddepartamento";
        }

        private void CarregarFuncoes()
        {
            cboFuncao.DataSource = new BLLFuncoes().ListarFuncoes();
            cboFuncao.DisplayMember = "descricao";
            cboFuncao.ValueMember = "idFuncao";
        }

        /// <summary>
        /// The "(SELECIONE)" rows of the lists carry a null id, read as 0.
        /// </summary>
        private static long Valor(ComboBox cbo) =>
            cbo.SelectedValue == null || cbo.SelectedValue == DBNull.Value ? 0 : Convert.ToInt64(cbo.SelectedValue);

        /// <summary>
        /// Casts the id to the data type of the bound column so that SelectedValue matches the
        /// boxed cell value. For example, a long 5 becomes an int 5 for an Int32 column; a boxed
        /// long would not equal the boxed int, and nothing would be selected.
        /// </summary>
        private static void Selecionar(ComboBox cbo, long valor)
        {
            if (cbo.DataSource is DataTable dt)
                cbo.SelectedValue = Convert.ChangeType(valor, dt.Columns[cbo.ValueMember].DataType);
            else
                cbo.SelectedValue = Convert.ToInt32(valor);
        }
        #endregion

        #region Novo, exibir e gravar
        private void Novo()
        {
            // Limpar empties pnEndereco first, so the panel then holds exactly one
            // ControleEndereco, which gravar reads as Controls[0].
            Limpar();
            // The first address is typed here and saved with the person; later ones go through the list.
            pnEndereco.Controls.Add(new ControleEndereco { Dock = DockStyle.Fill });
            pnEndereco.Visible = true;
            // A new person has no stored addresses yet, so the address list and its buttons stay
            // hidden until the first save.
            lvEnderecos.Visible = btEnderecoNovo.Visible = btEnderecoAlterar.Visible = btEnderecoMapa.Visible = btEnderecoExcluir.Visible = false;

            // The match ignores case because of ToUpper; an empty or unknown role checks no box.
            switch (tpPessoa.ToUpper())
            {
                case "CLIENTE": chkCliente.Checked = true; break;
                case "FORNECEDOR": chkFornecedor.Checked = true; break;
                case "FUNCIONARIO": chkFuncionario.Checked = true; break;
                case "TRANSPORTADOR": chkTransportador.Checked = true; break;
                case "CONDUTOR": chkCondutor.Checked = true; break;
                case "CONTABILISTA": chkContabilista.Checked = true; break;
                case "COLABORADOR": chkColaborador.Checked = true; break;
            }
        }

        private void Limpar()
        {
            // Puts the window back into a new-record state; ExibirDados relies on this and sets
            // Pessoa only after calling Limpar.
            TipoAcao = Acao.Incluir;
            Pessoa = null;
            IdEndereco = 0;
            usaFoto = false;

            Utilidades.LimparTelas(tabPessoa, true);
            // Also unchecks the role boxes, whose CheckedChanged handlers may show or hide the
            // role tabs.
            Desmarcar(tabPessoa);
            pnRefComercial.Controls.Clear();
            pnRefPessoal.Controls.Clear();
            pnConta.Controls.Clear();
            pnSocio.Controls.Clear();
            dgvItens.DataSource = null;
            // The placeholder goes together with usaFoto = false above, so it is never saved as a
            // photo.
            pcImagem.BackgroundImage = Resources.semFoto;

            cboTipo.SelectedIndex = 0;
            // Index 2 is the one PreencherPessoa saves as IndIEDest 9, so a new legal entity
            // starts as a non-contributor.
            cboIndIEDest.SelectedIndex = 2;
            // The state registration fields are only editable for index 0, the contributor; index
            // 2 leaves them disabled.
            cboUFIE.Enabled = txtIE.Enabled = false;
            // Uses the default issuer's state when there is one, and otherwise an empty value,
            // which selects no state.
            cboUFIE.SelectedValue = cboOEUF.SelectedValue = EmitentePadrao?.idEstado ?? string.Empty;
            // -1 leaves these combos without a selection, which PreencherPessoa saves as an empty
            // value.
            cboSexo.SelectedIndex = cboEstadoCivil.SelectedIndex = cboOE.SelectedIndex = -1;
            cboRegimeTributario.SetEnum(RegimeTributarioPessoaJuridica.SimplesNacional);

            pnEndereco.Controls.Clear();
            lvEnderecos.Items.Clear();

            lblCadastro2.Text = lblAtualizacao2.Text = "...";
            pnCadastro.Visible = pnAtualizacao.Visible = false;
            btExcluir.Enabled = btImprimir.Enabled = false;
            btIncluirItem.Enabled = btAlterarItem.Enabled = btExcluirItem.Enabled = false;
            tabPessoa.SelectedTabPage = tabPrincipal;
        }

        /// <summary>
        /// Walks the control tree recursively and unchecks every CheckBox. A UserControl is skipped
        /// completely, with neither its own boxes nor its children touched, so composite controls
        /// keep their own state.
        /// </summary>
        private static void Desmarcar(Control pai)
        {
            foreach (Control c in pai.Controls)
            {
                if (c is UserControl) continue;
                if (c is CheckBox chk) chk.Checked = false;
                Desmarcar(c);
            }
        }

        private void ExibirDados(long idPessoa)
        {
            Pessoas p = ObjPessoa.Exibir(idPessoa);
            // A null result or id 0 means nothing was found; the window then falls back to a blank
            // new record instead of showing stale data.
            if (p == null || p.idPessoa == 0)
            {
                MessageBox.Show("Cadastro não encontrado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                Novo();
                return;
            }

            // Limpar sets Pessoa to null, so it has to run before Pessoa and TipoAcao are set to
            // the loaded record.
            Limpar();
            Pessoa = p;
            TipoAcao = Acao.Alterar;

            // An idAuxiliar of 0 or less, including the -1 that PreencherPessoa writes for an
            // empty field, is shown as an empty field.
            txtIdentificacao.Text = p.idAuxiliar > 0 ? p.idAuxiliar.ToString() : string.Empty;
            // Any value other than "J", including null, is shown as an individual.
            cboTipo.SelectedIndex = p.Pessoa == "J" ? 1 : 0;
            chkEstrangeiro.Checked = p.Estrangeira;
            txtNome.Text = p.Nome;
            txtFantasia.Text = p.Fantasia;
            txtContato.Text = p.Contato;
            txtEmail.Text = p.Email;
            txtHomePage.Text = p.URL;
            txtTelefoneRes.Text = p.TelefoneRes;
            txtTelefoneCom.Text = p.TelefoneCom;
            txtCelular.Text = p.Celular;
            txtObs.Text = p.Obs;
            if (p.Pessoa == "J")
            {
                txtCNPJ.Text = p.CPFCNPJ;
                // Maps IndIEDest 1 to index 0, 2 to index 1 and any other value, such as 9, to
                // index 2; this is the reverse of the mapping in PreencherPessoa.
                cboIndIEDest.SelectedIndex = p.IndIEDest == 1 ? 0 : p.IndIEDest == 2 ? 1 : 2;
                // Runs after the index is set, so only a contributor (index 0) can edit the state
                // registration.
                cboUFIE.Enabled = txtIE.Enabled = cboIndIEDest.SelectedIndex == 0;
                cboUFIE.SelectedValue = p.IEUF ?? string.Empty;
                txtIE.Text = p.IE;
                txtIM.Text = p.IM;
                txtCNAE.Text = p.CNAE;
                txtSUFRAMA.Text = p.SUFRAMA;
            }
            else
            {
                txtCPF.Text = p.CPFCNPJ;
                // For individuals the RG is kept in the IE column, the same one PreencherPessoa
                // writes it to.
                txtRG.Text = p.IE;
                cboOE.Text = p.OE;
                cboOEUF.SelectedValue = p.OEUF ?? string.Empty;
                txtNascimento.ValorNullable = p.Nascimento;
                // "M" becomes index 1, "F" index 0, and any other value -1, which is the reverse
                // of PreencherPessoa.
                cboSexo.SelectedIndex = p.Sexo == "M" ? 1 : p.Sexo == "F" ? 0 : -1;
                txtFiliacao.Text = p.Filiacao;
                txtNacionalidade.Text = p.Nacionalidade;
                txtNaturalidade.Text = p.Naturalidade;
                cboEstadoCivil.Text = p.EstadoCivil;
                txtConjuge.Text = p.Conjuge;
            }
            // Without a stored photo the placeholder set by Limpar stays and usaFoto stays false.
            if (p.Foto != null)
            {
                pcImagem.BackgroundImage = p.Foto;
                usaFoto = true;
            }

            chkCliente.Checked = p.xCliente;
            chkFornecedor.Checked = p.xFornecedor;
            chkFuncionario.Checked = p.xFuncionario;
            chkTransportador.Checked = p.xTransportador;
            chkCondutor.Checked = p.xCondutor;
            chkContabilista.Checked = p.xContador;
            chkColaborador.Checked = p.xColaborador;

            // Situação
            chkInativo.Checked = p.Inativo;
            chkLimites.Checked = p.xLimitar;
            // Formatted with N2, for example 1500 is shown as 1,500.00 in an invariant-style
            // culture; the separators follow the current culture.
            txtLimite.Text = p.ValorLimite.ToString("N2");
            cboTipoLimite.Text = p.TipoLimite;
            chkMensagens.Checked = p.xExibirMensagem;
            txtMensagem.Text = p.Mensagem;
            chkMensagensTituloBaixa.Checked = p.xExibirMensagemTitulo;
            txtMensagemTitulo.Text = p.MensagemTitulo;
            chkDeduzir.Checked = p.xDeduzISS;
            chkCheques.Checked = p.xCheque;
            chkPrazos.Checked = p.xPrazo;
            // A value of 0 days is shown as an empty field.
            txtQtdDias1Vencto.Text = p.QtdDias1Vencto > 0 ? p.QtdDias1Vencto.ToString() : string.Empty;
            chkCondicional.Checked = p.xCondicional;
            chkObservacoes.Checked = p.xExibirObs;
            Selecionar(cboTabelaPreco, p.idTabelaPreco);
            txtDescAuto.Text = p.DescAuto.ToString("N2");
            chkDescAutoFinanc.Checked = p.DescAutoFinanc;
            chkPrecosExclusivos.Checked = p.xItensExclusivos;
            chkRetemTributos.Checked = p.xRetemTributos;

            // Outras
            cboRegimeTributario.SetEnum(p.RegimeTributario);
            // A stored value outside the range of the combo items falls back to index 0 instead of
            // throwing ArgumentOutOfRangeException.
            cboRegimeTributarioEspecial.SelectedIndex = p.RegimeTributarioEspecial >= 0 && p.RegimeTributarioEspecial < cboRegimeTributarioEspecial.Items.Count ? p.RegimeTributarioEspecial : 0;
            chkOrgaoPublico.Checked = p.OrgaoPublico;
            chkIncentivadorCultural.Checked = p.IncentivadorCultural;
            chkIncentivoFiscal.Checked = p.IncentivoFiscal;

            // Funcionário, contabilista e transportador
            Selecionar(cboDepartamento, p.idDepartamento);
            Selecionar(cboFuncao, p.idFuncao);
            chkAcesso.Checked = p.xAcesso;
            txtLogin.Text = p.Login;
            // A group id of 0 or less is passed as -1, the value that PreencherPessoa turns back
            // into 0 when saving.
            Selecionar(cboGrupoAcesso, p.idAcessoGrupo > 0 ? p.idAcessoGrupo : -1);
            txtCRC.Text = p.ContadorCRC;
            txtDataInicio.ValorNullable = p.ContadorDataIni;
            txtDataFim.ValorNullable = p.ContadorDataFin;
            txtCNPJContador.Text = p.ContadorCNPJ;
            // Only 0 to 2 are valid indexes; any other stored value shows as index 2.
            cboTipoProprietario.SelectedIndex = p.TipoProprietario >= 0 && p.TipoProprietario <= 2 ? p.TipoProprietario : 2;
            txtRNTRC.Text = p.RNTRC > 0 ? p.RNTRC.ToString() : string.Empty;
            txtCIOT.Text = p.CIOT > 0 ? p.CIOT.ToString() : string.Empty;

            // Retenção de tributos
            PessoasRetemTributos r = p.RetemTributos;
            // Without withholding data the withholding fields keep the values that Limpar left.
            if (r != null)
            {
                txtPercRetPIS.Text = r.pRetPIS.ToString("N2");
                txtPercRetCOFINS.Text = r.pRetCOFINS.ToString("N2");
                txtPercRetCSLL.Text = r.pRetCSLL.ToString("N2");
                txtPercRetIRRF.Text = r.pRetIRRF.ToString("N2");
                txtPercRetINSS.Text = r.pRetPrev.ToString("N2");
                txtPercRetPIS_servico.Text = r.pRetPIS_servico.ToString("N2");
                txtPercRetCOFINS_servico.Text = r.pRetCOFINS_servico.ToString("N2");
                txtPercRetCSLL_servico.Text = r.pRetCSLL_servico.ToString("N2");
                txtPercRetIRRF_servico.Text = r.pRetIRRF_servico.ToString("N2");
                txtPercRetINSS_servico.Text = r.pRetPrev_servico.ToString("N2");
                txtInfComplementarNFe.Text = r.InfComplementarNFe;
                txtInfComplementarNFSe.Text = r.InfComplementarNFSe;
                // RetornarIndice turns the stored code into an index; for example a stored
                // IND_NAT_RET of "03" selects index 2.
                cboIND_DEC.SelectedIndex = RetornarIndice(cboIND_DEC.Name, r.IND_DEC);
                cboIND_NAT_REC.SelectedIndex = RetornarIndice(cboIND_NAT_REC.Name, r.IND_NAT_REC);
                cboIND_NAT_RET.SelectedIndex = RetornarIndice(cboIND_NAT_RET.Name, r.IND_NAT_RET);
                txtCOD_REC.Text = r.COD_REC;
            }

            // Addresses of a stored person are kept through the list and frmPessoasEndereco.
            pnEndereco.Visible = false;
            lvEnderecos.Visible = btEnderecoNovo.Visible = btEnderecoAlterar.Visible = btEnderecoMapa.Visible = btEnderecoExcluir.Visible = true;
            // These loaders run after Pessoa is set, because they read Pessoa.idPessoa.
            CarregarEnderecos();
            ExibirRefReferencias();
            ExibirContas();
            ExibirEmpregoRenda();
            ExibirSocios(BuscaSocios());
            CarregarItensExclusivos();
            CarregarVeiculos();

            lblCadastro2.Text = p.Cadastro.ToString("G");
            lblAtualizacao2.Text = p.Atualizacao.ToString("G");
            pnCadastro.Visible = pnAtualizacao.Visible = true;
            // Delete and print are only enabled for a stored record; Limpar disables them again
            // for a new one.
            btExcluir.Enabled = btImprimir.Enabled = true;
        }

        private void PreencherPessoa(Pessoas p)
        {
            // Index 1 of cboTipo means legal entity; any other index, including -1, is saved as an
            // individual.
            bool juridica = cboTipo.SelectedIndex == 1;
            p.idEmitente = EmitentePadrao.idEmitente;
            // An empty identification is numbered by the database (Incluir and Alterar take a negative id for that).
            p.idAuxiliar = txtIdentificacao.EstaVazio ? -1 : txtIdentificacao.Valor32;
            p.Pessoa = juridica ? "J" : "F";
            p.Estrangeira = chkEstrangeiro.Checked;
            p.Nome = txtNome.Text;
            p.Fantasia = txtFantasia.Text;
            p.Contato = txtContato.Text;
            p.Email = txtEmail.Text;
            p.URL = txtHomePage.Text;
            p.TelefoneRes = txtTelefoneRes.Text;
            p.TelefoneCom = txtTelefoneCom.Text;
            p.Celular = txtCelular.Text;
            p.Obs = txtObs.Text;
            // When usaFoto is false, the placeholder image is not saved and Foto is stored as
            // null.
            p.Foto = usaFoto ? pcImagem.BackgroundImage : null;
            if (juridica)
            {
                p.CPFCNPJ = txtCNPJ.Text;
                // Index 0 becomes 1, index 1 becomes 2 and any other index becomes 9; for example,
                // index 1 is saved as IndIEDest 2.
                p.IndIEDest = (short)(cboIndIEDest.SelectedIndex == 0 ? 1 : cboIndIEDest.SelectedIndex == 1 ? 2 : 9);
                // The entity counts as exempt unless it is a contributor (index 0).
                p.IEIsento = cboIndIEDest.SelectedIndex != 0;
                p.IE = txtIE.Text;
                p.IEUF = cboUFIE.SelectedValue?.ToString() ?? string.Empty;
                p.IM = txtIM.Text;
                p.CNAE = txtCNAE.Text;
                p.SUFRAMA = txtSUFRAMA.Text;
                // Clears the individual-only fields so that a record changed from individual to
                // legal entity keeps no old values.
                p.OE = p.OEUF = p.Sexo = p.Filiacao = p.Nacionalidade = p.Naturalidade = p.EstadoCivil = p.Conjuge = string.Empty;
                p.Nascimento = null;
            }
            else
            {
                p.CPFCNPJ = txtCPF.Text;
                // Individuals are always saved as non-contributors (9) and as exempt, with the RG
                // in IE and no IE state.
                p.IndIEDest = 9;
                p.IEIsento = true;
                p.IE = txtRG.Text;
                p.IEUF = string.Empty;
                p.OE = cboOE.Text;
                p.OEUF = cboOEUF.SelectedValue?.ToString() ?? string.Empty;
                p.Nascimento = txtNascimento.ValorNullable;
                p.Sexo = cboSexo.SelectedIndex == 1 ? "M" : cboSexo.SelectedIndex == 0 ? "F" : string.Empty;
                p.Filiacao = txtFiliacao.Text;
                p.Nacionalidade = txtNacionalidade.Text;
                p.Naturalidade = txtNaturalidade.Text;
                p.EstadoCivil = cboEstadoCivil.Text;
                p.Conjuge = txtConjuge.Text;
            }

            p.xCliente = chkCliente.Checked;
            p.xFornecedor = chkFornecedor.Checked;
            p.xFuncionario = chkFuncionario.Checked;
            p.xTransportador = chkTransportador.Checked;
            p.xCondutor = chkCondutor.Checked;
            p.xContador = chkContabilista.Checked;
            p.xColaborador = chkColaborador.Checked;

            p.Inativo = chkInativo.Checked;
            p.xLimitar = chkLimites.Checked;
            p.ValorLimite = txtLimite.Valor;
            p.TipoLimite = cboTipoLimite.Text;
            p.xExibirMensagem = chkMensagens.Checked;
            p.Mensagem = txtMensagem.Text;
            p.xExibirMensagemTitulo = chkMensagensTituloBaixa.Checked;
            p.MensagemTitulo = txtMensagemTitulo.Text;
            p.xDeduzISS = chkDeduzir.Checked;
            p.xCheque = chkCheques.Checked;
            p.xPrazo = chkPrazos.Checked;
            // Read through Valor16 because the column is a 16-bit number.
            p.QtdDias1Vencto = txtQtdDias1Vencto.Valor16;
            p.xCondicional = chkCondicional.Checked;
            p.xExibirObs = chkObservacoes.Checked;
            p.idTabelaPreco = (int)Valor(cboTabelaPreco);
            p.DescAuto = txtDescAuto.Valor;
            p.DescAutoFinanc = chkDescAutoFinanc.Checked;
            p.xItensExclusivos = chkPrecosExclusivos.Checked;
            p.xRetemTributos = chkRetemTributos.Checked;

            p.RegimeTributario = cboRegimeTributario.GetSelectedItemEnum<RegimeTributarioPessoaJuridica>();
            // A missing selection (-1) is saved as 0, the same default that ExibirDados uses for
            // out-of-range values.
            p.RegimeTributarioEspecial = Math.Max(0, cboRegimeTributarioEspecial.SelectedIndex);
            p.OrgaoPublico = chkOrgaoPublico.Checked;
            p.IncentivadorCultural = chkIncentivadorCultural.Checked;
            p.IncentivoFiscal = chkIncentivoFiscal.Checked;

            p.idDepartamento = Valor(cboDepartamento);
            p.idFuncao = (int)Valor(cboFuncao);
            p.xAcesso = chkAcesso.Checked;
            p.Login = txtLogin.Text;
            // "(Selecione)" (-1) counts as no group.
            p.idAcessoGrupo = (int)Math.Max(0, Valor(cboGrupoAcesso));
            p.ContadorCRC = txtCRC.Text;
            p.ContadorDataIni = txtDataInicio.ValorNullable;
            p.ContadorDataFin = txtDataFim.ValorNullable;
            p.ContadorCNPJ = txtCNPJContador.Text;
            // As above, -1 becomes 0; ExibirDados maps out-of-range stored values to index 2.
            p.TipoProprietario = (short)Math.Max(0, cboTipoProprietario.SelectedIndex);
            p.RNTRC = txtRNTRC.Valor32;
            p.CIOT = txtCIOT.Valor64;
        }

        /// <summary>
        /// Saves the record through BLLPessoas (which validates it) and then its references, accounts,
        /// job/income, partners and withholdings; the window then shows the stored record. On failure the
        /// message is shown and Pessoa keeps the unsaved data (id 0 when it was new).
        /// </summary>
        private void gravar()
        {
            // Editing needs ALT_CAD_PES and adding needs INC_PES; when the check fails, nothing is
            // changed.
            if (!Permissao.Permitir(TipoAcao == Acao.Alterar ? "ALT_CAD_PES" : "INC_PES"))
                return;
            // Pessoa is never null here, because TipoAcao is only Alterar after ExibirDados has
            // loaded a record.
            if (TipoAcao == Acao.Alterar && Pessoa.idPessoa == Config.idConsumidor)
            {
                MessageBox.Show("O Consumidor não poderá ser alterado, excluído ou inativado.\nTambém não será possível emitir Nota Fiscal para o mesmo.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // A new person takes its billing address from the ControleEndereco that Novo
                // placed in pnEndereco; an existing person is updated in place.
                Pessoas p = TipoAcao == Acao.Alterar ? Pessoa : new Pessoas { EnderecoCobranca = ((ControleEndereco)pnEndereco.Controls[0]).Endereco };
                PreencherPessoa(p);
                Pessoa = p;
                // Incluir returns the stored record, which replaces Pessoa, so the steps that
                // follow and ExibirDados work with the new id.
                if (TipoAcao == Acao.Incluir)
                    Pessoa = ObjPessoa.Incluir(p);
                else
                    ObjPessoa.Alterar(p);

                // The dependent data is saved only after the person itself succeeds; an exception
                // in any step skips the remaining steps and the reload.
                gravarReferencias();
                gravarContas();
                gravarEmpregoRenda();
                gravarSocios();
                gravarRetemTributos();

                Gravou = true;
                // The reload goes through Limpar and sets TipoAcao to Alterar, so a second save
                // alters the record instead of inserting it again.
                ExibirDados(Pessoa.idPessoa);
                MessageBox.Show("Cadastro gravado com sucesso!", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro ao gravar...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void Excluir()
        {
            // Only a stored record can be deleted. The checks run from the cheapest to the most
            // intrusive: consumer record, then permission, then confirmation.
            if (Pessoa == null || Pessoa.idPessoa <= 0)
                return;
            if (Pessoa.idPessoa == Config.idConsumidor)
            {
                MessageBox.Show("O Consumidor não poderá ser alterado, excluído ou inativado.\nTambém não será possível emitir Nota Fiscal para o mesmo.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Permissao.Permitir("EXC_PES_CAD"))
                return;
            if (MessageBox.Show("Deseja realmente excluir o cadastro de:\n" + Pessoa.Nome + "?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            try
            {
                ObjPessoa.Excluir(Pessoa.idPessoa);
                Gravou = true;
                // After a delete the window opens a blank record with the role from the
                // constructor checked again; Gravou stays true so the caller can refresh.
                Novo();
                MessageBox.Show("Cadastro excluído com sucesso!", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void CarregarEnderecos()
        {
            lvEnderecos.Items.Clear();
            // A null list from BLLEnderecos is treated as an empty one.
            foreach (Enderecos e in new BLLEnderecos().ListaEnderecos(Pessoa.idPessoa) ?? new List<Enderecos>())
            {
                ListViewItem itm = new ListViewItem(e.idEndereco.ToString());
                // The id goes in the first column, and the remaining columns follow in this order,
                // with the two flags written as "SIM" or "NÃO".
                itm.SubItems.AddRange(new[] { e.Logradouro, e.Numero, e.Bairro, e.CEP, e.Cidade, e.idUF, e.Complemento, e.NomeCF, e.IE, e.Tipo,
                    e.Cobranca ? "SIM" : "NÃO", e.Inativo ? "SIM" : "NÃO", e.DataInativo?.ToString("G") ?? string.Empty });
                // Inactive addresses stay in the list but are shown in gray italics.
                if (e.Inativo)
                {
                    itm.Font = new Font(lvEnderecos.Font, FontStyle.Italic);
                    itm.ForeColor = Color.DimGray;
                }
                lvEnderecos.Items.Add(itm);
            }
        }

        private void CarregarItensExclusivos()
        {
            // With no person on screen the grid is unbound.
            dgvItens.DataSource = Pessoa != null ? ObjPessoa.ListarPessoasItens(Pessoa.idPessoa) : null;
            lblQtdItens.Text = dgvItens.Rows.Count.ToString();
            // Items can only be added, changed or removed once the person has a stored id.
            btIncluirItem.Enabled = btAlterarItem.Enabled = btExcluirItem.Enabled = Pessoa != null && Pessoa.idPessoa > 0;
        }

        /// <summary>
        /// Combo index of a stored F600 code; cboIND_NAT_RET holds "01" to "05" and "99", the two
        /// indicators "0" and "1".
        /// </summary>
        private int RetornarIndice(string combo, string valor)
        {
            // For example "05" gives index 4; "99" and any other code give index 5.
            if (combo == "cboIND_NAT_RET")
                return valor == "01" ? 0 : valor == "02" ? 1 : valor == "03" ? 2 : valor == "04" ? 3 : valor == "05" ? 4 : 5;
            // The indicator combos map "1" to index 1 and any other value, including null, to
            // index 0.
            return valor == "1" ? 1 : 0;
        }

        /// <summary>The reverse of RetornarIndice.</summary>
        private string RetornarValor(ComboBox combo)
        {
            if (combo.Name == "cboIND_NAT_RET")
                return combo.SelectedIndex >= 0 && combo.SelectedIndex <= 4 ? "0" + (combo.SelectedIndex + 1) : "99";
            // Index 0 gives "0"; any other index, including -1, gives "1".
            return combo.SelectedIndex == 0 ? "0" : "1";
        }
        #endregion

        #region Botões
        private void btNovo_Click(object sender, EventArgs e)
        {
            // Clears the screen and keeps the role given at construction.
            Novo();
            txtNome.Focus();
        }

        private void btGravar_Click(object sender, EventArgs e) => gravar();

        private void btExcluir_Click(object sender, EventArgs e) => Excluir();

        private void botoesNavegacao()
        {
            // The id column is found by its bound property name, ignoring case; First throws
            // InvalidOperationException when the grid has no such column.
            DataGridViewColumn coluna = dgv.Columns.Cast<DataGridViewColumn>().First(c => string.Equals(c.DataPropertyName, "idPessoa", StringComparison.OrdinalIgnoreCase));
            ExibirDados(Convert.ToInt64(dgv.Rows[nRow].Cells[coluna.Index].Value));

            // With 10 rows and nRow 9, the next and last buttons are disabled and the label reads
            // "10 / 10".
            btPrimeiro.Enabled = btAnterior.Enabled = nRow > 0;
            btProximo.Enabled = btUltimo.Enabled = nRow < dgv.Rows.Count - 1;
            lblRegistro.Text = string.Format("Posição do registro:\n{0} / {1}", nRow + 1, dgv.Rows.Count);
        }

        private void btPrimeiro_Click(object sender, EventArgs e)
        {
            nRow = 0;
            botoesNavegacao();
        }

        private void btAnterior_Click(object sender, EventArgs e)
        {
            // The guard keeps nRow at 0, so the click just reloads the first row.
            if (nRow > 0) nRow--;
            botoesNavegacao();
        }

        private void btProximo_Click(object sender, EventArgs e)
        {
            if (nRow < dgv.Rows.Count - 1) nRow++;
            botoesNavegacao();
        }

        private void btUltimo_Click(object sender, EventArgs e)
        {
            nRow = dgv.Rows.Count - 1;
            botoesNavegacao();
        }

        private void frmPessoas_Shown(object sender, EventArgs e) => txtNome.Focus();

        private void frmPessoas_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) => PedirAjuda.Ajudar();
        #endregion

        #region Eventos dos campos
        /// <summary>
        /// Index 1 shows the legal-entity panel, and every other index shows the individual panel.
        /// </summary>
        private void cboTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both panels share the place of the individual's one.
            pnJuridica.Location = pnFisica.Location;
            pnJuridica.Visible = cboTipo.SelectedIndex == 1;
            pnFisica.Visible = cboTipo.SelectedIndex != 1;
        }

        private void chkEstrangeiro_CheckedChanged(object sender, EventArgs e)
        {
            // A foreign person may be saved without CPF/CNPJ (BLLPessoas.Validar).
            txtCPF.AceitarVazio = txtCNPJ.AceitarVazio = chkEstrangeiro.Checked;
        }

        private void txtNome_TextChanged(object sender, EventArgs e)
        {
            // The title follows the name as it is typed and falls back to the default title when
            // the name is blank.
            lblTitulo.Text = string.IsNullOrWhiteSpace(txtNome.Text) ? "Cadastro de Pessoa" : txtNome.Text.Trim();
        }

        private void cboEstadoCivil_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The match is exact and case-sensitive against these uppercase texts; any other civil
            // status disables the spouse field.
            lblConjuge.Enabled = txtConjuge.Enabled = new[] { "AMASIADO(A)", "CASADO(A)", "CONCUBINATO", "UNIAO ESTAVEL" }.Contains(cboEstadoCivil.Text);
        }

        /// <summary>
        /// Warns when another record already holds the CPF/CNPJ (the record itself is left out).
        /// </summary>
        private void VerificarCPFCNPJExistente_Leave(object sender, EventArgs e)
        {
            // sender is taken as the TextBox that lost focus. Passing the current id, or 0 for a
            // new record, keeps the record from matching itself.
            var existente = ObjPessoa.VerificarExistenciaCPFCNPJ(((TextBox)sender).Text.Trim(), Pessoa?.idPessoa ?? 0);
            // Item2 is the id of the other record and Item1 its name; the value is only a warning
            // and does not block saving.
            if (existente != null && existente.Item2 > 0)
                MessageBox.Show("O CPF/CNPJ informado já está cadastrado para:\n" + existente.Item2 + " - " + existente.Item1, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void txtIE_Leave(object sender, EventArgs e)
        {
            var existente = ObjPessoa.VerificarExistenciaIE(txtIE.Text.Trim(), Pessoa?.idPessoa ?? 0);
            // Uses the same rules as the CPF/CNPJ check, with Item2 as the other record's id.
            if (existente != null && existente.Item2 > 0)
                MessageBox.Show("A Inscrição Estadual informada já está cadastrada para:\n" + existente.Item2 + " - " + existente.Item1, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private void VerificarIdentificacaoExistente_Leave(object sender, EventArgs e)
        {
            // An identification beyond int (the idAuxiliar column) belongs to no one.
            if (txtIdentificacao.EstaVazio || !int.TryParse(txtIdentificacao.Text, out int identificacao))
                return;
            var existente = ObjPessoa.VerificarExistenciaIdentificacao(identificacao, Pessoa?.idPessoa ?? 0);
            // Unlike the other checks, focus goes back to the field so that the duplicate
            // identification can be corrected.
            if (existente != null && existente.Item2 > 0)
            {
                MessageBox.Show("A identificação informada já pertence a:\n" + existente.Item1, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtIdentificacao.Focus();
            }
        }

        private void chkCliente_CheckedChanged(object sender, EventArgs e)
        {
            // The client-only options open only once the status lock was released (btCadeadoSituacao).
            pnExclusivoCliente.Enabled = chkCliente.Checked && !btCadeadoSituacao.Visible;
        }

        private void chkFuncionario_CheckedChanged(object sender, EventArgs e) => tabFuncionario.PageVisible = chkFuncionario.Checked;

        private void chkContador_CheckedChanged(object sender, EventArgs e) => tabContabilista.PageVisible = chkContabilista.Checked;

        private void chkTransportador_CheckedChanged(object sender, EventArgs e) => tpTransportador.PageVisible = chkTransportador.Checked;

        /// <summary>
        /// The limit fields are only editable while the limit box is checked.
        /// </summary>
        private void chkLimites_CheckedChanged(object sender, EventArgs e)
        {
            lblCreditoMensal.Enabled = txtLimite.Enabled = lblTipoLimite.Enabled = cboTipoLimite.Enabled = chkLimites.Checked;
            txtLimite.Focus();
        }

        private void chkMensagens_CheckedChanged(object sender, EventArgs e)
        {
            // The message field is only editable while the messages box is checked.
            lblMensagem.Enabled = txtMensagem.Enabled = chkMensagens.Checked;
            txtMensagem.Focus();
        }

        private void lblObs_Click(object sender, EventArgs e)
        {
            tabPessoa.SelectedTabPage = tabPrincipal;
            txtObs.Focus();
        }

        private void chkAcesso_CheckedChanged(object sender, EventArgs e)
        {
            // Login and access group are only editable while access is enabled; PreencherPessoa
            // still saves their current values.
            lblLogin.Enabled = txtLogin.Enabled = lblGrupoAcesso.Enabled = cboGrupoAcesso.Enabled = chkAcesso.Checked;
        }

        private void btAlterarGrupoAcesso_Click(object sender, EventArgs e)
        {
            // The access data of an employee open only with the access management permission.
            pnAcesso.Enabled = Permissao.Permitir("GER_GRU_ACE", true);
        }

        private void btDepartamentoAlterar_Click(object sender, EventArgs e)
        {
            // The current selection is kept so it can be chosen again after the list is reloaded;
            // if the department was removed in the dialog, no matching row exists.
            long atual = Valor(cboDepartamento);
            new frmDepartamentos { ShowInTaskbar = false }.ShowDialog();
            CarregarDepartamentos();
            Selecionar(cboDepartamento, atual);
        }

        private void btFuncaoAlterar_Click(object sender, EventArgs e)
        {
            // Same steps as for departments: remember the selection, edit, reload the list and
            // select the item again.
            long atual = Valor(cboFuncao);
            new frmFuncao { ShowInTaskbar = false }.ShowDialog();
            CarregarFuncoes();
            Selecionar(cboFuncao, atual);
        }

        private void btSelecionarImagem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                // Read through a copy so that the file is not kept open.
                using (var img = Image.FromStream(new MemoryStream(File.ReadAllBytes(dlg.FileName))))
                    pcImagem.BackgroundImage = new Bitmap(img);
                // Set only after a file was loaded, so that PreencherPessoa saves the new picture.
                usaFoto = true;
            }
        }

        /// <summary>
        /// Takes the picture a capture program left on the clipboard.
        /// </summary>
        private void btCapturarImagem_Click(object sender, EventArgs e)
        {
            if (!Clipboard.ContainsImage())
            {
                MessageBox.Show("Capture a imagem (ela deve estar na área de transferência) e clique novamente.", "Capturar imagem...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // usaFoto is set next so that the captured picture is saved with the record.
            pcImagem.BackgroundImage = Clipboard.GetImage();
            usaFoto = true;
        }

        private void btExcluirImagem_Click(object sender, EventArgs e)
        {
            pcImagem.BackgroundImage = Resources.semFoto;
            // With usaFoto false, the next save stores Foto as null and the stored photo is
            // removed.
            usaFoto = false;
        }
        #endregion
    }
}
