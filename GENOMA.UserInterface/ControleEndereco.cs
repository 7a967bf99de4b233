/*
 * A WinForms user control for editing one address. It loads country, state, city and region lists
 * from the business layer, shows a saved address by person and address id, and builds a
 * Modelos.Enderecos snapshot from its fields for saving. Fields can be filled by a CEP lookup
 * through ConsultaCEP, or by a UF, city and street lookup that ends in a pick list. The map button
 * opens a maps search in the browser. idP, idE and inativo carry the record's identity:
 * ExibirDados sets them, Gravar uses idE to choose insert or update, and Limpar resets them. The
 * lists must be bound before any selection is set by value or text.
 */
using Auxiliar;
using GENOMA.DAL;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Saving, loading and clearing all go through the combos' selections. Data reaches the model
    /// only through the Endereco getter, and leaves it only through ExibirDados, ExibirInfo and the
    /// lookups.
    /// </summary>
    public class ControleEndereco : UserControl
    {
        zPainel painel;
        zCaixaIE txtIERural;
        Label lblIERural;
        zCaixaTexto txtNomeRural;
        Label lblNomeRural;
        zCaixaCombo cboTipoRural;
        Label lblTipoRural;
        zCaixaCombo cboPais;
        Label label10;
        zCaixaCombo cboTipoEndereco;
        Label label9;
        zCaixaTexto txtLogradouro;
        zCaixaTexto txtNumero;
        zBotao btBuscarCEP;
        zCaixaTexto txtBairro;
        zCaixaTexto txtComplemento;
        Label label4;
        Label label5;
        zCaixaCombo cboCidade;
        Label label6;
        Label label12;
        Label label7;
        Label label11;
        Label label8;
        zCaixaCombo cboUF;
        zCaixaCodigoNumerico txtCEP;
        /// <summary>
        /// Checked by default, both in the layout and again in Limpar.
        /// </summary>
        CheckBox chkCobranca;
        Label label2;
        zCaixaTexto txtNomeCF;
        Label label1;
        zBotao btMapa;
        DevExpress.Utils.ToolTipController toolTip;
        /// <summary>
        /// Its context menu (mnuRegioes) opens the region manager, after which the list is
        /// reloaded.
        /// </summary>
        zCaixaCombo cboRegiao;
        Label label3;
        ContextMenuStrip mnuRegioes;
        ToolStripMenuItem mnuGerenciarRegioes;

        /// <summary>
        /// A city with no selection becomes idCidade 0, because Convert.ToInt32 turns null into 0.
        /// idUF is read with ToString on the selected value, so a state must be selected when this
        /// is read.
        /// </summary>
        public Modelos.Enderecos Endereco
        {
            get
            {
                // A new object is built on every read, so callers that need the same instance
                // twice must keep it in a variable. Type index 0 (RURAL) maps to "R" and anything
                // else to "U". Region index 0 means no region and is stored as -1.
                return new Modelos.Enderecos
                {
                    Tipo = cboTipoEndereco.SelectedIndex == 0 ? "R" : "U",
                    Cobranca = chkCobranca.Checked,
                    CEP = txtCEP.Text,
                    Pais = cboPais.Text,
                    idUF = cboUF.SelectedValue.ToString(),
                    idCidade = Convert.ToInt32(cboCidade.SelectedValue),
                    Bairro = txtBairro.Text,
                    Logradouro = txtLogradouro.Text,
                    Numero = txtNumero.Text,
                    IE = txtIERural.Text,
                    TipoRural = cboTipoRural.Text,
                    NomeRural = txtNomeRural.Text,
                    idPessoa = this.idP,
                    idEndereco = this.idE,
                    idPais = Convert.ToInt32(cboPais.SelectedValue),
                    Complemento = txtComplemento.Text,
                    NomeCF = txtNomeCF.Text,
                    Inativo = inativo,
                    idRegiao = (cboRegiao.SelectedIndex > 0 && cboRegiao.SelectedValue != null) ? Convert.ToInt32(cboRegiao.SelectedValue) : -1
                };
            }
        }
        /// <summary>
        /// Owner person id, -1 for a new control. ExibirDados and Gravar overwrite it.
        /// </summary>
        public long idP = -1;
        /// <summary>
        /// Zero or less makes Gravar insert. A positive value makes it update that address.
        /// </summary>
        public int idE = -1;
        /// <summary>
        /// No field shows this flag. It is only carried from the loaded record into the Endereco
        /// snapshot and reset by Limpar.
        /// </summary>
        public bool inativo = false;

        /// <summary>
        /// Owns the context menu and tooltip controller created in InitializeComponent, and is
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ControleEndereco()
        {
            // Creates every child control, so it must run before any combo or text box is touched.
            InitializeComponent();

            // Index 1 is URBANO and disables the rural fields through
            // cboTipoEndereco_SelectedIndexChanged. Rural index 4 is FAZENDA.
            cboTipoEndereco.SelectedIndex = 1;
            cboTipoRural.SelectedIndex = 4;

            // Binds the Brazilian states and cities and selects the default issuer's state and
            // city, so a new address starts there.
            carregarUFeCidade(false);
            // Setting cboPais.Text inside carregarPais can raise cboPais_SelectedIndexChanged,
            // which reloads states and cities for the selected country.
            carregarPais();
            // Leaves the region on the first entry, which Endereco stores as -1.
            carregarRegiao();
        }


        /// <summary>
        /// Countries and regions must be bound before ExibirDados sets cboPais.Text and
        /// cboRegiao.SelectedValue. ExibirDados loads states and cities itself, according to the
        /// record's country.
        /// </summary>
        public ControleEndereco(long idPessoa, int idEndereco)
        {
            // Type and rural type are not preselected here. ExibirDados sets both from the record.
            InitializeComponent();

            carregarPais();
            carregarRegiao();
            this.ExibirDados(idPessoa, idEndereco);
        }






        /// <summary>
        /// Fills only the street fields, UF and city, leaving type, country, region and ids as they
        /// are. The city is found by its code and selected by its id. If it is not found, the
        /// current city stays selected.
        /// </summary>
        public void ExibirInfo(Modelos.Enderecos endereco)
        {
            this.txtNomeCF.Text = endereco.NomeCF;
            this.txtCEP.Text = endereco.CEP;
            this.txtLogradouro.Text = endereco.Logradouro;
            this.txtNumero.Text = endereco.Numero;
            this.txtBairro.Text = endereco.Bairro;
            this.txtComplemento.Text = endereco.Complemento;
            // The UF is set before the city because the city list follows the selected state.
            // Setting the city first would search the wrong state's cities.
            this.cboUF.SelectedValue = endereco.idUF;
            // The city is looked up by code, with empty name and UF. btBuscarCEP does the reverse,
            // passing code 0 with a name and UF.
            Modelos.Cidades cidade = BLL.BLLCidades.Exibir((int)endereco.CodCidade, "", "");
            if (cidade != null)
                this.cboCidade.SelectedValue = cidade.idCidade;
        }
        public void ExibirDados(long idPessoa, int idEndereco)
        {
            // The loaded record supplies every field set below.
            var endereco = new BLL.BLLEnderecos().Exibir(idPessoa, idEndereco);

            // The ids are stored first so that a later Endereco read or Gravar targets this
            // record, which is then updated rather than inserted.
            this.idP = idPessoa;
            this.idE = idEndereco;

            // The country is chosen by its display text. The list load that follows depends on the
            // record's spelling, not on the combo.
            this.cboPais.Text = endereco.Pais;
            // The country name is compared case-sensitively here, while
            // cboPais_SelectedIndexChanged compares it in upper case.
            if (endereco.Pais == "BRASIL" || endereco.Pais == "BRAZIL")
            {
                // For Brazil this selects the default issuer's state and city. The record's own UF
                // and city are set afterwards, so the list must be loaded before them.
                carregarUFeCidade(false);
            }
            else
            {
                // For foreign records, the list loads with nothing preselected. The record's idUF
                // and idCidade below pick the state and city.
                carregarUFeCidade(true);
            }
            // Any Tipo other than "U" shows as rural, but the rural fields below are filled only
            // for exactly "R".
            this.cboTipoEndereco.SelectedIndex = endereco.Tipo != "U" ? 0 : 1;
            this.chkCobranca.Checked = endereco.Cobranca;
            this.txtLogradouro.Text = endereco.Logradouro;
            this.txtNumero.Text = endereco.Numero;
            this.txtBairro.Text = endereco.Bairro;
            this.txtCEP.Text = endereco.CEP;
            // State before city, for the same master and detail reason as in ExibirInfo.
            this.cboUF.SelectedValue = endereco.idUF;
            this.cboCidade.SelectedValue = endereco.idCidade;
            this.txtComplemento.Text = endereco.Complemento;
            this.txtNomeCF.Text = endereco.NomeCF;
            this.inativo = endereco.Inativo;
            // Index 0 stands for no region, matching how the Endereco getter turns index 0 back
            // into -1.
            if (endereco.idRegiao >= 0)
                this.cboRegiao.SelectedValue = endereco.idRegiao;
            else
                this.cboRegiao.SelectedIndex = 0;

            if (endereco.Tipo == "R")
            {
                this.cboTipoRural.Text = endereco.TipoRural;
                this.txtNomeRural.Text = endereco.NomeRural;
                this.txtIERural.Text = endereco.IE;
            }
            else
            {
                // Non-rural records reset the rural fields to FAZENDA with blank name and
                // registration, so switching to RURAL later starts from those values.
                cboTipoRural.SelectedIndex = 4;
                this.txtNomeRural.Text = string.Empty;
                this.txtIERural.Text = string.Empty;
            }
        }
        /// <summary>
        /// Both combos are bound to the same list, so the dotted member paths make cboUF and
        /// cboCidade master and detail: the city list follows the state selected in cboUF. When
        /// exterior is true nothing is preselected here, and the caller picks state and city.
        /// </summary>
        void carregarUFeCidade(bool exterior)
        {
            // Each item must expose Estados.idEstado and Estados.ExC with idCidade and Descricao,
            // because the member paths below navigate into it.
            var paises = new BLL.BLLPaises().Enderecamento(exterior);
            cboUF.DataSource = paises;
            cboCidade.DataSource = paises;

            cboUF.DisplayMember = "Estados.idEstado";
            cboUF.ValueMember = "Estados.idEstado";
            // Cities show their description but hold their id. Lookups that only know a city name
            // select it by Text, while loaded records select it by SelectedValue.
            cboCidade.DisplayMember = "Estados.ExC.Descricao";
            cboCidade.ValueMember = "Estados.ExC.idCidade";

            if (!exterior)
            {
                // If the country was something else, this can raise cboPais_SelectedIndexChanged,
                // which calls this method again. On that nested call the text is already BRASIL,
                // so the index does not change and no further event follows.
                this.cboPais.Text = "BRASIL";
                this.cboUF.SelectedValue = EmitentePadrao.idEstado;
                this.cboCidade.SelectedValue = EmitentePadrao.idCidade;

                // Keeps txtIERural's UF in step with the default state selected above.
                txtIERural.UF = EmitentePadrao.idEstado;
            }
        }
        void carregarPais()
        {
            var dt = new BLL.BLLPaises();
            cboPais.DataSource = dt.ListarPaises();
            // The country rows are bound through the lower-case members idpais and descricao, so
            // idPais in Endereco comes from idpais.
            cboPais.ValueMember = "idpais";
            cboPais.DisplayMember = "descricao";

            // Brazil is selected by name on every load. Limpar selects the default issuer's
            // country by id instead.
            this.cboPais.Text = "BRASIL";
        }
        /// <summary>
        /// Reloading resets the selection to the first item, which the rest of the control treats
        /// as no region.
        /// </summary>
        void carregarRegiao()
        {
            var dt = new BLL.BLLRegioes();
            cboRegiao.DataSource = dt.Listar(true);
            // Region values are idRegiao. Endereco reads them only when the index is above 0.
            cboRegiao.ValueMember = "idRegiao";
            cboRegiao.DisplayMember = "Descricao";

            // Setting SelectedIndex to 0 on an empty combo throws, hence the count check.
            if (cboRegiao.Items.Count > 0)
                this.cboRegiao.SelectedIndex = 0;
        }
        private void cboTipoEndereco_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The rural type, name and state registration fields are enabled only for index 0
            // (RURAL).
            lblNomeRural.Enabled = txtNomeRural.Enabled = cboTipoRural.Enabled = txtIERural.Enabled = lblIERural.Enabled = lblTipoRural.Enabled = cboTipoEndereco.SelectedIndex == 0;
        }
        /// <summary>
        /// With a CEP filled in, the address is looked up by CEP. With an empty CEP, matching CEPs
        /// are looked up by UF, city and street, and the user picks one.
        /// </summary>
        private void btBuscarCEP_Click(object sender, EventArgs e)
        {
            // The trimmed CEP decides the mode, so a CEP of only spaces triggers the street
            // search.
            if (txtCEP.Text.Trim() != string.Empty)
            {
                try
                {
                    // Street, number and district are cleared first so that stale values do not
                    // remain when the reply leaves them out.
                    txtLogradouro.Text = txtNumero.Text = txtBairro.Text = string.Empty;
                    Cursor = Cursors.WaitCursor;
                    // The CEP is sent exactly as typed. txtCEP accepts at most 8 characters.
                    var CEP = Auxiliar.ConsultaCEP.Consulta(txtCEP.Text);

                    // A reply without a cep counts as not found.
                    if (CEP != null && CEP.cep != null)
                    {

                        if (!string.IsNullOrEmpty(CEP.Cidade.Trim()))
                        {
                            // The city is searched by name and UF. If it is missing, it is
                            // inserted with the IBGE code from the reply, and the lists are
                            // reloaded so the new city can be selected. The reload resets UF and
                            // city to the defaults, and the lines below select the reply's values
                            // again.
                            var cidade = BLL.BLLCidades.Exibir(0, CEP.Cidade.Trim(), CEP.uf.Trim());
                            // A null result and an id of 0 both count as a missing city.
                            if ((cidade?.idCidade ?? 0) == 0)
                            {
                                BLL.BLLCidades.Incluir(new Modelos.Cidades()
                                {
                                    codCidade = Convert.ToInt32(CEP.ibge),
                                    Descricao = CEP.Cidade.Trim(),
                                    Estado = new Estados() { idEstado = CEP.uf.Trim() },
                                });

                                carregarUFeCidade(false);
                            }
                        }


                        // Here the reply's uf is used as it is, while the list branch trims it
                        // before selecting.
                        cboUF.SelectedValue = CEP.uf;
                        // The reply carries a city name, not an id, so the city is selected by its
                        // display text.
                        cboCidade.Text = CEP.Cidade;
                        
                        
                        if (!string.IsNullOrEmpty(CEP.bairro))
                        {
                            // Upper-cased to match what the upper-case text boxes hold when typed.
                            txtBairro.Text = CEP.bairro.Trim().ToUpper();
                        }
                        if (!string.IsNullOrEmpty(CEP.logradouro))
                        {
                            txtLogradouro.Text = CEP.logradouro.Trim().ToUpper();
                            // Focus moves to the first field the reply did not fill: the number
                            // after a found street, otherwise the district.
                            txtNumero.Focus();
                        }
                        else
                            txtBairro.Focus();

                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        Cursor = Cursors.Default;

                        MessageBox.Show
                        (
                            "Problemas com CEP." +
                            "\n\nVerifique se o CEP foi digitado corretamente." +
                            "\nVerifique também sua conexão com a internet." +
                            "\nTente novamente.",
                            "Busca por CEP...",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk
                        );
                        // Selecting the whole CEP lets the user retype it without clearing it
                        // first.
                        txtCEP.SelectAll();
                        txtCEP.Focus();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Busca CEP...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCEP.Focus();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                try
                {
                    // Only the street is checked. UF and city are always taken from the combos,
                    // which always have a default.
                    if (string.IsNullOrEmpty(txtLogradouro.Text))
                    {
                        MessageBox.Show(
                            "É necessário informar um logradouro para que seja realizada a busca do CEP.",
                            "Faltam dados...",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation);
                        txtLogradouro.Focus();
                        return;
                    }

                    // The city is passed as its display name, because the lookup needs a name
                    // rather than an id. Endereco is read twice, building two separate snapshots.
                    var CEP = Auxiliar.ConsultaCEP.Consulta(Endereco.idUF, cboCidade.Text, Endereco.Logradouro);

                    if (CEP.Count > 0)
                    {
                        // The rows are projected in their original order, so the index chosen in
                        // the dialog also indexes CEP.
                        frmListaCEP frm = new frmListaCEP(CEP.Select(c => new dCEP { CEP = c.cep, Logradouro = c.logradouro, Bairro = c.bairro, Cidade = c.Cidade, UF = c.uf }).ToArray());
                        frm.ShowInTaskbar = false;
                        frm.ShowDialog();

                        // frm.indice is the row the user picked in the list dialog and indexes
                        // into the lookup result.
                        txtCEP.Text = CEP[frm.indice].cep;
                        // Trimmed before selecting, because SelectedValue matches the state code
                        // exactly.
                        cboUF.SelectedValue = CEP[frm.indice].uf.Trim();
                        cboCidade.Text = CEP[frm.indice].Cidade.Trim();
                        
                        if (!string.IsNullOrEmpty(CEP[frm.indice].bairro))
                        {
                            txtBairro.Text = CEP[frm.indice].bairro.Trim().ToUpper();
                        }
                        if (!string.IsNullOrEmpty(CEP[frm.indice].logradouro))
                        {
                            txtLogradouro.Text = CEP[frm.indice].logradouro.Trim().ToUpper();
                            txtNumero.Focus();
                        }
                        else
                            txtBairro.Focus();

                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        Cursor = Cursors.Default;

                        MessageBox.Show
                        (
                            "Problemas com Endereço." +
                            "\n\nNão foi possível encontrar o CEP com os dados informados." +
                            "\n\nVerifique também sua conexão com a internet." +
                            "\nTente novamente.",
                            "Busca CEP...",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk
                        );
                        txtCEP.SelectAll();
                        txtCEP.Focus();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Busca CEP...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCEP.Focus();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }

            // This runs after both lookup modes. The early return for an empty street skips it.
            txtIERural.UF = cboUF.SelectedValue.ToString();
        }
        private void cboPais_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Brazil, matched in upper case, loads the Brazilian states and selects the default
            // issuer's state and city. Any other country loads the foreign list and selects state
            // "EX".
            if (cboPais.Text.ToUpper() == "BRASIL" || cboPais.Text.ToUpper() == "BRAZIL")
            {
                carregarUFeCidade(false);
                // Both combos are enabled in either branch, so a country change always leaves
                // state and city editable.
                cboUF.Enabled = cboCidade.Enabled = true;
                this.cboUF.SelectedValue = EmitentePadrao.idEstado;
                this.cboCidade.SelectedValue = EmitentePadrao.idCidade;

            }
            else
            {
                carregarUFeCidade(true);
                cboUF.Enabled = cboCidade.Enabled = true;

                // The foreign list is selected by state code; the existing comment on the branch
                // condition names the code.
                this.cboUF.SelectedValue = "EX";

                // The foreign city list may be empty.
                if (cboCidade.Items.Count > 0)
                    this.cboCidade.SelectedIndex = 0;
            }
        }

        private void btMapa_Click(object sender, EventArgs e)
        {

            try
            {
                // CEP, street, UF and city are required. The number is optional and only improves
                // the location.
                if ((txtCEP.Text.Trim() == string.Empty) ||
                    (txtLogradouro.Text.Trim() == string.Empty) ||
                    (cboUF.Text.Trim() == string.Empty) ||
                    (cboCidade.Text.Trim() == string.Empty))
                {
                    // The message lists the required fields. The number hint is added only when
                    // the number is also blank.
                    string msg = "É mecessário informar:" + "\n" + "CEP, Logradouro, Cidade e Estado para localização no mapa.";
                    if (txtNumero.Text.Trim() == string.Empty)
                        msg += "\n\nSe desejar uma melhor localização informe também o Número.";

                    MessageBox.Show(msg, "Exibindo mapa...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    return;
                }


                string logradouro = string.Empty;
                string cidade = string.Empty;
                string estado = string.Empty;
                string cep = string.Empty;
                string numero = string.Empty;

                System.Text.StringBuilder url = new System.Text.StringBuilder();
                // Example: street "RUA A", city "SAO PAULO", UF "SP", CEP "01001-000" and number
                // "10" give q=RUA+A,+SAO+PAULO,+SP,+01001000,+10. Only spaces are replaced and the
                // CEP hyphen is removed. Without a number, the CEP ends the query with no trailing
                // separator.
                url.Append(@"http://maps.google.com.br/maps?q=");



                // Past the guard above, street, city, UF and CEP are all non-empty, so these four
                // branches always append. Only the number changes how the query ends.
                if (txtLogradouro.Text.Trim() != string.Empty)
                {
                    logradouro = txtLogradouro.Text.Replace(' ', '+');
                    url.Append(logradouro + ",+");
                }
                if (cboCidade.Text.Trim() != string.Empty)
                {
                    cidade = cboCidade.Text.Replace(' ', '+');
                    url.Append(cidade + ",+");
                }
                if (cboUF.Text.Trim() != string.Empty)
                {
                    // cboUF.Text is the state code, because its display member is idEstado.
                    estado = cboUF.Text.Replace(' ', '+');
                    url.Append(estado + ",+");
                }
                if (txtCEP.Text.Trim() != string.Empty)
                {
                    cep = txtCEP.Text.Replace("-", string.Empty);

                    if (txtNumero.Text.Trim() != string.Empty)
                        url.Append(cep + ",+");
                    else
                        url.Append(cep);
                }
                if (txtNumero.Text.Trim() != string.Empty)
                {
                    numero = txtNumero.Text.Trim();
                    url.Append(numero);
                }

                // Failures to start a browser are caught below and shown to the user.
                System.Diagnostics.Process navegador = new System.Diagnostics.Process();
                navegador.StartInfo = new System.Diagnostics.ProcessStartInfo(url.ToString());
                // Shell execution hands the URL to the default browser.
                navegador.StartInfo.UseShellExecute = true;
                navegador.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Exibindo Mapa...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void btExcluir_Click(object sender, EventArgs e)
        {
        }

        private void ControleEndereco_Load(object sender, EventArgs e)
        {
            // Focus starts on the CEP, the field that drives the lookup.
            txtCEP.Focus();
        }
        /// <summary>
        /// The owner id is assigned before saving. Any error is shown to the user and reported as
        /// false rather than thrown.
        /// </summary>
        public bool Gravar(long idPessoa)
        {
            try
            {
                this.idP = idPessoa;

                // The business object chooses nothing itself. The branch on idE below decides
                // between insert and update.
                var blend = new BLLEnderecos();
                // An idE of zero or less means the address has not been saved yet, so it is
                // inserted. Otherwise the existing row is updated.
                if (this.idE <= 0)
                {
                    // The snapshot is kept so that idE can be read back from the same instance
                    // that was passed to Incluir.
                    var pend = Endereco;
                    blend.Incluir(pend);
                    // Incluir is expected to write the new id into the snapshot. After this, later
                    // Gravar calls on the control take the update branch.
                    this.idE = pend.idEndereco;
                }
                else blend.Alterar(Endereco);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Returns the control to the new-record state, using the default issuer's country, state
        /// and city.
        /// </summary>
        public void Limpar()
        {
            idP = idE = -1;
            inativo = false;
            cboRegiao.SelectedIndex = 0;
            // URBANO, which disables the rural fields through the type handler.
            cboTipoEndereco.SelectedIndex = 1;
            chkCobranca.Checked = true;
            // A country change here can raise cboPais_SelectedIndexChanged and reload the lists
            // before the state and city below are selected by value.
            cboPais.SelectedValue = EmitentePadrao.idPais;
            cboUF.SelectedValue = EmitentePadrao.idEstado;
            cboCidade.SelectedValue = EmitentePadrao.idCidade;
            // All free-text fields and the CEP are blanked in one chained assignment.
            txtCEP.Text = txtBairro.Text = txtLogradouro.Text = txtNumero.Text = txtIERural.Text = cboTipoRural.Text = txtNomeRural.Text = txtComplemento.Text = txtNomeCF.Text = string.Empty;
        }

        private void mnuGerenciarRegioes_Click(object sender, EventArgs e)
        {
            // Regions can be managed only with the GER_REG permission.
            if (!Permissao.Permitir("GER_REG", true))
                return;

            // Modal, so the region list is reloaded only after the dialog closes.
            frmRegioes frm = new frmRegioes();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();

            // Reloading shows regions added or removed in the dialog.
            carregarRegiao();
        }

        /// <summary>
        /// The display and value members of cboUF are both idEstado, so Text and SelectedValue hold
        /// the same code.
        /// </summary>
        private void cboUF_SelectedValueChanged(object sender, EventArgs e)
        {
            // The list loads in carregarUFeCidade also raise this event, so txtIERural's UF
            // follows every state selection the code makes as well as those the user makes.
            txtIERural.UF = cboUF.Text;
        }

        /// <summary>
        /// Disposes the container that owns the context menu and tooltip controller, then the base
        /// control with its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every child control on painel, sets their options and wires the handlers. The
        /// item lists here fix the indices the rest of the code uses: RURAL at 0 and URBANO at 1,
        /// and ten rural types with FAZENDA at 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            this.painel = new zPainel();
            this.cboRegiao = new zCaixaCombo();
            this.mnuRegioes = new ContextMenuStrip(this.components);
            this.mnuGerenciarRegioes = new ToolStripMenuItem();
            this.label3 = new Label();
            this.btMapa = new zBotao();
            this.txtNomeCF = new zCaixaTexto();
            this.label1 = new Label();
            this.chkCobranca = new CheckBox();
            this.txtIERural = new zCaixaIE();
            this.lblIERural = new Label();
            this.txtNomeRural = new zCaixaTexto();
            this.lblNomeRural = new Label();
            this.cboTipoRural = new zCaixaCombo();
            this.lblTipoRural = new Label();
            this.cboPais = new zCaixaCombo();
            this.label10 = new Label();
            this.cboTipoEndereco = new zCaixaCombo();
            this.label9 = new Label();
            this.txtLogradouro = new zCaixaTexto();
            this.txtNumero = new zCaixaTexto();
            this.btBuscarCEP = new zBotao();
            this.txtBairro = new zCaixaTexto();
            this.txtComplemento = new zCaixaTexto();
            this.label4 = new Label();
            this.label5 = new Label();
            this.cboCidade = new zCaixaCombo();
            this.label6 = new Label();
            this.label12 = new Label();
            this.label7 = new Label();
            this.label11 = new Label();
            this.label8 = new Label();
            this.cboUF = new zCaixaCombo();
            this.txtCEP = new zCaixaCodigoNumerico();
            this.label2 = new Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.painel.SuspendLayout();
            this.mnuRegioes.SuspendLayout();
            this.SuspendLayout();
            // 
            // painel
            // 
            this.painel.BackColor = Color.White;
            this.painel.BackColor2 = Color.Empty;
            this.painel.BorderColor = Color.Empty;
            this.painel.BorderWidth = 0;
            this.painel.Controls.Add(this.cboRegiao);
            this.painel.Controls.Add(this.label3);
            this.painel.Controls.Add(this.btMapa);
            this.painel.Controls.Add(this.txtNomeCF);
            this.painel.Controls.Add(this.label1);
            this.painel.Controls.Add(this.chkCobranca);
            this.painel.Controls.Add(this.txtIERural);
            this.painel.Controls.Add(this.lblIERural);
            this.painel.Controls.Add(this.txtNomeRural);
            this.painel.Controls.Add(this.lblNomeRural);
            this.painel.Controls.Add(this.cboTipoRural);
            this.painel.Controls.Add(this.lblTipoRural);
            this.painel.Controls.Add(this.cboPais);
            this.painel.Controls.Add(this.label10);
            this.painel.Controls.Add(this.cboTipoEndereco);
            this.painel.Controls.Add(this.label9);
            this.painel.Controls.Add(this.txtLogradouro);
            this.painel.Controls.Add(this.txtNumero);
            this.painel.Controls.Add(this.btBuscarCEP);
            this.painel.Controls.Add(this.txtBairro);
            this.painel.Controls.Add(this.txtComplemento);
            this.painel.Controls.Add(this.label4);
            this.painel.Controls.Add(this.label5);
            this.painel.Controls.Add(this.cboCidade);
            this.painel.Controls.Add(this.label6);
            this.painel.Controls.Add(this.label12);
            this.painel.Controls.Add(this.label7);
            this.painel.Controls.Add(this.label11);
            this.painel.Controls.Add(this.label8);
            this.painel.Controls.Add(this.cboUF);
            this.painel.Controls.Add(this.txtCEP);
            this.painel.Controls.Add(this.label2);
            this.painel.CurveMode = CornerCurveMode.None;
            this.painel.Dock = DockStyle.Fill;
            this.painel.Location = new Point(0, 0);
            this.painel.Name = "painel";
            this.painel.Padding = new Padding(5);
            this.painel.Size = new Size(592, 226);
            this.painel.TabIndex = 0;
            this.painel.TextPanel = null;
            // 
            // cboRegiao
            // 
            this.cboRegiao.AceitarIndiceZero = true;
            this.cboRegiao.AceitarVazio = false;
            this.cboRegiao.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboRegiao.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboRegiao.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboRegiao.BackColorAoSair = Color.Empty;
            this.cboRegiao.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboRegiao.ContextMenuStrip = this.mnuRegioes;
            this.cboRegiao.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboRegiao.EnterToTab = true;
            this.cboRegiao.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboRegiao.FormattingEnabled = true;
            this.cboRegiao.Location = new Point(419, 62);
            this.cboRegiao.Name = "cboRegiao";
            this.cboRegiao.Size = new Size(165, 21);
            this.cboRegiao.TabIndex = 128;
            // 
            // mnuRegioes
            // 
            this.mnuRegioes.Items.AddRange(new ToolStripItem[] { this.mnuGerenciarRegioes });
            this.mnuRegioes.Name = "mnuRegioes";
            this.mnuRegioes.Size = new Size(175, 26);
            // 
            // mnuGerenciarRegioes
            // 
            this.mnuGerenciarRegioes.Image = Properties.Resources.Processes;
            this.mnuGerenciarRegioes.Name = "mnuGerenciarRegioes";
            this.mnuGerenciarRegioes.Size = new Size(174, 22);
            this.mnuGerenciarRegioes.Text = "Gerenciar regiões...";
            this.mnuGerenciarRegioes.Click += new EventHandler(this.mnuGerenciarRegioes_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(369, 65);
            this.label3.Name = "label3";
            this.label3.Size = new Size(44, 13);
            this.label3.TabIndex = 611;
            this.label3.Text = "Região:";
            // 
            // btMapa
            // 
            this.btMapa.BackColor = Color.Transparent;
            this.btMapa.BackgroundImageLayout = ImageLayout.Center;
            this.btMapa.Cursor = Cursors.Hand;
            this.btMapa.FlatAppearance.BorderSize = 0;
            this.btMapa.FlatStyle = FlatStyle.Flat;
            this.btMapa.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btMapa.ForeColor = Color.Navy;
            this.btMapa.Image = Properties.Resources.mapinha;
            this.btMapa.ImagemClique = Properties.Resources.mapinha;
            this.btMapa.ImagemFundo = Properties.Resources.mapinha;
            this.btMapa.ImagemInativo = Properties.Resources.mapinha;
            this.btMapa.ImagemMouse = Properties.Resources.mapinha;
            this.btMapa.Location = new Point(8, 8);
            this.btMapa.Margin = new Padding(0, 3, 3, 3);
            this.btMapa.Name = "btMapa";
            this.btMapa.Size = new Size(21, 21);
            toolTipTitleItem1.Appearance.Image = Properties.Resources.mapinha;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = Properties.Resources.mapinha;
            toolTipTitleItem1.Text = "Exibir no mapa";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para exibir o endereço no mapa";
            toolTipTitleItem2.LeftIndent = 6;
            toolTipTitleItem2.Text = "Necessário, acesso a internet!";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipTitleItem2);
            this.toolTip.SetSuperTip(this.btMapa, superToolTip1);
            this.btMapa.TabIndex = 609;
            this.btMapa.UseVisualStyleBackColor = false;
            this.btMapa.Click += new EventHandler(this.btMapa_Click);
            // 
            // txtNomeCF
            // 
            this.txtNomeCF.AceitarEditar = true;
            this.txtNomeCF.AceitarVazio = true;
            this.txtNomeCF.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNomeCF.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtNomeCF.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtNomeCF.BackColorAoSair = Color.Empty;
            this.txtNomeCF.CharacterCasing = CharacterCasing.Upper;
            this.txtNomeCF.DisableCaret = false;
            this.txtNomeCF.DisableSelection = false;
            this.txtNomeCF.EnterToTab = true;
            this.txtNomeCF.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNomeCF.Location = new Point(96, 196);
            this.txtNomeCF.MaxLength = 100;
            this.txtNomeCF.Name = "txtNomeCF";
            this.txtNomeCF.Size = new Size(488, 21);
            this.txtNomeCF.TabIndex = 135;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(52, 199);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 13);
            this.label1.TabIndex = 606;
            this.label1.Text = "Nome:";
            // 
            // chkCobranca
            // 
            this.chkCobranca.AutoSize = true;
            this.chkCobranca.Checked = true;
            this.chkCobranca.CheckState = CheckState.Checked;
            this.chkCobranca.Location = new Point(181, 10);
            this.chkCobranca.Name = "chkCobranca";
            this.chkCobranca.Size = new Size(72, 17);
            this.chkCobranca.TabIndex = 121;
            this.chkCobranca.Text = "Cobrança";
            this.chkCobranca.UseVisualStyleBackColor = true;
            // 
            // txtIERural
            // 
            this.txtIERural.AceitarVazio = true;
            this.txtIERural.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtIERural.BackColorAoEntrar = Color.Empty;
            this.txtIERural.BackColorAoPassarMouse = Color.Empty;
            this.txtIERural.BackColorAoSair = Color.Empty;
            this.txtIERural.EnterToTab = true;
            this.txtIERural.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtIERural.Location = new Point(505, 116);
            this.txtIERural.Name = "txtIERural";
            this.txtIERural.Size = new Size(79, 21);
            this.txtIERural.TabIndex = 132;
            this.txtIERural.UF = null;
            // 
            // lblIERural
            // 
            this.lblIERural.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblIERural.AutoSize = true;
            this.lblIERural.Location = new Point(422, 119);
            this.lblIERural.Name = "lblIERural";
            this.lblIERural.Size = new Size(77, 13);
            this.lblIERural.TabIndex = 132;
            this.lblIERural.Text = "Insc. Estadual:";
            // 
            // txtNomeRural
            // 
            this.txtNomeRural.AceitarEditar = true;
            this.txtNomeRural.AceitarVazio = true;
            this.txtNomeRural.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtNomeRural.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtNomeRural.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtNomeRural.BackColorAoSair = Color.Empty;
            this.txtNomeRural.CharacterCasing = CharacterCasing.Upper;
            this.txtNomeRural.DisableCaret = false;
            this.txtNomeRural.DisableSelection = false;
            this.txtNomeRural.EnterToTab = true;
            this.txtNomeRural.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNomeRural.Location = new Point(253, 143);
            this.txtNomeRural.MaxLength = 100;
            this.txtNomeRural.Name = "txtNomeRural";
            this.txtNomeRural.Size = new Size(331, 21);
            this.txtNomeRural.TabIndex = 134;
            // 
            // lblNomeRural
            // 
            this.lblNomeRural.AutoSize = true;
            this.lblNomeRural.Location = new Point(181, 146);
            this.lblNomeRural.Name = "lblNomeRural";
            this.lblNomeRural.Size = new Size(66, 13);
            this.lblNomeRural.TabIndex = 131;
            this.lblNomeRural.Text = "Nome Rural:";
            // 
            // cboTipoRural
            // 
            this.cboTipoRural.AceitarIndiceZero = true;
            this.cboTipoRural.AceitarVazio = false;
            this.cboTipoRural.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboTipoRural.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboTipoRural.BackColorAoSair = Color.Empty;
            this.cboTipoRural.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboTipoRural.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTipoRural.EnterToTab = true;
            this.cboTipoRural.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboTipoRural.FormattingEnabled = true;
            this.cboTipoRural.Items.AddRange(new object[] {
            "CABANHA",
            "CHÁCARA",
            "ENGENHO",
            "ESTÂNCIA",
            "FAZENDA",
            "GRANJA",
            "QUINTA",
            "RANCHO",
            "ROÇA",
            "SÍTIO"});
            this.cboTipoRural.Location = new Point(96, 143);
            this.cboTipoRural.Name = "cboTipoRural";
            this.cboTipoRural.Size = new Size(79, 21);
            this.cboTipoRural.TabIndex = 133;
            // 
            // lblTipoRural
            // 
            this.lblTipoRural.AutoSize = true;
            this.lblTipoRural.Location = new Point(31, 146);
            this.lblTipoRural.Name = "lblTipoRural";
            this.lblTipoRural.Size = new Size(59, 13);
            this.lblTipoRural.TabIndex = 127;
            this.lblTipoRural.Text = "Tipo Rural:";
            // 
            // cboPais
            // 
            this.cboPais.AceitarIndiceZero = true;
            this.cboPais.AceitarVazio = false;
            this.cboPais.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboPais.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboPais.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboPais.BackColorAoSair = Color.Empty;
            this.cboPais.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboPais.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPais.EnterToTab = true;
            this.cboPais.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboPais.FormattingEnabled = true;
            this.cboPais.Location = new Point(419, 8);
            this.cboPais.Name = "cboPais";
            this.cboPais.Size = new Size(165, 21);
            this.cboPais.TabIndex = 124;
            this.cboPais.SelectedIndexChanged += new EventHandler(this.cboPais_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(381, 12);
            this.label10.Name = "label10";
            this.label10.Size = new Size(32, 13);
            this.label10.TabIndex = 125;
            this.label10.Text = "País:";
            // 
            // cboTipoEndereco
            // 
            this.cboTipoEndereco.AceitarIndiceZero = true;
            this.cboTipoEndereco.AceitarVazio = false;
            this.cboTipoEndereco.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboTipoEndereco.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboTipoEndereco.BackColorAoSair = Color.Empty;
            this.cboTipoEndereco.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboTipoEndereco.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboTipoEndereco.EnterToTab = true;
            this.cboTipoEndereco.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboTipoEndereco.FormattingEnabled = true;
            this.cboTipoEndereco.Items.AddRange(new object[] {
            "RURAL",
            "URBANO"});
            this.cboTipoEndereco.Location = new Point(96, 8);
            this.cboTipoEndereco.Name = "cboTipoEndereco";
            this.cboTipoEndereco.Size = new Size(79, 21);
            this.cboTipoEndereco.TabIndex = 120;
            this.cboTipoEndereco.SelectedIndexChanged += new EventHandler(this.cboTipoEndereco_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(59, 11);
            this.label9.Name = "label9";
            this.label9.Size = new Size(31, 13);
            this.label9.TabIndex = 121;
            this.label9.Text = "Tipo:";
            // 
            // txtLogradouro
            // 
            this.txtLogradouro.AceitarEditar = true;
            this.txtLogradouro.AceitarVazio = true;
            this.txtLogradouro.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtLogradouro.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtLogradouro.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtLogradouro.BackColorAoSair = Color.Empty;
            this.txtLogradouro.CharacterCasing = CharacterCasing.Upper;
            this.txtLogradouro.DisableCaret = false;
            this.txtLogradouro.DisableSelection = false;
            this.txtLogradouro.EnterToTab = true;
            this.txtLogradouro.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtLogradouro.Location = new Point(96, 89);
            this.txtLogradouro.MaxLength = 100;
            this.txtLogradouro.Name = "txtLogradouro";
            this.txtLogradouro.Size = new Size(396, 21);
            this.txtLogradouro.TabIndex = 129;
            // 
            // txtNumero
            // 
            this.txtNumero.AceitarEditar = true;
            this.txtNumero.AceitarVazio = true;
            this.txtNumero.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtNumero.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtNumero.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtNumero.BackColorAoSair = Color.Empty;
            this.txtNumero.CharacterCasing = CharacterCasing.Upper;
            this.txtNumero.DisableCaret = false;
            this.txtNumero.DisableSelection = false;
            this.txtNumero.EnterToTab = true;
            this.txtNumero.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtNumero.Location = new Point(526, 89);
            this.txtNumero.MaxLength = 10;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new Size(58, 21);
            this.txtNumero.TabIndex = 130;
            // 
            // btBuscarCEP
            // 
            this.btBuscarCEP.BackColor = Color.Transparent;
            this.btBuscarCEP.BackgroundImageLayout = ImageLayout.Stretch;
            this.btBuscarCEP.Cursor = Cursors.Hand;
            this.btBuscarCEP.FlatAppearance.BorderSize = 0;
            this.btBuscarCEP.FlatStyle = FlatStyle.Flat;
            this.btBuscarCEP.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btBuscarCEP.ForeColor = Color.Navy;
            this.btBuscarCEP.Image = Properties.Resources.lupa;
            this.btBuscarCEP.ImagemClique = null;
            this.btBuscarCEP.ImagemFundo = null;
            this.btBuscarCEP.ImagemInativo = null;
            this.btBuscarCEP.ImagemMouse = Properties.Resources.FundoBotao;
            this.btBuscarCEP.Location = new Point(354, 8);
            this.btBuscarCEP.Margin = new Padding(0, 3, 3, 3);
            this.btBuscarCEP.Name = "btBuscarCEP";
            this.btBuscarCEP.Size = new Size(21, 21);
            this.btBuscarCEP.TabIndex = 123;
            this.btBuscarCEP.UseVisualStyleBackColor = false;
            this.btBuscarCEP.Click += new EventHandler(this.btBuscarCEP_Click);
            // 
            // txtBairro
            // 
            this.txtBairro.AceitarEditar = true;
            this.txtBairro.AceitarVazio = true;
            this.txtBairro.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtBairro.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtBairro.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtBairro.BackColorAoSair = Color.Empty;
            this.txtBairro.CharacterCasing = CharacterCasing.Upper;
            this.txtBairro.DisableCaret = false;
            this.txtBairro.DisableSelection = false;
            this.txtBairro.EnterToTab = true;
            this.txtBairro.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBairro.Location = new Point(96, 62);
            this.txtBairro.MaxLength = 100;
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Size = new Size(258, 21);
            this.txtBairro.TabIndex = 127;
            // 
            // txtComplemento
            // 
            this.txtComplemento.AceitarEditar = true;
            this.txtComplemento.AceitarVazio = true;
            this.txtComplemento.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtComplemento.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtComplemento.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtComplemento.BackColorAoSair = Color.Empty;
            this.txtComplemento.CharacterCasing = CharacterCasing.Upper;
            this.txtComplemento.DisableCaret = false;
            this.txtComplemento.DisableSelection = false;
            this.txtComplemento.EnterToTab = true;
            this.txtComplemento.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtComplemento.Location = new Point(96, 116);
            this.txtComplemento.MaxLength = 100;
            this.txtComplemento.Name = "txtComplemento";
            this.txtComplemento.Size = new Size(320, 21);
            this.txtComplemento.TabIndex = 131;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(26, 92);
            this.label4.Name = "label4";
            this.label4.Size = new Size(64, 13);
            this.label4.TabIndex = 113;
            this.label4.Text = "Logradouro:";
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(498, 92);
            this.label5.Name = "label5";
            this.label5.Size = new Size(22, 13);
            this.label5.TabIndex = 114;
            this.label5.Text = "Nº:";
            // 
            // cboCidade
            // 
            this.cboCidade.AceitarIndiceZero = true;
            this.cboCidade.AceitarVazio = false;
            this.cboCidade.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.cboCidade.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboCidade.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboCidade.BackColorAoSair = Color.Empty;
            this.cboCidade.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboCidade.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCidade.EnterToTab = true;
            this.cboCidade.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboCidade.FormattingEnabled = true;
            this.cboCidade.Location = new Point(191, 35);
            this.cboCidade.Name = "cboCidade";
            this.cboCidade.Size = new Size(393, 21);
            this.cboCidade.TabIndex = 126;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(53, 65);
            this.label6.Name = "label6";
            this.label6.Size = new Size(37, 13);
            this.label6.TabIndex = 115;
            this.label6.Text = "Bairro:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(142, 38);
            this.label12.Name = "label12";
            this.label12.Size = new Size(43, 13);
            this.label12.TabIndex = 119;
            this.label12.Text = "Cidade:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(259, 11);
            this.label7.Name = "label7";
            this.label7.Size = new Size(31, 13);
            this.label7.TabIndex = 116;
            this.label7.Text = "CEP:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(66, 38);
            this.label11.Name = "label11";
            this.label11.Size = new Size(24, 13);
            this.label11.TabIndex = 118;
            this.label11.Text = "UF:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(16, 119);
            this.label8.Name = "label8";
            this.label8.Size = new Size(74, 13);
            this.label8.TabIndex = 117;
            this.label8.Text = "Complemento:";
            // 
            // cboUF
            // 
            this.cboUF.AceitarIndiceZero = true;
            this.cboUF.AceitarVazio = false;
            this.cboUF.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.cboUF.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.cboUF.BackColorAoSair = Color.Empty;
            this.cboUF.CharacterCasing = zCaixaCombo.Casing.Normal;
            this.cboUF.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboUF.EnterToTab = true;
            this.cboUF.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cboUF.FormattingEnabled = true;
            this.cboUF.Location = new Point(96, 35);
            this.cboUF.Name = "cboUF";
            this.cboUF.Size = new Size(40, 21);
            this.cboUF.TabIndex = 125;
            this.cboUF.SelectedValueChanged += new EventHandler(this.cboUF_SelectedValueChanged);
            // 
            // txtCEP
            // 
            this.txtCEP.AceitarVazio = true;
            this.txtCEP.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtCEP.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtCEP.BackColorAoSair = Color.Empty;
            this.txtCEP.DisableCaret = false;
            this.txtCEP.DisableSelection = false;
            this.txtCEP.EnterToTab = true;
            this.txtCEP.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtCEP.Location = new Point(296, 8);
            this.txtCEP.MaxLength = 8;
            this.txtCEP.Name = "txtCEP";
            this.txtCEP.QuantDigitos = 8;
            this.txtCEP.Size = new Size(58, 21);
            this.txtCEP.TabIndex = 122;
            this.txtCEP.TextAlign = HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Gray;
            this.label2.Location = new Point(93, 167);
            this.label2.Name = "label2";
            this.label2.Size = new Size(451, 26);
            this.label2.TabIndex = 608;
            this.label2.Text = "Nome que deseja utilizar na impressão de cupons fiscais, notas fiscais e atendimentos,\r\nquando este endereço for selecionado:";
            // 
            // ControleEndereco
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.painel);
            this.Name = "ControleEndereco";
            this.Size = new Size(592, 226);
            this.Load += new EventHandler(this.ControleEndereco_Load);
            this.painel.ResumeLayout(false);
            this.painel.PerformLayout();
            this.mnuRegioes.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
